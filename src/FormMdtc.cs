using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using HComm;
using MDTC.Interface;
using MDTC.Modules;
using MDTC.Records;
using MDTC.Tools;

namespace MDTC
{
    /// <summary>
    /// The main window: the pages, the connection bar, and one background thread that owns the
    /// controller connection, sends the pages' writes and hands them the registers they read.
    /// </summary>
    public partial class FormMdtc : Form
    {
        #region - Private Properties -

        /// <summary>
        /// The page in front reads its monitor registers again once this much time has passed.
        /// </summary>
        private static readonly TimeSpan MonitorInterval = TimeSpan.FromMilliseconds(500);

        private List<XtraUserControl> Pages { get; } = PageControl.LoadPages();
        private ConcurrentQueue<KeyValuePair<ushort, ushort>> Writes { get; } = new ConcurrentQueue<KeyValuePair<ushort, ushort>>();

        /// <summary>
        /// Set by Connect, taken by the thread, which opens the connection with it.
        /// </summary>
        private Func<HCommModbus> connectRequest;
        private volatile bool disconnectRequest;
        private volatile bool closing;
        private bool connected;

        /// <summary>
        /// Owned by the communication thread alone.
        /// </summary>
        private HCommModbus modbus;

        #endregion

        #region - Constructor -

        public FormMdtc()
        {
            InitializeComponent();
        }

        #endregion

        #region - Load -

        private void FormMdtc_Load(object sender, EventArgs e)
        {
            // Every page is added now, so each page's Load runs when the window shows, before any
            // value can reach it; the list brings one to the front.
            foreach (XtraUserControl page in Pages)
            {
                page.Dock = DockStyle.Fill;
                ((IModule)page).ChangedValue = (addr, value) => Writes.Enqueue(new KeyValuePair<ushort, ushort>(addr, value));
                pnPages.Controls.Add(page);
            }
            lbPages.DataSource = Pages.Select((page, index) => new ListItem(index, Texts.GetDescription(((IModule)page).Type))).ToList();

            cbSerialPort.Items.AddRange(SerialPort.GetPortNames());
            cbBaudRate.Items.AddRange(Texts.BaudRates);
            cbMode.SelectedIndex = UserSetting.Mode ? 1 : 0;
            cbBaudRate.Text = UserSetting.BaudRate;
            tbSerialId.Text = $"{UserSetting.SerialId}";
            tbIp.Text = UserSetting.Ip;
            tbPort.Text = $"{UserSetting.Port}";

            new Thread(CommLoop) { IsBackground = true, Name = "Modbus" }.Start();
        }

        private void FormMdtc_FormClosed(object sender, FormClosedEventArgs e)
        {
            closing = true;
        }

        #endregion

        #region - Event layout -

        /// <summary>
        /// The picked page comes to the front and is the only one monitored.
        /// </summary>
        private void lbPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int index = 0; index < Pages.Count; index++)
            {
                ((IMonitor)Pages[index]).Activate = index == lbPages.SelectedIndex;
            }
            if (lbPages.SelectedIndex >= 0)
            {
                Pages[lbPages.SelectedIndex].BringToFront();
            }
        }

        private void btConnect_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                disconnectRequest = true;
                return;
            }

            if (string.IsNullOrWhiteSpace(tbIp.Text) || !uint.TryParse(tbPort.Text, out uint port) || !byte.TryParse(tbSerialId.Text, out byte id))
            {
                lbStatus.Text = "Enter an IP address, and numbers for the port and the serial id.";
                return;
            }

            UserSetting.Mode = cbMode.SelectedIndex == 1;
            UserSetting.BaudRate = cbBaudRate.Text;
            UserSetting.SerialId = id;
            UserSetting.Ip = tbIp.Text.Trim();
            UserSetting.Port = port;
            UserSetting.SaveSettings();

            string ip = UserSetting.Ip, portName = cbSerialPort.Text;
            int baudRate = int.Parse(UserSetting.BaudRate);
            lbStatus.Text = "Connecting...";
            connectRequest = UserSetting.Mode
                ? (Func<HCommModbus>)(() => HCommModbus.OpenTcp(ip, (int)port))
                : () => HCommModbus.OpenSerial(portName, baudRate, id);
        }

        #endregion

        #region - Communication -

        /// <summary>
        /// Shows the connection state; called from the communication thread.
        /// </summary>
        private void ShowState(string status, bool isConnected)
        {
            BeginInvoke((Action)(() =>
            {
                lbStatus.Text = status;
                connected = isConnected;
                btConnect.Text = isConnected ? "Disconnect" : "Connect";
            }));
        }

        private void CommLoop()
        {
            while (!closing)
            {
                try
                {
                    Func<HCommModbus> open = Interlocked.Exchange(ref connectRequest, null);
                    if (open != null)
                    {
                        modbus = open();
                        // Each connect reads every page's parameter regions again.
                        foreach (IModule module in Pages.OfType<IModule>())
                        {
                            module.RequestState = module.MinAddress != null;
                        }
                        ShowState("Connected.", true);
                    }
                    if (disconnectRequest)
                    {
                        disconnectRequest = false;
                        Disconnect("Disconnected.");
                    }
                    while (Writes.TryDequeue(out KeyValuePair<ushort, ushort> write))
                    {
                        if (modbus == null)
                            ShowState($"Not connected: the write of {write.Value} to {write.Key} was dropped.", false);
                        else
                            modbus.WriteSingleRegister(write.Key, write.Value);
                    }
                    if (modbus != null)
                    {
                        Poll();
                    }
                }
                catch (Exception ex)
                {
                    Disconnect("Connection error: " + ex.Message);
                }
                Thread.Sleep(20);
            }
            modbus?.Close();
        }

        private void Disconnect(string status)
        {
            modbus?.Close();
            modbus = null;
            if (!closing) ShowState(status, false);
        }

        /// <summary>
        /// Reads the regions that pages requested, and the monitor regions of the page in front.
        /// </summary>
        private void Poll()
        {
            foreach (XtraUserControl page in Pages)
            {
                IModule module = (IModule)page;
                IMonitor monitor = (IMonitor)page;
                if (module.RequestState && module.MinAddress != null)
                {
                    for (int index = 0; index < module.MinAddress.Length; index++)
                        Read(module, module.MinAddress[index], module.CountAddress[index]);
                    module.RequestState = false;
                }
                if (monitor.Activate && monitor.MonitorState && monitor.MorAddress != null && DateTime.Now - monitor.RequestIntervalTime >= MonitorInterval)
                {
                    for (int index = 0; index < monitor.MorAddress.Length; index++)
                        Read(module, monitor.MorAddress[index], monitor.MorCount[index]);
                    monitor.RequestIntervalTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Reads a region in reads of at most 125 registers, handing each read to the page.
        /// </summary>
        private void Read(IModule module, int addr, int count)
        {
            for (int offset = 0; offset < count; offset += HCommModbus.MaxReadCount)
            {
                int size = Math.Min(HCommModbus.MaxReadCount, count - offset);
                ushort[] values = modbus.ReadHoldingRegisters((ushort)(addr + offset), (ushort)size);
                module.UpdateValue(addr + offset, size, values.Select(value => (int)value).ToArray());
            }
        }

        #endregion
    }
}
