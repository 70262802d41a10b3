// Stand-in for DevExpress controls: the grid that lists records in columns, built on Windows Forms.
// Only the members that MDTC calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the records of DataSource as rows, with MainView's visible columns.</summary>
    public class GridControl : EditorContainer
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly RepositoryItemTextEdit textItem = new RepositoryItemTextEdit();
        private GridColumn editColumn;

        public GridView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        protected override void OnDataSourceChanged()
        {
            MainView.FocusedRowHandle = Records.Count > 0 ? 0 : InvalidRowHandle;
        }

        /// <summary>The columns from left to right with their bounds, stretched to the grid's width.</summary>
        private List<KeyValuePair<GridColumn, Rectangle>> CellsOf(int row)
        {
            var columns = MainView.Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex).ToList();
            float scale = ClientSize.Width / (float)Math.Max(1, columns.Sum(column => column.Width));
            var result = new List<KeyValuePair<GridColumn, Rectangle>>();
            int x = 0;
            foreach (GridColumn column in columns)
            {
                int width = (int)(column.Width * scale);
                result.Add(new KeyValuePair<GridColumn, Rectangle>(column, new Rectangle(x, (row + 1) * MainView.RowHeight, width, MainView.RowHeight)));
                x += width;
            }
            return result;
        }

        /// <summary>
        /// Rows are drawn in record order, because this stub never sorts, filters or groups them,
        /// whereas the DevExpress grid can do each of these, and OptionsCustomization allows them
        /// by default.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (MainView == null) return;
            IList records = Records;
            BeginPaint(e.Graphics, new Size(0, (records.Count + 1) * MainView.RowHeight));
            foreach (var cell in CellsOf(-1))
            {
                FillCell(e.Graphics, cell.Value, SystemBrushes.Control);
                cell.Key.AppearanceHeader.DrawString(e.Graphics, cell.Key.Caption, Font, cell.Value);
            }
            for (int row = 0; row < records.Count; row++)
            {
                foreach (var cell in CellsOf(row))
                {
                    FillCell(e.Graphics, cell.Value, row == MainView.FocusedRowHandle ? Brushes.LightSteelBlue : SystemBrushes.Window);
                    (cell.Key.ColumnEdit ?? textItem).DrawCell(e.Graphics, cell.Value, GetValue(records[row], cell.Key.FieldName), cell.Key.AppearanceCell, Font);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (MainView == null || !CloseEditor()) return;
            int y = e.Y - AutoScrollPosition.Y;
            int row = y / MainView.RowHeight - 1;
            GridColumn column = CellsOf(row).FirstOrDefault(cell => cell.Value.Contains(e.X - AutoScrollPosition.X, y)).Key;
            if (row >= 0 && row < Records.Count && column != null) ShowEditor(row, column);
        }

        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);

        /// <summary>
        /// Only Up and Down move the focused row here, while the DevExpress grid also handles other
        /// navigation keys such as Page Up and Page Down.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
            int row = MainView.FocusedRowHandle + (e.KeyCode == Keys.Down ? 1 : -1);
            if (row >= 0 && row < Records.Count && CloseEditor()) MainView.FocusedRowHandle = row;
        }

        /// <summary>Focuses the row, then opens the column's editor over the cell where it may be edited.</summary>
        internal void ShowEditor(int row, GridColumn column)
        {
            MainView.FocusedRowHandle = row;
            if (!column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return;
            editColumn = column;
            ShowEditor(column.ColumnEdit ?? textItem, GetValue(Records[row], column.FieldName), CellsOf(row).First(cell => cell.Key == column).Value);
        }

        protected override bool PostEditor(BaseEdit editor)
        {
            int row = MainView.FocusedRowHandle;
            object value = SetValue(Records[row], editColumn.FieldName, editor.EditValue);
            MainView.RaiseCellValueChanged(new CellValueChangedEventArgs(row, value));
            return true;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        /// <summary>
        /// Both methods do nothing in this stub, whereas DevExpress views use the pair to hold back
        /// updates while designer code sets properties.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// This class carries no data here, while the DevExpress class has PrevFocusedRowHandle and
    /// FocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// This class lacks the Column property that the DevExpress class carries alongside RowHandle
    /// and Value, so handlers here cannot tell which column changed.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, object value)
        {
            RowHandle = rowHandle;
            Value = value;
        }

        public int RowHandle { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class OptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>The columns, focused row and events of a GridControl.</summary>
    public class GridView : BaseView
    {
        private int focusedRowHandle = GridControl.InvalidRowHandle;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsDetail OptionsDetail { get; } = new OptionsDetail();
        public OptionsView OptionsView { get; } = new OptionsView();
        public int RowHeight { get; set; } = 20;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (value == focusedRowHandle) return;
                focusedRowHandle = value;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
                GridControl?.Invalidate();
            }
        }

        public object GetFocusedRow()
        {
            IList records = GridControl.Records;
            return focusedRowHandle >= 0 && focusedRowHandle < records.Count ? records[focusedRowHandle] : null;
        }

        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
    }
}
