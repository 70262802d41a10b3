using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MDTC.Modules
{
    partial class PageAdvancedPlus
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnAdvanced = new SplitContainerControl();
            this.gcAdvanced = new GridControl();
            this.gvAdvanced = new GridView();
            this.gcAdvPreset = new GridColumn();
            this.gcAdvMode = new GridColumn();
            this.repAdvMode = new RepositoryItemLookUpEdit();
            this.gcAdvancedValue = new VGridControl();
            this.repClamp1 = new RepositoryItemPopupContainerEdit();
            this.repClamp2 = new RepositoryItemPopupContainerEdit();
            this.repClamp3 = new RepositoryItemPopupContainerEdit();
            this.repClamp4 = new RepositoryItemPopupContainerEdit();
            this.repClamp5 = new RepositoryItemPopupContainerEdit();
            this.repClamp6 = new RepositoryItemPopupContainerEdit();
            this.repClamp7 = new RepositoryItemPopupContainerEdit();
            this.repClamp8 = new RepositoryItemPopupContainerEdit();
            this.repClamp9 = new RepositoryItemPopupContainerEdit();
            this.repClamp10 = new RepositoryItemPopupContainerEdit();
            this.repClamp11 = new RepositoryItemPopupContainerEdit();
            this.repClamp12 = new RepositoryItemPopupContainerEdit();
            this.repClamp13 = new RepositoryItemPopupContainerEdit();
            this.repClamp14 = new RepositoryItemPopupContainerEdit();
            this.repPrev1 = new RepositoryItemPopupContainerEdit();
            this.repPrev2 = new RepositoryItemPopupContainerEdit();
            this.repPrev3 = new RepositoryItemPopupContainerEdit();
            this.repPrev4 = new RepositoryItemPopupContainerEdit();
            this.repPrev5 = new RepositoryItemPopupContainerEdit();
            this.repPrev6 = new RepositoryItemPopupContainerEdit();
            this.repPrev7 = new RepositoryItemPopupContainerEdit();
            this.repPrev8 = new RepositoryItemPopupContainerEdit();
            this.repPrev9 = new RepositoryItemPopupContainerEdit();
            this.repPrev10 = new RepositoryItemPopupContainerEdit();
            this.repPrev11 = new RepositoryItemPopupContainerEdit();
            this.repPrev12 = new RepositoryItemPopupContainerEdit();
            this.repPrev13 = new RepositoryItemPopupContainerEdit();
            this.repPrev14 = new RepositoryItemPopupContainerEdit();
            this.repThread1 = new RepositoryItemPopupContainerEdit();
            this.repThread2 = new RepositoryItemPopupContainerEdit();
            this.repThread3 = new RepositoryItemPopupContainerEdit();
            this.repThread4 = new RepositoryItemPopupContainerEdit();
            this.repThread5 = new RepositoryItemPopupContainerEdit();
            this.repThread7 = new RepositoryItemPopupContainerEdit();
            this.repThread8 = new RepositoryItemPopupContainerEdit();
            this.repThread9 = new RepositoryItemPopupContainerEdit();
            this.repThread10 = new RepositoryItemPopupContainerEdit();
            this.repThread11 = new RepositoryItemPopupContainerEdit();
            this.repThread12 = new RepositoryItemPopupContainerEdit();
            this.repThread13 = new RepositoryItemPopupContainerEdit();
            this.repThread14 = new RepositoryItemPopupContainerEdit();
            this.repEng1 = new RepositoryItemPopupContainerEdit();
            this.repEng2 = new RepositoryItemPopupContainerEdit();
            this.repEng3 = new RepositoryItemPopupContainerEdit();
            this.repEng4 = new RepositoryItemPopupContainerEdit();
            this.repEng6 = new RepositoryItemPopupContainerEdit();
            this.repEng7 = new RepositoryItemPopupContainerEdit();
            this.repEng8 = new RepositoryItemPopupContainerEdit();
            this.repEng9 = new RepositoryItemPopupContainerEdit();
            this.repEng10 = new RepositoryItemPopupContainerEdit();
            this.repEng11 = new RepositoryItemPopupContainerEdit();
            this.repEng12 = new RepositoryItemPopupContainerEdit();
            this.repEng13 = new RepositoryItemPopupContainerEdit();
            this.repEng14 = new RepositoryItemPopupContainerEdit();
            this.repCommon1 = new RepositoryItemPopupContainerEdit();
            this.repCommon2 = new RepositoryItemPopupContainerEdit();
            this.repCommon3 = new RepositoryItemPopupContainerEdit();
            this.repCommon4 = new RepositoryItemPopupContainerEdit();
            this.repCommon5 = new RepositoryItemComboBox();
            this.repNull = new RepositoryItemSpinEdit();
            this.repThread6 = new RepositoryItemCheckEdit();
            this.repEng5 = new RepositoryItemCheckEdit();
            this.rowPreset = new EditorRow();
            this.catAdvanced = new CategoryRow();
            this.rowParam1 = new EditorRow();
            this.rowParam2 = new EditorRow();
            this.rowParam3 = new EditorRow();
            this.rowParam4 = new EditorRow();
            this.rowParam5 = new EditorRow();
            this.rowParam6 = new EditorRow();
            this.rowParam7 = new EditorRow();
            this.rowParam8 = new EditorRow();
            this.rowParam9 = new EditorRow();
            this.rowParam10 = new EditorRow();
            this.rowParam11 = new EditorRow();
            this.rowParam12 = new EditorRow();
            this.rowParam13 = new EditorRow();
            this.rowParam14 = new EditorRow();
            this.rowFreeRevSpeed = new EditorRow();
            this.rowFreeRevAngle = new EditorRow();
            this.rowTorqueUpSpeed = new EditorRow();
            this.rowTorqueUpAngle = new EditorRow();
            this.rowTorqueUpDirection = new EditorRow();
            ((ISupportInitialize)(this.pnAdvanced)).BeginInit();
            this.pnAdvanced.SuspendLayout();
            ((ISupportInitialize)(this.gcAdvanced)).BeginInit();
            ((ISupportInitialize)(this.gvAdvanced)).BeginInit();
            ((ISupportInitialize)(this.repAdvMode)).BeginInit();
            ((ISupportInitialize)(this.gcAdvancedValue)).BeginInit();
            ((ISupportInitialize)(this.repClamp1)).BeginInit();
            ((ISupportInitialize)(this.repClamp2)).BeginInit();
            ((ISupportInitialize)(this.repClamp3)).BeginInit();
            ((ISupportInitialize)(this.repClamp4)).BeginInit();
            ((ISupportInitialize)(this.repClamp5)).BeginInit();
            ((ISupportInitialize)(this.repClamp6)).BeginInit();
            ((ISupportInitialize)(this.repClamp7)).BeginInit();
            ((ISupportInitialize)(this.repClamp8)).BeginInit();
            ((ISupportInitialize)(this.repClamp9)).BeginInit();
            ((ISupportInitialize)(this.repClamp10)).BeginInit();
            ((ISupportInitialize)(this.repClamp11)).BeginInit();
            ((ISupportInitialize)(this.repClamp12)).BeginInit();
            ((ISupportInitialize)(this.repClamp13)).BeginInit();
            ((ISupportInitialize)(this.repClamp14)).BeginInit();
            ((ISupportInitialize)(this.repPrev1)).BeginInit();
            ((ISupportInitialize)(this.repPrev2)).BeginInit();
            ((ISupportInitialize)(this.repPrev3)).BeginInit();
            ((ISupportInitialize)(this.repPrev4)).BeginInit();
            ((ISupportInitialize)(this.repPrev5)).BeginInit();
            ((ISupportInitialize)(this.repPrev6)).BeginInit();
            ((ISupportInitialize)(this.repPrev7)).BeginInit();
            ((ISupportInitialize)(this.repPrev8)).BeginInit();
            ((ISupportInitialize)(this.repPrev9)).BeginInit();
            ((ISupportInitialize)(this.repPrev10)).BeginInit();
            ((ISupportInitialize)(this.repPrev11)).BeginInit();
            ((ISupportInitialize)(this.repPrev12)).BeginInit();
            ((ISupportInitialize)(this.repPrev13)).BeginInit();
            ((ISupportInitialize)(this.repPrev14)).BeginInit();
            ((ISupportInitialize)(this.repThread1)).BeginInit();
            ((ISupportInitialize)(this.repThread2)).BeginInit();
            ((ISupportInitialize)(this.repThread3)).BeginInit();
            ((ISupportInitialize)(this.repThread4)).BeginInit();
            ((ISupportInitialize)(this.repThread5)).BeginInit();
            ((ISupportInitialize)(this.repThread7)).BeginInit();
            ((ISupportInitialize)(this.repThread8)).BeginInit();
            ((ISupportInitialize)(this.repThread9)).BeginInit();
            ((ISupportInitialize)(this.repThread10)).BeginInit();
            ((ISupportInitialize)(this.repThread11)).BeginInit();
            ((ISupportInitialize)(this.repThread12)).BeginInit();
            ((ISupportInitialize)(this.repThread13)).BeginInit();
            ((ISupportInitialize)(this.repThread14)).BeginInit();
            ((ISupportInitialize)(this.repEng1)).BeginInit();
            ((ISupportInitialize)(this.repEng2)).BeginInit();
            ((ISupportInitialize)(this.repEng3)).BeginInit();
            ((ISupportInitialize)(this.repEng4)).BeginInit();
            ((ISupportInitialize)(this.repEng6)).BeginInit();
            ((ISupportInitialize)(this.repEng7)).BeginInit();
            ((ISupportInitialize)(this.repEng8)).BeginInit();
            ((ISupportInitialize)(this.repEng9)).BeginInit();
            ((ISupportInitialize)(this.repEng10)).BeginInit();
            ((ISupportInitialize)(this.repEng11)).BeginInit();
            ((ISupportInitialize)(this.repEng12)).BeginInit();
            ((ISupportInitialize)(this.repEng13)).BeginInit();
            ((ISupportInitialize)(this.repEng14)).BeginInit();
            ((ISupportInitialize)(this.repCommon1)).BeginInit();
            ((ISupportInitialize)(this.repCommon2)).BeginInit();
            ((ISupportInitialize)(this.repCommon3)).BeginInit();
            ((ISupportInitialize)(this.repCommon4)).BeginInit();
            ((ISupportInitialize)(this.repCommon5)).BeginInit();
            ((ISupportInitialize)(this.repNull)).BeginInit();
            ((ISupportInitialize)(this.repThread6)).BeginInit();
            ((ISupportInitialize)(this.repEng5)).BeginInit();
            this.SuspendLayout();
            // 
            // pnAdvanced
            // 
            this.pnAdvanced.Dock = DockStyle.Fill;
            this.pnAdvanced.IsSplitterFixed = true;
            this.pnAdvanced.Location = new Point(0, 0);
            this.pnAdvanced.Name = "pnAdvanced";
            this.pnAdvanced.Panel1.Controls.Add(this.gcAdvanced);
            this.pnAdvanced.Panel1.Text = "Panel1";
            this.pnAdvanced.Panel2.Controls.Add(this.gcAdvancedValue);
            this.pnAdvanced.Panel2.Text = "Panel2";
            this.pnAdvanced.Size = new Size(800, 480);
            this.pnAdvanced.SplitterPosition = 320;
            this.pnAdvanced.TabIndex = 0;
            // 
            // gcAdvanced
            // 
            this.gcAdvanced.Dock = DockStyle.Fill;
            this.gcAdvanced.Location = new Point(0, 0);
            this.gcAdvanced.MainView = this.gvAdvanced;
            this.gcAdvanced.Name = "gcAdvanced";
            this.gcAdvanced.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repAdvMode});
            this.gcAdvanced.Size = new Size(320, 480);
            this.gcAdvanced.TabIndex = 1;
            this.gcAdvanced.ViewCollection.AddRange(new BaseView[] {
            this.gvAdvanced});
            // 
            // gvAdvanced
            // 
            this.gvAdvanced.Columns.AddRange(new GridColumn[] {
            this.gcAdvPreset,
            this.gcAdvMode});
            this.gvAdvanced.GridControl = this.gcAdvanced;
            this.gvAdvanced.Name = "gvAdvanced";
            this.gvAdvanced.OptionsCustomization.AllowFilter = false;
            this.gvAdvanced.OptionsCustomization.AllowGroup = false;
            this.gvAdvanced.OptionsCustomization.AllowSort = false;
            this.gvAdvanced.OptionsDetail.EnableMasterViewMode = false;
            this.gvAdvanced.OptionsView.ShowGroupPanel = false;
            this.gvAdvanced.RowHeight = 30;
            this.gvAdvanced.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvAdvanced_FocusedRowChanged);
            this.gvAdvanced.CellValueChanged += new CellValueChangedEventHandler(this.gvAdvanced_CellValueChanged);
            // 
            // gcAdvPreset
            // 
            this.gcAdvPreset.AppearanceCell.Options.UseTextOptions = true;
            this.gcAdvPreset.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcAdvPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAdvPreset.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcAdvPreset.Caption = "Preset";
            this.gcAdvPreset.FieldName = "Preset";
            this.gcAdvPreset.Name = "gcAdvPreset";
            this.gcAdvPreset.OptionsColumn.AllowEdit = false;
            this.gcAdvPreset.OptionsColumn.ReadOnly = true;
            this.gcAdvPreset.Visible = true;
            this.gcAdvPreset.VisibleIndex = 0;
            // 
            // gcAdvMode
            // 
            this.gcAdvMode.AppearanceCell.Options.UseTextOptions = true;
            this.gcAdvMode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcAdvMode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAdvMode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcAdvMode.Caption = "Mode";
            this.gcAdvMode.ColumnEdit = this.repAdvMode;
            this.gcAdvMode.FieldName = "Mode";
            this.gcAdvMode.Name = "gcAdvMode";
            this.gcAdvMode.Visible = true;
            this.gcAdvMode.VisibleIndex = 1;
            this.gcAdvMode.Width = 200;
            // 
            // repAdvMode
            // 
            this.repAdvMode.AutoHeight = false;
            this.repAdvMode.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repAdvMode.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Value", "Value"),
            new LookUpColumnInfo("Desc", "Mode", 60, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default)});
            this.repAdvMode.DisplayMember = "Desc";
            this.repAdvMode.DropDownItemHeight = 25;
            this.repAdvMode.Name = "repAdvMode";
            this.repAdvMode.NullText = "";
            this.repAdvMode.ValueMember = "Value";
            // 
            // gcAdvancedValue
            // 
            this.gcAdvancedValue.Cursor = Cursors.Default;
            this.gcAdvancedValue.Dock = DockStyle.Fill;
            this.gcAdvancedValue.Location = new Point(0, 0);
            this.gcAdvancedValue.Name = "gcAdvancedValue";
            this.gcAdvancedValue.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcAdvancedValue.OptionsBehavior.ResizeRowHeaders = false;
            this.gcAdvancedValue.OptionsBehavior.ResizeRowValues = false;
            this.gcAdvancedValue.OptionsFilter.AllowFilter = false;
            this.gcAdvancedValue.RecordWidth = 150;
            this.gcAdvancedValue.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repClamp1,
            this.repClamp2,
            this.repClamp3,
            this.repClamp4,
            this.repClamp5,
            this.repClamp6,
            this.repClamp7,
            this.repClamp8,
            this.repClamp9,
            this.repClamp10,
            this.repClamp11,
            this.repClamp12,
            this.repClamp13,
            this.repClamp14,
            this.repPrev1,
            this.repPrev2,
            this.repPrev3,
            this.repPrev4,
            this.repPrev5,
            this.repPrev6,
            this.repPrev7,
            this.repPrev8,
            this.repPrev9,
            this.repPrev10,
            this.repPrev11,
            this.repPrev12,
            this.repPrev13,
            this.repPrev14,
            this.repThread1,
            this.repThread2,
            this.repThread3,
            this.repThread4,
            this.repThread5,
            this.repThread7,
            this.repThread8,
            this.repThread9,
            this.repThread10,
            this.repThread11,
            this.repThread12,
            this.repThread13,
            this.repThread14,
            this.repEng1,
            this.repEng2,
            this.repEng3,
            this.repEng4,
            this.repEng6,
            this.repEng7,
            this.repEng8,
            this.repEng9,
            this.repEng10,
            this.repEng11,
            this.repEng12,
            this.repEng13,
            this.repEng14,
            this.repCommon1,
            this.repCommon2,
            this.repCommon3,
            this.repCommon4,
            this.repCommon5,
            this.repNull,
            this.repThread6,
            this.repEng5});
            this.gcAdvancedValue.RowHeaderWidth = 300;
            this.gcAdvancedValue.Rows.AddRange(new BaseRow[] {
            this.rowPreset,
            this.catAdvanced});
            this.gcAdvancedValue.Size = new Size(470, 480);
            this.gcAdvancedValue.TabIndex = 0;
            this.gcAdvancedValue.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcAdvancedValue_CustomRecordCellEdit);
            this.gcAdvancedValue.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.gcAdvancedValue_CustomDrawRowHeaderCell);
            this.gcAdvancedValue.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcAdvancedValue_CellValueChanged);
            this.gcAdvancedValue.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gcAdvancedValue_ValidatingEditor);
            // 
            // repClamp1
            // 
            this.repClamp1.AutoHeight = false;
            this.repClamp1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp1.Name = "repClamp1";
            this.repClamp1.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp2
            // 
            this.repClamp2.AutoHeight = false;
            this.repClamp2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp2.DisplayFormat.FormatString = "{0:F2}";
            this.repClamp2.DisplayFormat.FormatType = FormatType.Numeric;
            this.repClamp2.EditFormat.FormatString = "{0:F2}";
            this.repClamp2.EditFormat.FormatType = FormatType.Numeric;
            this.repClamp2.Name = "repClamp2";
            this.repClamp2.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp3
            // 
            this.repClamp3.AutoHeight = false;
            this.repClamp3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp3.DisplayFormat.FormatString = "{0:F2}";
            this.repClamp3.DisplayFormat.FormatType = FormatType.Numeric;
            this.repClamp3.EditFormat.FormatString = "{0:F2}";
            this.repClamp3.EditFormat.FormatType = FormatType.Numeric;
            this.repClamp3.Name = "repClamp3";
            this.repClamp3.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp4
            // 
            this.repClamp4.AutoHeight = false;
            this.repClamp4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp4.DisplayFormat.FormatString = "{0:F2}";
            this.repClamp4.DisplayFormat.FormatType = FormatType.Numeric;
            this.repClamp4.EditFormat.FormatString = "{0:F2}";
            this.repClamp4.EditFormat.FormatType = FormatType.Numeric;
            this.repClamp4.Name = "repClamp4";
            this.repClamp4.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp5
            // 
            this.repClamp5.AutoHeight = false;
            this.repClamp5.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp5.Name = "repClamp5";
            this.repClamp5.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp6
            // 
            this.repClamp6.AutoHeight = false;
            this.repClamp6.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp6.Name = "repClamp6";
            this.repClamp6.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp7
            // 
            this.repClamp7.AutoHeight = false;
            this.repClamp7.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp7.DisplayFormat.FormatString = "{0:F2}";
            this.repClamp7.DisplayFormat.FormatType = FormatType.Numeric;
            this.repClamp7.EditFormat.FormatString = "{0:F2}";
            this.repClamp7.EditFormat.FormatType = FormatType.Numeric;
            this.repClamp7.Name = "repClamp7";
            this.repClamp7.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp8
            // 
            this.repClamp8.AutoHeight = false;
            this.repClamp8.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp8.DisplayFormat.FormatString = "{0:F2}";
            this.repClamp8.DisplayFormat.FormatType = FormatType.Numeric;
            this.repClamp8.EditFormat.FormatString = "{0:F2}";
            this.repClamp8.EditFormat.FormatType = FormatType.Numeric;
            this.repClamp8.Name = "repClamp8";
            this.repClamp8.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp9
            // 
            this.repClamp9.AutoHeight = false;
            this.repClamp9.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp9.DisplayFormat.FormatString = "{0:F2}";
            this.repClamp9.DisplayFormat.FormatType = FormatType.Numeric;
            this.repClamp9.EditFormat.FormatString = "{0:F2}";
            this.repClamp9.EditFormat.FormatType = FormatType.Numeric;
            this.repClamp9.Name = "repClamp9";
            this.repClamp9.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp10
            // 
            this.repClamp10.AutoHeight = false;
            this.repClamp10.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp10.Name = "repClamp10";
            this.repClamp10.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp11
            // 
            this.repClamp11.AutoHeight = false;
            this.repClamp11.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp11.Name = "repClamp11";
            this.repClamp11.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp12
            // 
            this.repClamp12.AutoHeight = false;
            this.repClamp12.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp12.Name = "repClamp12";
            this.repClamp12.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp13
            // 
            this.repClamp13.AutoHeight = false;
            this.repClamp13.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp13.Name = "repClamp13";
            this.repClamp13.TextEditStyle = TextEditStyles.Standard;
            // 
            // repClamp14
            // 
            this.repClamp14.AutoHeight = false;
            this.repClamp14.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repClamp14.Name = "repClamp14";
            this.repClamp14.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev1
            // 
            this.repPrev1.AutoHeight = false;
            this.repPrev1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev1.Name = "repPrev1";
            this.repPrev1.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev2
            // 
            this.repPrev2.AutoHeight = false;
            this.repPrev2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev2.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev2.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev2.EditFormat.FormatString = "{0:F2}";
            this.repPrev2.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev2.Name = "repPrev2";
            this.repPrev2.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev3
            // 
            this.repPrev3.AutoHeight = false;
            this.repPrev3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev3.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev3.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev3.EditFormat.FormatString = "{0:F2}";
            this.repPrev3.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev3.Name = "repPrev3";
            this.repPrev3.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev4
            // 
            this.repPrev4.AutoHeight = false;
            this.repPrev4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev4.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev4.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev4.EditFormat.FormatString = "{0:F2}";
            this.repPrev4.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev4.Name = "repPrev4";
            this.repPrev4.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev5
            // 
            this.repPrev5.AutoHeight = false;
            this.repPrev5.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev5.Name = "repPrev5";
            this.repPrev5.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev6
            // 
            this.repPrev6.AutoHeight = false;
            this.repPrev6.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev6.Name = "repPrev6";
            this.repPrev6.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev7
            // 
            this.repPrev7.AutoHeight = false;
            this.repPrev7.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev7.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev7.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev7.EditFormat.FormatString = "{0:F2}";
            this.repPrev7.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev7.Name = "repPrev7";
            this.repPrev7.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev8
            // 
            this.repPrev8.AutoHeight = false;
            this.repPrev8.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev8.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev8.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev8.EditFormat.FormatString = "{0:F2}";
            this.repPrev8.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev8.Name = "repPrev8";
            this.repPrev8.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev9
            // 
            this.repPrev9.AutoHeight = false;
            this.repPrev9.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev9.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev9.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev9.EditFormat.FormatString = "{0:F2}";
            this.repPrev9.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev9.Name = "repPrev9";
            this.repPrev9.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev10
            // 
            this.repPrev10.AutoHeight = false;
            this.repPrev10.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev10.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev10.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev10.EditFormat.FormatString = "{0:F2}";
            this.repPrev10.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev10.Name = "repPrev10";
            this.repPrev10.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev11
            // 
            this.repPrev11.AutoHeight = false;
            this.repPrev11.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev11.DisplayFormat.FormatString = "{0:F2}";
            this.repPrev11.DisplayFormat.FormatType = FormatType.Numeric;
            this.repPrev11.EditFormat.FormatString = "{0:F2}";
            this.repPrev11.EditFormat.FormatType = FormatType.Numeric;
            this.repPrev11.Name = "repPrev11";
            this.repPrev11.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev12
            // 
            this.repPrev12.AutoHeight = false;
            this.repPrev12.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev12.Name = "repPrev12";
            this.repPrev12.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev13
            // 
            this.repPrev13.AutoHeight = false;
            this.repPrev13.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev13.Name = "repPrev13";
            this.repPrev13.TextEditStyle = TextEditStyles.Standard;
            // 
            // repPrev14
            // 
            this.repPrev14.AutoHeight = false;
            this.repPrev14.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repPrev14.Name = "repPrev14";
            this.repPrev14.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread1
            // 
            this.repThread1.AutoHeight = false;
            this.repThread1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread1.DisplayFormat.FormatString = "{0:F2}";
            this.repThread1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repThread1.EditFormat.FormatString = "{0:F2}";
            this.repThread1.EditFormat.FormatType = FormatType.Numeric;
            this.repThread1.Name = "repThread1";
            this.repThread1.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread2
            // 
            this.repThread2.AutoHeight = false;
            this.repThread2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread2.DisplayFormat.FormatString = "{0:F2}";
            this.repThread2.DisplayFormat.FormatType = FormatType.Numeric;
            this.repThread2.EditFormat.FormatString = "{0:F2}";
            this.repThread2.EditFormat.FormatType = FormatType.Numeric;
            this.repThread2.Name = "repThread2";
            this.repThread2.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread3
            // 
            this.repThread3.AutoHeight = false;
            this.repThread3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread3.DisplayFormat.FormatString = "{0:F2}";
            this.repThread3.DisplayFormat.FormatType = FormatType.Numeric;
            this.repThread3.EditFormat.FormatString = "{0:F2}";
            this.repThread3.EditFormat.FormatType = FormatType.Numeric;
            this.repThread3.Name = "repThread3";
            this.repThread3.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread4
            // 
            this.repThread4.AutoHeight = false;
            this.repThread4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread4.Name = "repThread4";
            this.repThread4.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread5
            // 
            this.repThread5.AutoHeight = false;
            this.repThread5.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread5.Name = "repThread5";
            this.repThread5.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread7
            // 
            this.repThread7.AutoHeight = false;
            this.repThread7.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread7.Name = "repThread7";
            this.repThread7.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread8
            // 
            this.repThread8.AutoHeight = false;
            this.repThread8.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread8.Name = "repThread8";
            this.repThread8.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread9
            // 
            this.repThread9.AutoHeight = false;
            this.repThread9.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread9.Name = "repThread9";
            this.repThread9.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread10
            // 
            this.repThread10.AutoHeight = false;
            this.repThread10.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread10.Name = "repThread10";
            this.repThread10.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread11
            // 
            this.repThread11.AutoHeight = false;
            this.repThread11.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread11.Name = "repThread11";
            this.repThread11.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread12
            // 
            this.repThread12.AutoHeight = false;
            this.repThread12.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread12.Name = "repThread12";
            this.repThread12.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread13
            // 
            this.repThread13.AutoHeight = false;
            this.repThread13.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread13.Name = "repThread13";
            this.repThread13.TextEditStyle = TextEditStyles.Standard;
            // 
            // repThread14
            // 
            this.repThread14.AutoHeight = false;
            this.repThread14.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repThread14.Name = "repThread14";
            this.repThread14.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng1
            // 
            this.repEng1.AutoHeight = false;
            this.repEng1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng1.DisplayFormat.FormatString = "{0:F2}";
            this.repEng1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repEng1.EditFormat.FormatString = "{0:F2}";
            this.repEng1.EditFormat.FormatType = FormatType.Numeric;
            this.repEng1.Name = "repEng1";
            this.repEng1.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng2
            // 
            this.repEng2.AutoHeight = false;
            this.repEng2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng2.Name = "repEng2";
            this.repEng2.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng3
            // 
            this.repEng3.AutoHeight = false;
            this.repEng3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng3.Name = "repEng3";
            this.repEng3.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng4
            // 
            this.repEng4.AutoHeight = false;
            this.repEng4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng4.Name = "repEng4";
            this.repEng4.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng6
            // 
            this.repEng6.AutoHeight = false;
            this.repEng6.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng6.Name = "repEng6";
            this.repEng6.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng7
            // 
            this.repEng7.AutoHeight = false;
            this.repEng7.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng7.Name = "repEng7";
            this.repEng7.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng8
            // 
            this.repEng8.AutoHeight = false;
            this.repEng8.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng8.Name = "repEng8";
            this.repEng8.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng9
            // 
            this.repEng9.AutoHeight = false;
            this.repEng9.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng9.Name = "repEng9";
            this.repEng9.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng10
            // 
            this.repEng10.AutoHeight = false;
            this.repEng10.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng10.Name = "repEng10";
            this.repEng10.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng11
            // 
            this.repEng11.AutoHeight = false;
            this.repEng11.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng11.Name = "repEng11";
            this.repEng11.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng12
            // 
            this.repEng12.AutoHeight = false;
            this.repEng12.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng12.Name = "repEng12";
            this.repEng12.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng13
            // 
            this.repEng13.AutoHeight = false;
            this.repEng13.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng13.Name = "repEng13";
            this.repEng13.TextEditStyle = TextEditStyles.Standard;
            // 
            // repEng14
            // 
            this.repEng14.AutoHeight = false;
            this.repEng14.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repEng14.Name = "repEng14";
            this.repEng14.TextEditStyle = TextEditStyles.Standard;
            // 
            // repCommon1
            // 
            this.repCommon1.AutoHeight = false;
            this.repCommon1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repCommon1.Name = "repCommon1";
            this.repCommon1.TextEditStyle = TextEditStyles.Standard;
            // 
            // repCommon2
            // 
            this.repCommon2.AutoHeight = false;
            this.repCommon2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repCommon2.DisplayFormat.FormatString = "{0:F1}";
            this.repCommon2.DisplayFormat.FormatType = FormatType.Numeric;
            this.repCommon2.EditFormat.FormatString = "{0:F1}";
            this.repCommon2.EditFormat.FormatType = FormatType.Numeric;
            this.repCommon2.Name = "repCommon2";
            this.repCommon2.TextEditStyle = TextEditStyles.Standard;
            // 
            // repCommon3
            // 
            this.repCommon3.AutoHeight = false;
            this.repCommon3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repCommon3.Name = "repCommon3";
            this.repCommon3.TextEditStyle = TextEditStyles.Standard;
            // 
            // repCommon4
            // 
            this.repCommon4.AutoHeight = false;
            this.repCommon4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repCommon4.Name = "repCommon4";
            this.repCommon4.TextEditStyle = TextEditStyles.Standard;
            // 
            // repCommon5
            // 
            this.repCommon5.AppearanceDropDown.Options.UseTextOptions = true;
            this.repCommon5.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            this.repCommon5.AutoHeight = false;
            this.repCommon5.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repCommon5.DropDownItemHeight = 25;
            this.repCommon5.Items.AddRange(new object[] {
            "Forward",
            "Reverse"});
            this.repCommon5.Name = "repCommon5";
            this.repCommon5.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // repNull
            // 
            this.repNull.AutoHeight = false;
            this.repNull.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repNull.IsFloatValue = false;
            this.repNull.Mask.EditMask = "N00";
            this.repNull.Name = "repNull";
            this.repNull.ReadOnly = true;
            // 
            // repThread6
            // 
            this.repThread6.AutoHeight = false;
            this.repThread6.Name = "repThread6";
            this.repThread6.NullStyle = StyleIndeterminate.Grayed;
            // 
            // repEng5
            // 
            this.repEng5.AutoHeight = false;
            this.repEng5.Name = "repEng5";
            this.repEng5.NullStyle = StyleIndeterminate.Grayed;
            // 
            // rowPreset
            // 
            this.rowPreset.AppearanceCell.FontStyleDelta = FontStyle.Bold;
            this.rowPreset.AppearanceCell.Options.UseFont = true;
            this.rowPreset.AppearanceCell.Options.UseTextOptions = true;
            this.rowPreset.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowPreset.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
            this.rowPreset.AppearanceHeader.Options.UseFont = true;
            this.rowPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.rowPreset.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowPreset.Fixed = FixedStyle.Top;
            this.rowPreset.Height = 30;
            this.rowPreset.InternalFixed = FixedStyle.Top;
            this.rowPreset.Name = "rowPreset";
            this.rowPreset.OptionsRow.AllowFocus = false;
            this.rowPreset.OptionsRow.AllowMove = false;
            this.rowPreset.OptionsRow.AllowSize = false;
            this.rowPreset.Properties.AllowEdit = false;
            this.rowPreset.Properties.Caption = "Preset";
            this.rowPreset.Properties.FieldName = "Preset";
            this.rowPreset.Properties.ReadOnly = true;
            // 
            // catAdvanced
            // 
            this.catAdvanced.ChildRows.AddRange(new BaseRow[] {
            this.rowParam1,
            this.rowParam2,
            this.rowParam3,
            this.rowParam4,
            this.rowParam5,
            this.rowParam6,
            this.rowParam7,
            this.rowParam8,
            this.rowParam9,
            this.rowParam10,
            this.rowParam11,
            this.rowParam12,
            this.rowParam13,
            this.rowParam14,
            this.rowFreeRevSpeed,
            this.rowFreeRevAngle,
            this.rowTorqueUpSpeed,
            this.rowTorqueUpAngle,
            this.rowTorqueUpDirection});
            this.catAdvanced.Height = 25;
            this.catAdvanced.Name = "catAdvanced";
            this.catAdvanced.OptionsRow.AllowFocus = false;
            this.catAdvanced.OptionsRow.AllowMove = false;
            this.catAdvanced.OptionsRow.AllowSize = false;
            this.catAdvanced.Properties.Caption = "Advanced function";
            // 
            // rowParam1
            // 
            this.rowParam1.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam1.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam1.Height = 30;
            this.rowParam1.Name = "rowParam1";
            this.rowParam1.OptionsRow.AllowMove = false;
            this.rowParam1.OptionsRow.AllowSize = false;
            this.rowParam1.Properties.Caption = "Not use";
            this.rowParam1.Properties.FieldName = "Param1";
            // 
            // rowParam2
            // 
            this.rowParam2.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam2.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam2.Height = 30;
            this.rowParam2.Name = "rowParam2";
            this.rowParam2.OptionsRow.AllowMove = false;
            this.rowParam2.OptionsRow.AllowSize = false;
            this.rowParam2.Properties.Caption = "Not use";
            this.rowParam2.Properties.FieldName = "Param2";
            // 
            // rowParam3
            // 
            this.rowParam3.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam3.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam3.Height = 30;
            this.rowParam3.Name = "rowParam3";
            this.rowParam3.OptionsRow.AllowMove = false;
            this.rowParam3.OptionsRow.AllowSize = false;
            this.rowParam3.Properties.Caption = "Not use";
            this.rowParam3.Properties.FieldName = "Param3";
            // 
            // rowParam4
            // 
            this.rowParam4.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam4.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam4.Height = 30;
            this.rowParam4.Name = "rowParam4";
            this.rowParam4.OptionsRow.AllowMove = false;
            this.rowParam4.OptionsRow.AllowSize = false;
            this.rowParam4.Properties.Caption = "Not use";
            this.rowParam4.Properties.FieldName = "Param4";
            // 
            // rowParam5
            // 
            this.rowParam5.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam5.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam5.Height = 30;
            this.rowParam5.Name = "rowParam5";
            this.rowParam5.OptionsRow.AllowMove = false;
            this.rowParam5.OptionsRow.AllowSize = false;
            this.rowParam5.Properties.Caption = "Not use";
            this.rowParam5.Properties.FieldName = "Param5";
            // 
            // rowParam6
            // 
            this.rowParam6.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam6.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam6.Height = 30;
            this.rowParam6.Name = "rowParam6";
            this.rowParam6.OptionsRow.AllowMove = false;
            this.rowParam6.OptionsRow.AllowSize = false;
            this.rowParam6.Properties.Caption = "Not use";
            this.rowParam6.Properties.FieldName = "Param6";
            // 
            // rowParam7
            // 
            this.rowParam7.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam7.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam7.Height = 30;
            this.rowParam7.Name = "rowParam7";
            this.rowParam7.OptionsRow.AllowMove = false;
            this.rowParam7.OptionsRow.AllowSize = false;
            this.rowParam7.Properties.Caption = "Not use";
            this.rowParam7.Properties.FieldName = "Param7";
            // 
            // rowParam8
            // 
            this.rowParam8.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam8.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam8.Height = 30;
            this.rowParam8.Name = "rowParam8";
            this.rowParam8.OptionsRow.AllowMove = false;
            this.rowParam8.OptionsRow.AllowSize = false;
            this.rowParam8.Properties.Caption = "Not use";
            this.rowParam8.Properties.FieldName = "Param8";
            // 
            // rowParam9
            // 
            this.rowParam9.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam9.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam9.Height = 30;
            this.rowParam9.Name = "rowParam9";
            this.rowParam9.OptionsRow.AllowMove = false;
            this.rowParam9.OptionsRow.AllowSize = false;
            this.rowParam9.Properties.Caption = "Not use";
            this.rowParam9.Properties.FieldName = "Param9";
            // 
            // rowParam10
            // 
            this.rowParam10.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam10.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam10.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam10.Height = 30;
            this.rowParam10.Name = "rowParam10";
            this.rowParam10.OptionsRow.AllowMove = false;
            this.rowParam10.OptionsRow.AllowSize = false;
            this.rowParam10.Properties.Caption = "Not use";
            this.rowParam10.Properties.FieldName = "Param10";
            // 
            // rowParam11
            // 
            this.rowParam11.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam11.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam11.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam11.Height = 30;
            this.rowParam11.Name = "rowParam11";
            this.rowParam11.OptionsRow.AllowMove = false;
            this.rowParam11.OptionsRow.AllowSize = false;
            this.rowParam11.Properties.Caption = "Not use";
            this.rowParam11.Properties.FieldName = "Param11";
            // 
            // rowParam12
            // 
            this.rowParam12.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam12.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam12.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam12.Height = 30;
            this.rowParam12.Name = "rowParam12";
            this.rowParam12.OptionsRow.AllowMove = false;
            this.rowParam12.OptionsRow.AllowSize = false;
            this.rowParam12.Properties.Caption = "Not use";
            this.rowParam12.Properties.FieldName = "Param12";
            // 
            // rowParam13
            // 
            this.rowParam13.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam13.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam13.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam13.Height = 30;
            this.rowParam13.Name = "rowParam13";
            this.rowParam13.OptionsRow.AllowMove = false;
            this.rowParam13.OptionsRow.AllowSize = false;
            this.rowParam13.Properties.Caption = "Not use";
            this.rowParam13.Properties.FieldName = "Param13";
            // 
            // rowParam14
            // 
            this.rowParam14.AppearanceCell.Options.UseTextOptions = true;
            this.rowParam14.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam14.AppearanceHeader.Options.UseTextOptions = true;
            this.rowParam14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowParam14.Height = 30;
            this.rowParam14.Name = "rowParam14";
            this.rowParam14.OptionsRow.AllowMove = false;
            this.rowParam14.OptionsRow.AllowSize = false;
            this.rowParam14.Properties.Caption = "Not use";
            this.rowParam14.Properties.FieldName = "Param14";
            // 
            // rowFreeRevSpeed
            // 
            this.rowFreeRevSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowFreeRevSpeed.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowFreeRevSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.rowFreeRevSpeed.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowFreeRevSpeed.Height = 30;
            this.rowFreeRevSpeed.Name = "rowFreeRevSpeed";
            this.rowFreeRevSpeed.OptionsRow.AllowMove = false;
            this.rowFreeRevSpeed.OptionsRow.AllowSize = false;
            this.rowFreeRevSpeed.Properties.Caption = "Free reverse Speed (rpm)";
            this.rowFreeRevSpeed.Properties.FieldName = "FreeReverseSpeed";
            // 
            // rowFreeRevAngle
            // 
            this.rowFreeRevAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowFreeRevAngle.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowFreeRevAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.rowFreeRevAngle.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowFreeRevAngle.Height = 30;
            this.rowFreeRevAngle.Name = "rowFreeRevAngle";
            this.rowFreeRevAngle.OptionsRow.AllowMove = false;
            this.rowFreeRevAngle.OptionsRow.AllowSize = false;
            this.rowFreeRevAngle.Properties.Caption = "Free reverse Angle (turn)";
            this.rowFreeRevAngle.Properties.FieldName = "FreeReverseAngle";
            // 
            // rowTorqueUpSpeed
            // 
            this.rowTorqueUpSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueUpSpeed.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowTorqueUpSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.rowTorqueUpSpeed.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowTorqueUpSpeed.Height = 30;
            this.rowTorqueUpSpeed.Name = "rowTorqueUpSpeed";
            this.rowTorqueUpSpeed.OptionsRow.AllowMove = false;
            this.rowTorqueUpSpeed.OptionsRow.AllowSize = false;
            this.rowTorqueUpSpeed.Properties.Caption = "Speed after torque-up (rpm)";
            this.rowTorqueUpSpeed.Properties.FieldName = "TorqueUpAfterSpeed";
            // 
            // rowTorqueUpAngle
            // 
            this.rowTorqueUpAngle.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueUpAngle.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowTorqueUpAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.rowTorqueUpAngle.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowTorqueUpAngle.Height = 30;
            this.rowTorqueUpAngle.Name = "rowTorqueUpAngle";
            this.rowTorqueUpAngle.OptionsRow.AllowMove = false;
            this.rowTorqueUpAngle.OptionsRow.AllowSize = false;
            this.rowTorqueUpAngle.Properties.Caption = "Angle after torque-up (degree)";
            this.rowTorqueUpAngle.Properties.FieldName = "TorqueUpAfterAngle";
            // 
            // rowTorqueUpDirection
            // 
            this.rowTorqueUpDirection.AppearanceCell.Options.UseTextOptions = true;
            this.rowTorqueUpDirection.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowTorqueUpDirection.AppearanceHeader.Options.UseTextOptions = true;
            this.rowTorqueUpDirection.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.rowTorqueUpDirection.Height = 30;
            this.rowTorqueUpDirection.Name = "rowTorqueUpDirection";
            this.rowTorqueUpDirection.OptionsRow.AllowMove = false;
            this.rowTorqueUpDirection.OptionsRow.AllowSize = false;
            this.rowTorqueUpDirection.Properties.Caption = "Direction after torque-up";
            this.rowTorqueUpDirection.Properties.FieldName = "TorqueUpAfterDirection";
            // 
            // PageAdvancedPlus
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnAdvanced);
            this.Name = "PageAdvancedPlus";
            this.Size = new Size(800, 480);
            this.Load += new System.EventHandler(this.PageAdvancedPlus_Load);
            ((ISupportInitialize)(this.pnAdvanced)).EndInit();
            this.pnAdvanced.ResumeLayout(false);
            ((ISupportInitialize)(this.gcAdvanced)).EndInit();
            ((ISupportInitialize)(this.gvAdvanced)).EndInit();
            ((ISupportInitialize)(this.repAdvMode)).EndInit();
            ((ISupportInitialize)(this.gcAdvancedValue)).EndInit();
            ((ISupportInitialize)(this.repClamp1)).EndInit();
            ((ISupportInitialize)(this.repClamp2)).EndInit();
            ((ISupportInitialize)(this.repClamp3)).EndInit();
            ((ISupportInitialize)(this.repClamp4)).EndInit();
            ((ISupportInitialize)(this.repClamp5)).EndInit();
            ((ISupportInitialize)(this.repClamp6)).EndInit();
            ((ISupportInitialize)(this.repClamp7)).EndInit();
            ((ISupportInitialize)(this.repClamp8)).EndInit();
            ((ISupportInitialize)(this.repClamp9)).EndInit();
            ((ISupportInitialize)(this.repClamp10)).EndInit();
            ((ISupportInitialize)(this.repClamp11)).EndInit();
            ((ISupportInitialize)(this.repClamp12)).EndInit();
            ((ISupportInitialize)(this.repClamp13)).EndInit();
            ((ISupportInitialize)(this.repClamp14)).EndInit();
            ((ISupportInitialize)(this.repPrev1)).EndInit();
            ((ISupportInitialize)(this.repPrev2)).EndInit();
            ((ISupportInitialize)(this.repPrev3)).EndInit();
            ((ISupportInitialize)(this.repPrev4)).EndInit();
            ((ISupportInitialize)(this.repPrev5)).EndInit();
            ((ISupportInitialize)(this.repPrev6)).EndInit();
            ((ISupportInitialize)(this.repPrev7)).EndInit();
            ((ISupportInitialize)(this.repPrev8)).EndInit();
            ((ISupportInitialize)(this.repPrev9)).EndInit();
            ((ISupportInitialize)(this.repPrev10)).EndInit();
            ((ISupportInitialize)(this.repPrev11)).EndInit();
            ((ISupportInitialize)(this.repPrev12)).EndInit();
            ((ISupportInitialize)(this.repPrev13)).EndInit();
            ((ISupportInitialize)(this.repPrev14)).EndInit();
            ((ISupportInitialize)(this.repThread1)).EndInit();
            ((ISupportInitialize)(this.repThread2)).EndInit();
            ((ISupportInitialize)(this.repThread3)).EndInit();
            ((ISupportInitialize)(this.repThread4)).EndInit();
            ((ISupportInitialize)(this.repThread5)).EndInit();
            ((ISupportInitialize)(this.repThread7)).EndInit();
            ((ISupportInitialize)(this.repThread8)).EndInit();
            ((ISupportInitialize)(this.repThread9)).EndInit();
            ((ISupportInitialize)(this.repThread10)).EndInit();
            ((ISupportInitialize)(this.repThread11)).EndInit();
            ((ISupportInitialize)(this.repThread12)).EndInit();
            ((ISupportInitialize)(this.repThread13)).EndInit();
            ((ISupportInitialize)(this.repThread14)).EndInit();
            ((ISupportInitialize)(this.repEng1)).EndInit();
            ((ISupportInitialize)(this.repEng2)).EndInit();
            ((ISupportInitialize)(this.repEng3)).EndInit();
            ((ISupportInitialize)(this.repEng4)).EndInit();
            ((ISupportInitialize)(this.repEng6)).EndInit();
            ((ISupportInitialize)(this.repEng7)).EndInit();
            ((ISupportInitialize)(this.repEng8)).EndInit();
            ((ISupportInitialize)(this.repEng9)).EndInit();
            ((ISupportInitialize)(this.repEng10)).EndInit();
            ((ISupportInitialize)(this.repEng11)).EndInit();
            ((ISupportInitialize)(this.repEng12)).EndInit();
            ((ISupportInitialize)(this.repEng13)).EndInit();
            ((ISupportInitialize)(this.repEng14)).EndInit();
            ((ISupportInitialize)(this.repCommon1)).EndInit();
            ((ISupportInitialize)(this.repCommon2)).EndInit();
            ((ISupportInitialize)(this.repCommon3)).EndInit();
            ((ISupportInitialize)(this.repCommon4)).EndInit();
            ((ISupportInitialize)(this.repCommon5)).EndInit();
            ((ISupportInitialize)(this.repNull)).EndInit();
            ((ISupportInitialize)(this.repThread6)).EndInit();
            ((ISupportInitialize)(this.repEng5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SplitContainerControl pnAdvanced;
        private GridControl gcAdvanced;
        private GridView gvAdvanced;
        private GridColumn gcAdvPreset;
        private GridColumn gcAdvMode;
        private RepositoryItemLookUpEdit repAdvMode;
        private VGridControl gcAdvancedValue;
        private EditorRow rowPreset;
        private CategoryRow catAdvanced;
        private EditorRow rowParam1;
        private EditorRow rowParam2;
        private EditorRow rowParam3;
        private EditorRow rowParam4;
        private EditorRow rowParam5;
        private EditorRow rowParam6;
        private EditorRow rowParam7;
        private EditorRow rowParam8;
        private EditorRow rowParam9;
        private EditorRow rowParam10;
        private EditorRow rowParam11;
        private EditorRow rowParam12;
        private EditorRow rowParam13;
        private EditorRow rowParam14;
        private EditorRow rowFreeRevSpeed;
        private EditorRow rowFreeRevAngle;
        private EditorRow rowTorqueUpSpeed;
        private EditorRow rowTorqueUpAngle;
        private EditorRow rowTorqueUpDirection;
        private RepositoryItemPopupContainerEdit repClamp1;
        private RepositoryItemPopupContainerEdit repClamp2;
        private RepositoryItemPopupContainerEdit repClamp3;
        private RepositoryItemPopupContainerEdit repClamp4;
        private RepositoryItemPopupContainerEdit repClamp5;
        private RepositoryItemPopupContainerEdit repClamp6;
        private RepositoryItemPopupContainerEdit repClamp7;
        private RepositoryItemPopupContainerEdit repClamp8;
        private RepositoryItemPopupContainerEdit repClamp9;
        private RepositoryItemPopupContainerEdit repClamp10;
        private RepositoryItemPopupContainerEdit repClamp11;
        private RepositoryItemPopupContainerEdit repClamp12;
        private RepositoryItemPopupContainerEdit repClamp13;
        private RepositoryItemPopupContainerEdit repClamp14;
        private RepositoryItemPopupContainerEdit repPrev1;
        private RepositoryItemPopupContainerEdit repPrev2;
        private RepositoryItemPopupContainerEdit repPrev3;
        private RepositoryItemPopupContainerEdit repPrev4;
        private RepositoryItemPopupContainerEdit repPrev5;
        private RepositoryItemPopupContainerEdit repPrev6;
        private RepositoryItemPopupContainerEdit repPrev7;
        private RepositoryItemPopupContainerEdit repPrev8;
        private RepositoryItemPopupContainerEdit repPrev9;
        private RepositoryItemPopupContainerEdit repPrev10;
        private RepositoryItemPopupContainerEdit repPrev11;
        private RepositoryItemPopupContainerEdit repPrev12;
        private RepositoryItemPopupContainerEdit repPrev13;
        private RepositoryItemPopupContainerEdit repPrev14;
        private RepositoryItemPopupContainerEdit repThread1;
        private RepositoryItemPopupContainerEdit repThread2;
        private RepositoryItemPopupContainerEdit repThread3;
        private RepositoryItemPopupContainerEdit repThread4;
        private RepositoryItemPopupContainerEdit repThread5;
        private RepositoryItemPopupContainerEdit repThread7;
        private RepositoryItemPopupContainerEdit repThread8;
        private RepositoryItemPopupContainerEdit repThread9;
        private RepositoryItemPopupContainerEdit repThread10;
        private RepositoryItemPopupContainerEdit repThread11;
        private RepositoryItemPopupContainerEdit repThread12;
        private RepositoryItemPopupContainerEdit repThread13;
        private RepositoryItemPopupContainerEdit repThread14;
        private RepositoryItemPopupContainerEdit repEng1;
        private RepositoryItemPopupContainerEdit repEng2;
        private RepositoryItemPopupContainerEdit repEng3;
        private RepositoryItemPopupContainerEdit repEng4;
        private RepositoryItemPopupContainerEdit repEng6;
        private RepositoryItemPopupContainerEdit repEng7;
        private RepositoryItemPopupContainerEdit repEng8;
        private RepositoryItemPopupContainerEdit repEng9;
        private RepositoryItemPopupContainerEdit repEng10;
        private RepositoryItemPopupContainerEdit repEng11;
        private RepositoryItemPopupContainerEdit repEng12;
        private RepositoryItemPopupContainerEdit repEng13;
        private RepositoryItemPopupContainerEdit repEng14;
        private RepositoryItemPopupContainerEdit repCommon1;
        private RepositoryItemPopupContainerEdit repCommon2;
        private RepositoryItemPopupContainerEdit repCommon3;
        private RepositoryItemPopupContainerEdit repCommon4;
        private RepositoryItemComboBox repCommon5;
        private RepositoryItemSpinEdit repNull;
        private RepositoryItemCheckEdit repThread6;
        private RepositoryItemCheckEdit repEng5;
    }
}
