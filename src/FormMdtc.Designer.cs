using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace MDTC
{
    partial class FormMdtc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnConnection = new FlowLayoutPanel();
            this.cbMode = new ComboBox();
            this.lbSerialPort = new Label();
            this.cbSerialPort = new ComboBox();
            this.lbBaudRate = new Label();
            this.cbBaudRate = new ComboBox();
            this.lbSerialId = new Label();
            this.tbSerialId = new TextBox();
            this.lbIp = new Label();
            this.tbIp = new TextBox();
            this.lbPort = new Label();
            this.tbPort = new TextBox();
            this.btConnect = new SimpleButton();
            this.lbPages = new ListBox();
            this.pnPages = new Panel();
            this.lbStatus = new Label();
            this.pnConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnConnection
            // 
            this.pnConnection.Controls.Add(this.cbMode);
            this.pnConnection.Controls.Add(this.lbSerialPort);
            this.pnConnection.Controls.Add(this.cbSerialPort);
            this.pnConnection.Controls.Add(this.lbBaudRate);
            this.pnConnection.Controls.Add(this.cbBaudRate);
            this.pnConnection.Controls.Add(this.lbSerialId);
            this.pnConnection.Controls.Add(this.tbSerialId);
            this.pnConnection.Controls.Add(this.lbIp);
            this.pnConnection.Controls.Add(this.tbIp);
            this.pnConnection.Controls.Add(this.lbPort);
            this.pnConnection.Controls.Add(this.tbPort);
            this.pnConnection.Controls.Add(this.btConnect);
            this.pnConnection.Dock = DockStyle.Top;
            this.pnConnection.Name = "pnConnection";
            this.pnConnection.Padding = new Padding(4);
            this.pnConnection.Size = new Size(950, 38);
            this.pnConnection.WrapContents = false;
            // 
            // cbMode
            // 
            this.cbMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMode.Items.AddRange(new object[] {
            "Serial",
            "Ethernet"});
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new Size(90, 22);
            // 
            // lbSerialPort
            // 
            this.lbSerialPort.AutoSize = true;
            this.lbSerialPort.Margin = new Padding(8, 7, 0, 0);
            this.lbSerialPort.Name = "lbSerialPort";
            this.lbSerialPort.Text = "Serial port";
            // 
            // cbSerialPort
            // 
            this.cbSerialPort.Name = "cbSerialPort";
            this.cbSerialPort.Size = new Size(110, 22);
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.AutoSize = true;
            this.lbBaudRate.Margin = new Padding(8, 7, 0, 0);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Text = "Baud rate";
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Size = new Size(80, 22);
            // 
            // lbSerialId
            // 
            this.lbSerialId.AutoSize = true;
            this.lbSerialId.Margin = new Padding(8, 7, 0, 0);
            this.lbSerialId.Name = "lbSerialId";
            this.lbSerialId.Text = "ID";
            // 
            // tbSerialId
            // 
            this.tbSerialId.Name = "tbSerialId";
            this.tbSerialId.Size = new Size(40, 22);
            // 
            // lbIp
            // 
            this.lbIp.AutoSize = true;
            this.lbIp.Margin = new Padding(8, 7, 0, 0);
            this.lbIp.Name = "lbIp";
            this.lbIp.Text = "IP";
            // 
            // tbIp
            // 
            this.tbIp.Name = "tbIp";
            this.tbIp.Size = new Size(120, 22);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Margin = new Padding(8, 7, 0, 0);
            this.lbPort.Name = "lbPort";
            this.lbPort.Text = "Port";
            // 
            // tbPort
            // 
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new Size(60, 22);
            // 
            // btConnect
            // 
            this.btConnect.Margin = new Padding(8, 2, 0, 0);
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new Size(100, 26);
            this.btConnect.Text = "Connect";
            this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
            // 
            // lbPages
            // 
            this.lbPages.DisplayMember = "Desc";
            this.lbPages.Dock = DockStyle.Left;
            this.lbPages.IntegralHeight = false;
            this.lbPages.ItemHeight = 24;
            this.lbPages.Name = "lbPages";
            this.lbPages.Size = new Size(150, 480);
            this.lbPages.ValueMember = "Value";
            this.lbPages.SelectedIndexChanged += new System.EventHandler(this.lbPages_SelectedIndexChanged);
            // 
            // pnPages
            // 
            this.pnPages.Dock = DockStyle.Fill;
            this.pnPages.Name = "pnPages";
            // 
            // lbStatus
            // 
            this.lbStatus.BorderStyle = BorderStyle.Fixed3D;
            this.lbStatus.Dock = DockStyle.Bottom;
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(950, 24);
            this.lbStatus.Text = "Not connected.";
            this.lbStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FormMdtc
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(950, 542);
            this.Controls.Add(this.pnPages);
            this.Controls.Add(this.lbPages);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.pnConnection);
            this.Name = "FormMdtc";
            this.Text = "MDTC";
            this.Load += new System.EventHandler(this.FormMdtc_Load);
            this.FormClosed += new FormClosedEventHandler(this.FormMdtc_FormClosed);
            this.pnConnection.ResumeLayout(false);
            this.pnConnection.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FlowLayoutPanel pnConnection;
        private ComboBox cbMode;
        private Label lbSerialPort;
        private ComboBox cbSerialPort;
        private Label lbBaudRate;
        private ComboBox cbBaudRate;
        private Label lbSerialId;
        private TextBox tbSerialId;
        private Label lbIp;
        private TextBox tbIp;
        private Label lbPort;
        private TextBox tbPort;
        private SimpleButton btConnect;
        private ListBox lbPages;
        private Panel pnPages;
        private Label lbStatus;
    }
}
