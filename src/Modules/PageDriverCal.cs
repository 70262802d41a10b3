/*
 * Shows one driver calibration record in a vertical grid, and lets a user who enters the matching
 * password start a calibration or save the offset value. Monitored data arrives through
 * UpdateValue, which copies a four-value block into the single DriverCalItem and then asks the
 * grid to redraw on the UI thread. The grid reads that item through field names bound in
 * InitializeComponent, so Sensor, Offset and Value are all views over the same Values list. Button
 * clicks pass fixed addresses and values to the ChangedValue delegate, which the host assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using MDTC.Interface;

namespace MDTC.Modules
{
    public class PageDriverCal : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// Holds one raw block of four ints; grid rows bind to its properties by field name, so
        /// renaming a property breaks that binding.
        /// </summary>
        class DriverCalItem
        {
            public static int Count { get; } = 0x04;
            public List<int> Values { get; } = new List<int>();

            public DriverCalItem()
            {
                // Pads Values with zeros up to Count, so indexes 0 to 3 are valid before any data
                // arrives and the accessors below stay in range.
                Values.AddRange(new int[DriverCalItem.Count - Values.Count]);
            }

            public string Password { get; set; }
            /// <summary>
            /// True only when the entered text matches a fixed string exactly, case included.
            /// </summary>
            public bool IsLogin => Password == "<driver-cal-password>";

            public int Sensor
            {
                get => Values[0];
                set => Values[0] = value;
            }

            public int Offset
            {
                get => Values[1];
                set => Values[1] = value;
            }

            public int Value
            {
                // Joins two byte-sized entries high byte first: Values[2]=0x01 and Values[3]=0x2C
                // give 300. The setter splits the value the same way, masking each part to 8 bits.
                get => (Values[2] << 8 | Values[3]);
                set
                {
                    Values[2] = (value >> 8) & 0xff;
                    Values[3] = value & 0xff;
                }
            }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraVerticalGrid.VGridControl gcDriverCal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDrvPass;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvInfo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassword;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDrvSensor;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSensor;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOffset;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catValues;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowValue;
        private DevExpress.XtraEditors.SimpleButton btStart;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.Utils.SvgImageCollection imgMessageButton;

        private BindingList<DriverCalItem> DriverCalList { get; } = new BindingList<DriverCalItem>();
        public MDTC.Records.Pages Type { get; } = MDTC.Records.Pages.DriverCal;
        public ChangedValueDelegate ChangedValue { get; set; }
        /// <summary>
        /// UpdateValue accepts a block only when its count equals MorCount[0], the four values of
        /// DriverCalItem.
        /// </summary>
        public ushort[] MorAddress { get; } = new ushort[] { 0x1068 };
        public ushort[] MorCount { get; } = new ushort[] { (ushort)DriverCalItem.Count };
        public ushort[] MinAddress { get; }
        public ushort[] CountAddress { get; }
        public bool MonitorState { get; set; } = true;
        public bool Activate { get; set; } = false;
        public bool RequestState { get; set; } = false;
        public DateTime RequestIntervalTime { get; set; }

        public PageDriverCal()
        {
            InitializeComponent();
            // The single record exists from the start, so values read before Load are kept.
            DriverCalList.Add(new DriverCalItem());
        }

        private void PageDriverCal_Load(object sender, EventArgs e)
        {
            this.gcDriverCal.DataSource = DriverCalList;
        }

        private void gcDriverCal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Acts only on edits made through an open editor, and ignores null values.
            if (this.gcDriverCal.ActiveEditor == null) return;
            if (e.Value == null) return;

            if (e.Row.Name.Equals("rowPassword"))
            {
                this.DriverCalList[0].Password = $"{e.Value}";
                // Both buttons appear only after a correct password, and hide again when the
                // password is changed to anything else.
                this.btSave.Visible = this.btStart.Visible = this.DriverCalList[0].IsLogin;
            }
        }

        private void btAction_Click(object sender, EventArgs e)
        {
            // Start passes 0x01 to address 0x100e without asking for confirmation.
            if (sender == this.btStart)
                ChangedValue?.Invoke(0x100e, 0x01);
            else if (sender == this.btSave)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Warning";
                args.Text = "Are you sure you want to save the calibration offset?";
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                args.Icon = SystemIcons.Warning;
                args.Showing += MessageBox_Showing;
                // Any answer but OK, including closing the box, writes nothing.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(args) != DialogResult.OK) return;

                // Splits the shown value into two bytes, high byte first: 300 sends 1 to 0x03c0
                // and then 44 to 0x03c1.
                int value = Convert.ToInt32(this.rowValue.Properties.Value);
                ChangedValue?.Invoke(0x03c0, (ushort)((value >> 0x08) & 0xff));
                ChangedValue?.Invoke(0x03c1, (ushort)((value >> 0x00) & 0xff));
            }
        }

        private void MessageBox_Showing(object sender, XtraMessageShowingArgs e)
        {
            foreach (object ctrl in e.Form.Controls)
            {
                if (ctrl is SimpleButton button)
                {
                    button.Size = new Size(100, 28);
                    // Maps the dialog result to an image index: OK (1) takes index 0 and Cancel
                    // (2) takes index 1, matching the order in which InitializeComponent adds the
                    // images.
                    button.ImageOptions.SvgImage = this.imgMessageButton[(int)(button.DialogResult) - 1];
                    button.ImageOptions.SvgImageSize = new Size(16, 16);
                }
            }
        }
        public void UpdateValue(int addr, int count, int[] values)
        {
            // The address is not checked, so any block of the right length overwrites the record.
            if (count != MorCount[0])
                return;

            for (int nI = 0; nI < count; nI++)
                DriverCalList[0].Values[nI] = values[nI];

            // Before the control has a handle, the values are still stored and appear once the
            // grid is bound; BeginInvoke runs the refresh on the UI thread whichever thread calls
            // this.
            if (!IsHandleCreated) return;
            gcDriverCal.BeginInvoke(new Action(() => {
                gcDriverCal.RefreshDataSource();
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both buttons start hidden, the password editor masks input with '*',
        /// and the sensor, offset and value rows are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageDriverCal));
            this.gcDriverCal = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repDrvPass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.catDrvInfo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDrvSensor = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowSensor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOffset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catValues = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.btStart = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.imgMessageButton = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcDriverCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDrvPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDriverCal
            // 
            this.gcDriverCal.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcDriverCal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDriverCal.Location = new System.Drawing.Point(0, 0);
            this.gcDriverCal.Name = "gcDriverCal";
            this.gcDriverCal.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcDriverCal.OptionsBehavior.ResizeRowHeaders = false;
            this.gcDriverCal.OptionsBehavior.ResizeRowValues = false;
            this.gcDriverCal.OptionsFilter.AllowFilter = false;
            this.gcDriverCal.RecordWidth = 250;
            this.gcDriverCal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDrvPass});
            this.gcDriverCal.RowHeaderWidth = 200;
            this.gcDriverCal.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catDrvInfo,
            this.catDrvSensor,
            this.catValues});
            this.gcDriverCal.Size = new System.Drawing.Size(800, 480);
            this.gcDriverCal.TabIndex = 6;
            this.gcDriverCal.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcDriverCal_CellValueChanged);
            // 
            // repDrvPass
            // 
            this.repDrvPass.AutoHeight = false;
            this.repDrvPass.Name = "repDrvPass";
            this.repDrvPass.PasswordChar = '*';
            // 
            // catDrvInfo
            // 
            this.catDrvInfo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPassword});
            this.catDrvInfo.Height = 25;
            this.catDrvInfo.Name = "catDrvInfo";
            this.catDrvInfo.OptionsRow.AllowMove = false;
            this.catDrvInfo.OptionsRow.AllowSize = false;
            this.catDrvInfo.Properties.Caption = "Driver information";
            // 
            // rowPassword
            // 
            this.rowPassword.AppearanceCell.Options.UseTextOptions = true;
            this.rowPassword.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rowPassword.Height = 30;
            this.rowPassword.Name = "rowPassword";
            this.rowPassword.OptionsRow.AllowMove = false;
            this.rowPassword.OptionsRow.AllowSize = false;
            this.rowPassword.Properties.Caption = "Password";
            this.rowPassword.Properties.FieldName = "Password";
            this.rowPassword.Properties.RowEdit = this.repDrvPass;
            // 
            // catDrvSensor
            // 
            this.catDrvSensor.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSensor,
            this.rowOffset});
            this.catDrvSensor.Height = 25;
            this.catDrvSensor.Name = "catDrvSensor";
            this.catDrvSensor.OptionsRow.AllowMove = false;
            this.catDrvSensor.OptionsRow.AllowSize = false;
            this.catDrvSensor.Properties.Caption = "Sensor";
            // 
            // rowSensor
            // 
            this.rowSensor.Height = 30;
            this.rowSensor.Name = "rowSensor";
            this.rowSensor.OptionsRow.AllowMove = false;
            this.rowSensor.OptionsRow.AllowSize = false;
            this.rowSensor.Properties.Caption = "Sensor";
            this.rowSensor.Properties.FieldName = "Sensor";
            this.rowSensor.Properties.ReadOnly = true;
            // 
            // rowOffset
            // 
            this.rowOffset.Height = 30;
            this.rowOffset.Name = "rowOffset";
            this.rowOffset.OptionsRow.AllowMove = false;
            this.rowOffset.OptionsRow.AllowSize = false;
            this.rowOffset.Properties.Caption = "Offset";
            this.rowOffset.Properties.FieldName = "Offset";
            this.rowOffset.Properties.ReadOnly = true;
            // 
            // catValues
            // 
            this.catValues.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowValue});
            this.catValues.Height = 25;
            this.catValues.Name = "catValues";
            this.catValues.OptionsRow.AllowMove = false;
            this.catValues.OptionsRow.AllowSize = false;
            this.catValues.Properties.Caption = "Values";
            // 
            // rowValue
            // 
            this.rowValue.Height = 30;
            this.rowValue.Name = "rowValue";
            this.rowValue.OptionsRow.AllowMove = false;
            this.rowValue.OptionsRow.AllowSize = false;
            this.rowValue.Properties.Caption = "Driver sensor offset value";
            this.rowValue.Properties.FieldName = "Value";
            this.rowValue.Properties.ReadOnly = true;
            // 
            // btStart
            // 
            this.btStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btStart.ImageOptions.Image")));
            this.btStart.Location = new System.Drawing.Point(487, 440);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(152, 37);
            this.btStart.TabIndex = 8;
            this.btStart.Text = "Start";
            this.btStart.Visible = false;
            this.btStart.Click += new System.EventHandler(this.btAction_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSave.ImageOptions.Image")));
            this.btSave.Location = new System.Drawing.Point(645, 440);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(152, 37);
            this.btSave.TabIndex = 7;
            this.btSave.Text = "Save";
            this.btSave.Visible = false;
            this.btSave.Click += new System.EventHandler(this.btAction_Click);
            // 
            // imgMessageButton
            // 
            this.imgMessageButton.Add("checkbox", "image://svgimages/content/checkbox.svg");
            this.imgMessageButton.Add("closeheaderandfooter", "image://svgimages/richedit/closeheaderandfooter.svg");
            // 
            // PageDriverCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.gcDriverCal);
            this.Name = "PageDriverCal";
            this.Size = new System.Drawing.Size(800, 480);
            this.Load += new System.EventHandler(this.PageDriverCal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDriverCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDrvPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMessageButton)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
