/*
 * Hosts each page alone in a form with no controller behind it. Values are fed in through
 * UpdateValue, as a read would deliver them. The page's ChangedValue callback records every write
 * as an (address, value) pair in writes, which each test compares with the writes it expects.
 * Cells are edited as a user edits them: ShowEditor on a row, then a text or value for the editor,
 * then CloseEditor to validate and post it. xUnit builds a new instance for each test, so writes
 * always starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using MDTC.Modules;
using MDTC.Records;
using Xunit;

namespace MDTC.Tests
{
    /// <summary>Each page in a window of its own, its writes recorded, edited as a user edits it.</summary>
    public class PageTests
    {
        private readonly List<(int, int)> writes = new List<(int, int)>();

        /// <summary>Preset 1 in mode 1 with parameter 2 at 2.50 (limits 0.10 to 5.00), preset 3 in mode 3.</summary>
        private Form OpenAdvancedPlus(out GridControl grid, out VGridControl vgrid)
        {
            var page = new PageAdvancedPlus { ChangedValue = (addr, value) => writes.Add((addr, value)) };
            // Each array covers 60 registers, three presets of 20 with the mode at offset 0 and
            // parameter n at offset n. The values start at 650, the lower limits at 1650 and the
            // upper limits at 2650. So values[2] = 250 is preset 1's parameter 2, shown as 2.50,
            // with limits 10 and 500 giving 0.10 and 5.00. values[40] = 3 is preset 3's mode.
            int[] values = new int[60], mins = new int[60], maxes = new int[60];
            values[0] = 1;
            values[2] = 250;
            values[40] = 3;
            mins[2] = 10;
            maxes[2] = 500;
            page.UpdateValue(650, 60, values);
            page.UpdateValue(1650, 60, mins);
            page.UpdateValue(2650, 60, maxes);
            // The values are read before the window shows, as a read may come before Load.
            Form form = Ui.Host(page);
            grid = Ui.Find<GridControl>(page);
            vgrid = Ui.Find<VGridControl>(page);
            return form;
        }

        private Form OpenDriverCal(out VGridControl vgrid, string password)
        {
            var page = new PageDriverCal { ChangedValue = (addr, value) => writes.Add((addr, value)) };
            // Four registers from 0x1068: 512 at 0x1068 is what the sensor row shows. 0x03 and
            // 0xE8 land at 0x106A and 0x106B, and Save later writes them to 0x03c0 and 0x03c1.
            page.UpdateValue(0x1068, 4, new[] { 512, 37, 0x03, 0xE8 });
            Form form = Ui.Host(page);
            vgrid = Ui.Find<VGridControl>(page);
            // The password is typed into its row as a user types it, and whether Start and Save
            // show depends on it.
            vgrid.ShowEditor(Ui.Row(vgrid, "rowPassword"), 0);
            vgrid.ActiveEditor.Text = password;
            Assert.True(vgrid.CloseEditor());
            return form;
        }

        [Fact]
        public void ChangingAModeWritesItAndTheCaptionsFollow()
        {
            using (OpenAdvancedPlus(out GridControl grid, out VGridControl vgrid))
            {
                GridColumn mode = grid.MainView.Columns.First(column => column.FieldName == "Mode");
                // Row handle 1 is preset 2, whose mode lives at 650 + 20 = 670, hence the expected
                // write (670, 4).
                grid.ShowEditor(1, mode);
                grid.ActiveEditor.EditValue = 4;
                Assert.True(grid.CloseEditor());

                Assert.Equal(new[] { (670, 4) }, writes);
                // Every parameter caption, rows 1 to 14, must follow the new mode through
                // Texts.AdvancedPlusCaptions[mode, parameter].
                for (int row = 1; row <= 14; row++)
                    Assert.Equal(Texts.AdvancedPlusCaptions[4, row], vgrid.GetRowCaption(Ui.Row(vgrid, "rowParam" + row)));
                // In mode 4, parameter 5 is a check box.
                vgrid.ShowEditor(Ui.Row(vgrid, "rowParam5"), 0);
                Assert.IsType<RepositoryItemCheckEdit>(vgrid.ActiveEditor.Properties);
            }
        }

        [Fact]
        public void ATypedValueIsCheckedAgainstTheLimitsThenWrittenScaled()
        {
            using (OpenAdvancedPlus(out _, out VGridControl vgrid))
            {
                vgrid.ShowEditor(Ui.Row(vgrid, "rowParam2"), 0);
                // Each refused text keeps the editor open and sets its ErrorText. 5.5 is above the
                // upper limit 5.00. The range message is interpolated, so 0.1 and 5 take the
                // current culture's decimal separator, as the page's message does.
                var refused = new Dictionary<string, string>
                {
                    ["5.5"] = "The value is out of range." + Environment.NewLine + $"{0.1} ~ {5}",
                    ["abc"] = "Invalid format value entered.",
                    [""] = "Please enter a value.",
                };
                foreach (var typed in refused)
                {
                    vgrid.ActiveEditor.Text = typed.Key;
                    Assert.False(vgrid.CloseEditor());
                    Assert.Equal(typed.Value, vgrid.ActiveEditor.ErrorText);
                }
                // No refused text reached ChangedValue.
                Assert.Empty(writes);

                // 1.25 is written scaled by 100, so preset 1's parameter 2 at register 652 gets
                // 125, and the cell shows the value back with two decimals.
                vgrid.ActiveEditor.Text = $"{1.25}";
                Assert.True(vgrid.CloseEditor());
                Assert.Equal(new[] { (652, 125) }, writes);
                Assert.Equal($"{1.25:F2}", vgrid.GetDisplayText(Ui.Row(vgrid, "rowParam2"), 0));
            }
        }

        [Fact]
        public void TheSliderSetsAValueWithinTheLimitsAndWritesIt()
        {
            using (OpenAdvancedPlus(out _, out VGridControl vgrid))
            {
                vgrid.ShowEditor(Ui.Row(vgrid, "rowParam2"), 0);
                var editor = (PopupContainerEdit)vgrid.ActiveEditor;
                editor.ShowPopup();
                TrackBarControl trackbar = Ui.Find<TrackBarControl>(editor.Properties.PopupControl);
                // The trackbar works in raw register units: limits 10 and 500 and the current
                // value 250, not 0.10, 5.00 and 2.50.
                Assert.Equal(new[] { 10, 500, 250 }, new[] { trackbar.Properties.Minimum, trackbar.Properties.Maximum, trackbar.Value });

                trackbar.Value = 420;
                // Closing the popup writes the trackbar's value. That write is polled for, since
                // it need not have happened when Close returns.
                editor.Properties.PopupControl.DropDown.Close();

                Assert.True(Ui.WaitFor(() => writes.Count > 0));
                Assert.Equal(new[] { (652, 420) }, writes);
                // The editor shows the picked value, and posts it when it closes.
                Assert.Equal($"{4.2:F2}", editor.Text);
                // Only the last write is checked, so a second (652, 420) from posting the editor
                // is allowed.
                Assert.True(vgrid.CloseEditor());
                Assert.Equal((652, 420), writes.Last());
            }
        }

        [Fact]
        public void TheDirectionAndTheCheckBoxesWriteZeroOrOne()
        {
            using (OpenAdvancedPlus(out GridControl grid, out VGridControl vgrid))
            {
                // The direction row belongs to preset 1, at offset 19, so register 669 gets 1 for
                // Reverse.
                vgrid.ShowEditor(Ui.Row(vgrid, "rowTorqueUpDirection"), 0);
                vgrid.ActiveEditor.EditValue = "Reverse";
                Assert.True(vgrid.CloseEditor());

                // Preset 3 is in mode 3, where parameter 6 is a check box.
                grid.MainView.FocusedRowHandle = 2;
                // Handle 2 is preset 3, so parameter 6 is register 650 + 40 + 6 = 696, and true is
                // written as 1.
                vgrid.ShowEditor(Ui.Row(vgrid, "rowParam6"), 0);
                vgrid.ActiveEditor.EditValue = true;
                Assert.True(vgrid.CloseEditor());

                Assert.Equal(new[] { (669, 1), (696, 1) }, writes);
            }
        }

        [Fact]
        public void StartAndSaveShowOnlyWhileThePasswordIsRight()
        {
            using (Form form = OpenDriverCal(out VGridControl vgrid, "wrong"))
            {
                SimpleButton start = Ui.Find<SimpleButton>(form, "btStart"), save = Ui.Find<SimpleButton>(form, "btSave");
                // With a wrong password neither button shows. Typing the right one into the same
                // row shows both at once.
                Assert.False(start.Visible || save.Visible);

                vgrid.ShowEditor(Ui.Row(vgrid, "rowPassword"), 0);
                vgrid.ActiveEditor.Text = "<driver-cal-password>";
                Assert.True(vgrid.CloseEditor());
                Assert.True(start.Visible && save.Visible);
            }
        }

        [Fact]
        public void StartWritesOneTo0x100e()
        {
            using (Form form = OpenDriverCal(out _, "<driver-cal-password>"))
            {
                Ui.Find<SimpleButton>(form, "btStart").PerformClick();

                Assert.Equal(new[] { (0x100e, 1) }, writes);
            }
        }

        [Fact]
        public void SaveAsksFirstThenWritesTheOffsetBytes()
        {
            using (Form form = OpenDriverCal(out _, "<driver-cal-password>"))
            {
                SimpleButton save = Ui.Find<SimpleButton>(form, "btSave");
                // Save's confirmation is answered Cancel, which must write nothing. The OK answer
                // then writes the two offset bytes fed in at 0x106A and 0x106B, to 0x03c0 and
                // 0x03c1 in that order.
                Ui.AnswerNextBox(DialogResult.Cancel);
                save.PerformClick();
                Assert.Empty(writes);

                Ui.AnswerNextBox(DialogResult.OK);
                save.PerformClick();
                Assert.Equal(new[] { (0x03c0, 0x03), (0x03c1, 0xE8) }, writes);
            }
        }
    }
}
