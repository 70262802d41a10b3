/*
 * Drives the main window through its controls, found by type or name, against the Controller.exe
 * process that the class fixture starts once and shares among all these tests. Each test opens a
 * fresh window with WithWindow, fills the connection bar and clicks Connect. It then polls until
 * values read from the controller show on a page, or until a write shows in the registers that the
 * fixture's own connection reads. Register changes persist from test to test, so the Driver Cal
 * test puts its register back at the end.
 */
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using MDTC.Modules;
using MDTC.Records;
using Xunit;

namespace MDTC.Tests
{
    /// <summary>The main window as Main opens it, against the controller stand-in.</summary>
    public class FormMdtcTests : IClassFixture<ControllerFixture>
    {
        private readonly ControllerFixture controller;

        public FormMdtcTests(ControllerFixture controller)
        {
            this.controller = controller;
        }

        /// <summary>Runs the test on the main window as Main opens it, then closes the window.</summary>
        private static void WithWindow(System.Action<FormMdtc> test)
        {
            var form = new FormMdtc();
            form.Show();
            // Processes the messages queued by Show before the test touches any control.
            Application.DoEvents();
            try
            {
                test(form);
            }
            finally
            {
                // Runs in finally, so a failing assertion still closes the window.
                form.Close();
            }
        }

        private static void Connect(FormMdtc form, string port)
        {
            // Index 1 has to be the TCP mode, since the controller is reached through tbIp and
            // tbPort; the settings test expects UserSetting.Mode to be true after it.
            Ui.Find<ComboBox>(form, "cbMode").SelectedIndex = 1;
            Ui.Find<TextBox>(form, "tbIp").Text = "127.0.0.1";
            Ui.Find<TextBox>(form, "tbPort").Text = port;
            Ui.Find<SimpleButton>(form, "btConnect").PerformClick();
        }

        private static string Status(FormMdtc form) => Ui.Find<Label>(form, "lbStatus").Text;

        [Fact]
        public void StartShowsThePagesAndTheConnectionBar()
        {
            WithWindow(form =>
            {
                ListBox pages = Ui.Find<ListBox>(form, "lbPages");
                Assert.Equal(new[] { "Advanced Plus", "Driver Cal" }, pages.Items.Cast<ListItem>().Select(item => item.Desc));
                Assert.True(Ui.Find<PageAdvancedPlus>(form).Activate);
                Assert.False(Ui.Find<PageDriverCal>(form).Activate);
                Assert.Equal("Connect", Ui.Find<SimpleButton>(form, "btConnect").Text);
            });
        }

        [Fact]
        public void ConnectedTheControllersValuesReachAdvancedPlusAndItsWritesReachTheController()
        {
            WithWindow(form =>
            {
                Connect(form, $"{controller.Port}");
                VGridControl vgrid = Ui.Find<VGridControl>(Ui.Find<PageAdvancedPlus>(form));
                // The status label is the assertion message, so a connection error appears in the
                // test output. {2.7:F2} is formatted in the current culture, so the comparison
                // holds where the decimal separator is a comma.
                Assert.True(Ui.WaitFor(() => vgrid.GetDisplayText(Ui.Row(vgrid, "rowParam2"), 0) == $"{2.7:F2}"), Status(form));

                GridControl grid = Ui.Find<GridControl>(form);
                // By the layout PageTests expects (20 registers per preset from 650, mode first),
                // row handle 5's mode sits at 650 + 5 × 20 = 750, and that is the register read
                // back below.
                grid.ShowEditor(5, grid.MainView.Columns.First(column => column.FieldName == "Mode"));
                grid.ActiveEditor.EditValue = 2;
                Assert.True(grid.CloseEditor());
                // The register is polled through the fixture's connection, since the page's write
                // need not have reached the controller when CloseEditor returns.
                Assert.True(Ui.WaitFor(() => controller.Modbus.ReadHoldingRegisters(750, 1)[0] == 2));
            });
        }

        [Fact]
        public void DriverCalsBlockIsReadOnlyWhileItsPageIsInFront()
        {
            WithWindow(form =>
            {
                Connect(form, $"{controller.Port}");
                ListBox pages = Ui.Find<ListBox>(form, "lbPages");
                VGridControl vgrid = Ui.Find<VGridControl>(Ui.Find<PageDriverCal>(form));
                string Sensor() => vgrid.GetDisplayText(Ui.Row(vgrid, "rowSensor"), 0);
                pages.SelectedIndex = 1;
                Assert.True(Ui.WaitFor(() => Sensor() == "512"), Status(form));

                pages.SelectedIndex = 0;
                // A condition that never holds makes WaitFor just let 700 ms pass. The register
                // changes only after Driver Cal has left the front.
                Ui.WaitFor(() => false, 700);
                controller.Modbus.WriteSingleRegister(0x1068, 600);
                // For 1.5 s the sensor cell must keep showing 512: while Advanced Plus is in
                // front, the Driver Cal block is not read.
                Assert.False(Ui.WaitFor(() => Sensor() == "600", 1500));

                pages.SelectedIndex = 1;
                Assert.True(Ui.WaitFor(() => Sensor() == "600"));
                // Puts the sample value back, since every test of the class shares the controller
                // and its registers.
                controller.Modbus.WriteSingleRegister(0x1068, 512);
            });
        }

        [Fact]
        public void ConnectWithNothingListeningShowsTheErrorInTheWindow()
        {
            WithWindow(form =>
            {
                // FreePort returns a port that nothing listens on, so the connection fails. The
                // window has to stay open, with the button still offering Connect.
                Connect(form, $"{ControllerFixture.FreePort()}");

                Assert.True(Ui.WaitFor(() => Status(form).StartsWith("Connection error")), Status(form));
                Assert.True(form.Visible);
                Assert.Equal("Connect", Ui.Find<SimpleButton>(form, "btConnect").Text);
            });
        }

        [Fact]
        public void ConnectRefusesAMalformedFieldAndSavesTheGivenOnes()
        {
            WithWindow(form =>
            {
                // port always differs from the saved one and stays within 1 to 60000. For example,
                // a saved 502 gives 503 and a saved 60000 gives 1. This makes the unchanged-port
                // check below meaningful.
                uint before = UserSetting.Port, port = before % 60000 + 1;
                Ui.Find<TextBox>(form, "tbSerialId").Text = "x";
                Connect(form, $"{port}");
                // Only the serial id is malformed, yet Connect stops with this status and saves
                // none of the fields, the port included.
                Assert.StartsWith("Enter an IP address", Status(form));
                Assert.Equal(before, UserSetting.Port);

                Ui.Find<TextBox>(form, "tbSerialId").Text = "7";
                Ui.Find<ComboBox>(form, "cbBaudRate").Text = "38400";
                Connect(form, $"{port}");
                // After an accepted Connect every field is saved, including the serial id and baud
                // rate, although TCP mode is chosen.
                Assert.Equal((true, "127.0.0.1", port, (byte)7, "38400"), (UserSetting.Mode, UserSetting.Ip, UserSetting.Port, UserSetting.SerialId, UserSetting.BaudRate));
            });
        }
    }
}
