// Stand-in for DevExpress controls: the vertical grid, whose rows are fields and whose value
// columns are records, built on Windows Forms. Only the members that MDTC calls are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// None of these three flags is read in this stub, which offers no resizing at all, so setting
    /// them changes nothing. In DevExpress they decide whether the user may drag to resize the
    /// header panel, the row headers and the record values.
    /// </summary>
    public class VGridOptionsBehavior
    {
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }

    public class VGridOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>
    /// Shows each row's header and, beside it, one value cell per record of DataSource; a category
    /// row shows its caption with its child rows under it.
    /// </summary>
    public class VGridControl : EditorContainer
    {
        private static readonly AppearanceObject CategoryAppearance = new AppearanceObject { FontStyleDelta = FontStyle.Bold };
        private readonly RepositoryItemTextEdit textItem = new RepositoryItemTextEdit();
        private int focusedRecord;

        public VGridControl()
        {
            Rows = new VGridRows(this, null);
        }

        public VGridRows Rows { get; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        /// <summary>
        /// In this stub only a click or ShowEditor moves the focus, since the setter is private.
        /// DevExpress lets code assign FocusedRow to focus a row.
        /// </summary>
        public BaseRow FocusedRow { get; private set; }
        public BaseEditViewInfo ActiveEditorViewInfo => ActiveEditor?.ViewInfo;

        public event CellValueChangedEventHandler CellValueChanged;
        public event GetCustomRowCellEditEventHandler CustomRecordCellEdit;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>Every row from top to bottom, with its bounds from the left edge.</summary>
        private IEnumerable<KeyValuePair<BaseRow, Rectangle>> RowBounds()
        {
            int y = 0;
            int width = RowHeaderWidth + Records.Count * RecordWidth;
            foreach (BaseRow row in Rows.SelectMany(row => row.WithChildren()))
            {
                yield return new KeyValuePair<BaseRow, Rectangle>(row, new Rectangle(0, y, width, row.Height));
                y += row.Height;
            }
        }

        private Rectangle CellBounds(Rectangle rowBounds, int record)
        {
            return new Rectangle(RowHeaderWidth + record * RecordWidth, rowBounds.Y, RecordWidth, rowBounds.Height);
        }

        /// <summary>The caption as drawn: the row's own, as CustomDrawRowHeaderCell leaves it.</summary>
        internal string GetRowCaption(BaseRow row)
        {
            var e = new CustomDrawRowHeaderCellEventArgs(row, row.Properties.Caption);
            CustomDrawRowHeaderCell?.Invoke(this, e);
            return e.Caption;
        }

        private RepositoryItem GetRowEdit(BaseRow row)
        {
            var e = new GetCustomRowCellEditEventArgs(row, row.Properties.RowEdit ?? textItem);
            CustomRecordCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>The value cell's text as drawn; the editor is asked for before the field is read.</summary>
        internal string GetDisplayText(BaseRow row, int record)
        {
            RepositoryItem item = GetRowEdit(row);
            return item.GetDisplayText(GetValue(Records[record], row.Properties.FieldName));
        }

        internal object GetCellValue(BaseRow row) => Records.Count > focusedRecord ? GetValue(Records[focusedRecord], row.Properties.FieldName) : null;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rows = RowBounds().ToList();
            BeginPaint(e.Graphics, new Size(rows.FirstOrDefault().Value.Width, rows.Sum(row => row.Value.Height)));
            foreach (var row in rows)
            {
                if (row.Key is CategoryRow)
                {
                    FillCell(e.Graphics, row.Value, SystemBrushes.Control);
                    CategoryAppearance.DrawString(e.Graphics, GetRowCaption(row.Key), Font, row.Value);
                    continue;
                }
                var header = new Rectangle(0, row.Value.Y, RowHeaderWidth, row.Value.Height);
                FillCell(e.Graphics, header, row.Key == FocusedRow ? Brushes.LightSteelBlue : SystemBrushes.Control);
                row.Key.AppearanceHeader.DrawString(e.Graphics, GetRowCaption(row.Key), Font, header);
                for (int record = 0; record < Records.Count; record++)
                {
                    Rectangle cell = CellBounds(row.Value, record);
                    RepositoryItem item = GetRowEdit(row.Key);
                    FillCell(e.Graphics, cell, SystemBrushes.Window);
                    item.DrawCell(e.Graphics, cell, GetValue(Records[record], row.Key.Properties.FieldName), row.Key.AppearanceCell, Font);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!CloseEditor()) return;
            var point = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            BaseRow row = RowBounds().FirstOrDefault(bounds => bounds.Value.Contains(point)).Key;
            int record = (point.X - RowHeaderWidth) / RecordWidth;
            if (row != null && point.X >= RowHeaderWidth) ShowEditor(row, record);
        }

        /// <summary>
        /// Focuses the row's cell, then opens its editor where the row and its editor may be edited.
        /// </summary>
        internal void ShowEditor(BaseRow row, int record)
        {
            if (row is CategoryRow || !row.OptionsRow.AllowFocus) return;
            FocusedRow = row;
            focusedRecord = record;
            Invalidate();
            RepositoryItem item = GetRowEdit(row);
            if (row.Properties.ReadOnly || !row.Properties.AllowEdit || item.ReadOnly) return;
            Rectangle bounds = RowBounds().First(pair => pair.Key == row).Value;
            ShowEditor(item, GetValue(Records[record], row.Properties.FieldName), CellBounds(bounds, record));
        }

        /// <summary>Validates the edited value, stores it in the record, then raises CellValueChanged.</summary>
        protected override bool PostEditor(BaseEdit editor)
        {
            var e = new BaseContainerValidateEditorEventArgs(editor.EditValue);
            ValidatingEditor?.Invoke(this, e);
            editor.ErrorText = e.Valid ? null : e.ErrorText;
            if (!e.Valid) return false;
            object value = SetValue(Records[focusedRecord], FocusedRow.Properties.FieldName, e.Value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(FocusedRow, value));
            return true;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public enum FixedStyle { None, Top, Bottom }

    public class VGridOptionsRow
    {
        /// <summary>
        /// AllowMove and AllowSize are never read in this stub, where rows can be neither dragged
        /// nor resized; only AllowFocus is checked, by ShowEditor. In DevExpress these two decide
        /// whether the user may move and resize the row.
        /// </summary>
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class RowProperties
    {
        private readonly BaseRow row;

        internal RowProperties(BaseRow row)
        {
            this.row = row;
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;

        /// <summary>The focused record's value of this row.</summary>
        public object Value => row.Grid?.GetCellValue(row);
    }

    /// <summary>A row of a vertical grid; Index is its place among its parent's rows.</summary>
    public abstract class BaseRow
    {
        private VGridRows owner;

        protected BaseRow()
        {
            Properties = new RowProperties(this);
            ChildRows = new VGridRows(null, this);
        }

        public string Name { get; set; }
        public int Height { get; set; } = 20;
        public BaseRow ParentRow { get; private set; }
        public int Index => owner?.IndexOf(this) ?? -1;
        public VGridRows ChildRows { get; }
        public RowProperties Properties { get; }
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// Fixed is stored but never read here, so a row set to Top or Bottom scrolls with the
        /// others. In DevExpress such a row stays pinned to that edge of the grid.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public FixedStyle InternalFixed { get; set; }

        internal VGridControl Grid => owner?.Grid;

        internal void SetOwner(VGridRows rows, BaseRow parent)
        {
            owner = rows;
            ParentRow = parent;
        }

        internal IEnumerable<BaseRow> WithChildren()
        {
            return new[] { this }.Concat(ChildRows.SelectMany(child => child.WithChildren()));
        }
    }

    public class EditorRow : BaseRow
    {
    }

    public class CategoryRow : BaseRow
    {
    }

    public class VGridRows : Collection<BaseRow>
    {
        private readonly VGridControl grid;
        private readonly BaseRow parent;

        internal VGridRows(VGridControl grid, BaseRow parent)
        {
            this.grid = grid;
            this.parent = parent;
        }

        internal VGridControl Grid => grid ?? parent?.Grid;

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow row in rows) Add(row);
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            item.SetOwner(this, parent);
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, object value)
        {
            Row = row;
            Value = value;
        }

        public BaseRow Row { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomRowCellEditEventArgs : EventArgs
    {
        public GetCustomRowCellEditEventArgs(BaseRow row, RepositoryItem repositoryItem)
        {
            Row = row;
            RepositoryItem = repositoryItem;
        }

        public BaseRow Row { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);

    public class CustomDrawRowHeaderCellEventArgs : EventArgs
    {
        public CustomDrawRowHeaderCellEventArgs(BaseRow row, string caption)
        {
            Row = row;
            Caption = caption;
        }

        public BaseRow Row { get; }
        public string Caption { get; set; }
    }

    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
}
