/*
 * Lets the user view and edit fifteen presets of an advanced function, each kept as twenty
 * integers that mirror three address blocks: current values from 650, minimums from 1650 and
 * maximums from 2650. UpdateValue routes incoming reads into the AdvancedPresetItem lists by block
 * and queues a refresh of both grids. The left grid lists presets and modes; focusing one binds it
 * alone to the vertical grid, whose captions, editors and bound fields are picked per mode. Edits
 * from either grid or the shared track-bar popup are turned into raw integers and reported through
 * ChangedValue. Per-row editors and popups work only after Load.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using HComm;
using MDTC.Forms;
using MDTC.Interface;
using MDTC.Records;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static MDTC.Records.Texts;

namespace MDTC.Modules
{
    public partial class PageAdvancedPlus : XtraUserControl, IModule, IMonitor
    {
        #region - Private Properties -

        /// <summary>
        /// Fifteen presets of AdvancedPresetItem.Count (20) values each fill exactly the 300
        /// entries of every CountAddress block; UpdateValue and the caption handler drop indexes at
        /// or above this.
        /// </summary>
        private const int MaxPreset = 15;

        /// <summary>
        /// Index i holds preset number i + 1, and every handler and UpdateValue converts between
        /// the two by that relation.
        /// </summary>
        private BindingList<AdvancedPresetItem> AdvancedList { get; } = new BindingList<AdvancedPresetItem>();
        /// <summary>
        /// One editor list per mode number, each with one entry per child row of catAdvanced (19),
        /// so RepItems[mode][rowIndex] gives the editor for a row; empty until Load fills it.
        /// </summary>
        private List<List<RepositoryItem>> RepItems { get; } = new List<List<RepositoryItem>>();
        /// <summary>
        /// A single popup container shared by every popup editor; QueryPopUp attaches it to
        /// whichever editor is opening, and it holds the FormLimitValue added at Load.
        /// </summary>
        private PopupContainerControl PopLimitValue { get; } = new PopupContainerControl();

        #endregion

        #region - Public Properties -

        public Pages Type { get; } = Pages.AdvancedPlus;

        /// <summary>
        /// 加值、減值功能參數區域寫入開始位置
        /// </summary>
        public ushort[] MinAddress { get; } = {
            650, 1650, 2650
        };

        /// <summary>
        /// 加值、減值功能參數區域最大可寫入筆數
        /// </summary>
        public ushort[] CountAddress { get; } = {
            300, 300, 300
        };

        /// <summary>
        /// 參數是否已經提出要求
        /// </summary>
        public bool RequestState { get; set; } = true;

        #endregion

        #region - Constructor, Destructor -

        public PageAdvancedPlus()
        {
            InitializeComponent();

            // The presets exist from the start, so values read before Load are kept.
            for (int index = 0; index < MaxPreset; index++)
            {
                // Preset numbers run 1 to 15, one more than the list index.
                AdvancedList.Add(new AdvancedPresetItem(index + 1));
            }
        }

        #endregion

        #region - Load -

        private void PageAdvancedPlus_Load(object sender, EventArgs e)
        {
            // The focused-row handler then binds the focused preset into the vertical grid.
            gcAdvanced.DataSource = AdvancedList;

            // Both popup handlers look this FormLimitValue up and read its first TrackBarControl
            // by index.
            PopLimitValue.Controls.Add(new FormLimitValue());

            // Each mode text is wrapped with its position in AdvancedPlusTypes; RepItems below is
            // indexed by the same mode number, so it needs one list for every entry here.
            repAdvMode.DataSource = AdvancedPlusTypes.Select((mode, index) => new ListItem(index, mode)).ToList();

            /// 設定參數ItemList對應表
            RepItems.Add(new List<RepositoryItem> {
                repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repCommon1, repCommon2, repCommon3, repCommon4, repCommon5,
            });
            // Every list ends with the same five repCommon editors for the free-reverse and
            // torque-up rows (row indexes 14 to 18); only the first fourteen rows differ by mode,
            // with the read-only repNull spin editor on rows a mode leaves unused.
            RepItems.Add(new List<RepositoryItem> {
                repClamp1, repClamp2, repClamp3, repClamp4, repClamp5, repClamp6, repClamp7, repClamp8, repClamp9, repClamp10, repClamp11, repNull, repNull, repNull, repCommon1, repCommon2, repCommon3, repCommon4, repCommon5
            });
            RepItems.Add(new List<RepositoryItem> {
                repPrev1, repPrev2, repPrev3, repPrev4, repPrev5, repPrev6, repPrev7, repPrev8, repPrev9, repPrev10, repPrev11, repNull, repNull, repNull, repCommon1, repCommon2, repCommon3, repCommon4, repCommon5
            });
            // Row 5 (rowParam6) gets the check editor repThread6 here, matching the switch to
            // Param6Bool for mode 3 in CustomRecordCellEdit.
            RepItems.Add(new List<RepositoryItem> {
                repThread1, repThread2, repThread3, repThread4, repThread5, repThread6, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repCommon1, repCommon2, repCommon3, repCommon4, repCommon5
            });
            // Row 4 (rowParam5) gets the check editor repEng5, matching the switch to Param5Bool
            // for mode 4.
            RepItems.Add(new List<RepositoryItem> {
                repEng1, repEng2, repEng3, repEng4, repEng5, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repNull, repCommon1, repCommon2, repCommon3, repCommon4, repCommon5
            });

            // Only popup editors get the handlers; repNull and the check and combo editors fail
            // the type test.
            foreach (var item in RepItems.SelectMany(items => items))
            {
                if (item is RepositoryItemPopupContainerEdit repItem)
                {
                    // repCommon1 to repCommon4 appear in all five lists, so removing before adding
                    // leaves each editor with one subscription instead of five, and a second Load
                    // adds none.
                    repItem.QueryPopUp -= repItem_QueryPopUp; repItem.QueryResultValue -= repItem_QueryResultValue;

                    repItem.QueryPopUp += repItem_QueryPopUp; repItem.QueryResultValue += repItem_QueryResultValue;
                }
            }
        }

        #endregion

        #region - Event layout -

        /// <summary>
        /// GridView行焦點改變時事件
        /// </summary>
        private void gvAdvanced_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
            {
                return;
            }

            // The vertical grid shows a single record, the focused preset itself, so its edits
            // write straight into that AdvancedPresetItem through its bound properties.
            gcAdvancedValue.DataSource = new List<AdvancedPresetItem> { preset };
            gcAdvancedValue.Refresh();
        }

        /// <summary>
        /// GridView儲存格值改變時事件
        /// </summary>
        private void gvAdvanced_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
            {
                return;
            }

            // Mode is entry 0 of a preset, so its address is the preset's base: preset 3 gives 650
            // + 2 * 20 = 690.
            int addr = MinAddress[0] + (preset.Preset - 1) * AdvancedPresetItem.Count;
            int value = AdvancedList[e.RowHandle].Mode;

            ChangedValue?.Invoke((ushort)addr, (ushort)value);

            // Redrawing the vertical grid reruns the caption and editor handlers for the new mode
            // and shows the stored values scaled by the new mode's digits.
            gcAdvancedValue.Refresh();
        }

        /// <summary>
        /// VGridView儲存格值改變時事件
        /// </summary>
        private void gcAdvancedValue_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
            {
                return;
            }

            // Child row indexes start at 0 for rowParam1 while Values[0] is the mode, hence the +
            // 1: rowParam3 in preset 2 gives 650 + 1 * 20 + 3 = 673.
            int paramIndex = e.Row.Index + 1;
            int presetIndex = preset.Preset - 1;
            int addr = MinAddress[0] + presetIndex * AdvancedPresetItem.Count + paramIndex;
            // The bound setter has already stored the raw, scaled integer, so that is what is
            // sent, not the displayed number.
            int value = preset.Values[paramIndex];

            ChangedValue?.Invoke((ushort)addr, (ushort)value);
        }

        /// <summary>
        /// VGridView列標題繪圖時事件
        /// </summary>
        private void gcAdvancedValue_CustomDrawRowHeaderCell(object sender, CustomDrawRowHeaderCellEventArgs e)
        {
            int activeRowIndex = gvAdvanced.FocusedRowHandle;
            // rowPreset and catAdvanced have no parent row and keep their designer captions; only
            // child rows are renamed.
            int itemRowIndex = e.Row.ParentRow != null ? e.Row.Index : -1;
            if (activeRowIndex < 0 || activeRowIndex >= MaxPreset || itemRowIndex < 0)
            {
                return;
            }

            // Captions come from the table by the focused preset's mode and value index, so the
            // same row reads differently per mode.
            e.Caption = AdvancedPlusCaptions[AdvancedList[activeRowIndex].Mode, itemRowIndex + 1];
        }

        /// <summary>
        /// VGridView列編輯器更改時事件
        /// </summary>
        private void gcAdvancedValue_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            // Before Load fills RepItems the grid keeps its default editors.
            if (RepItems.Count == 0)
            {
                return;
            }

            if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
            {
                return;
            }

            if (e.Row.ParentRow == null)
            {
                return;
            }

            int activeMode = preset.Mode;
            int rowIndex = e.Row.Index;
            // The mode number indexes RepItems directly, so it must be 0 to 4, the lists built in
            // Load.
            e.RepositoryItem = RepItems[activeMode][rowIndex];

            // The two rows that become check boxes in modes 3 and 4 are rebound to the bool views
            // of the same value; in other modes they use the scaled double view.
            rowParam6.Properties.FieldName = activeMode == 3 ? "Param6Bool" : "Param6";
            rowParam5.Properties.FieldName = activeMode == 4 ? "Param5Bool" : "Param5";
        }

        /// <summary>
        /// VGridView儲存格驗證編輯值時時間
        /// </summary>
        private void gcAdvancedValue_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
            {
                return;
            }

            if (!(sender is VGridControl vgrid))
            {
                return;
            }

            // The exact type test means only the popup editors are range-checked here; spin, check
            // and combo editors pass through.
            var repItem = gcAdvancedValue.ActiveEditorViewInfo.Item;
            if (repItem == null || repItem.GetType() != typeof(RepositoryItemPopupContainerEdit))
            {
                return;
            }

            int presetIndex = preset.Preset - 1;
            // The vertical grid's focused row plus one gives the value index, as in the other
            // handlers.
            int paramIndex = vgrid.FocusedRow.Index + 1;

            if (!string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                if (double.TryParse($"{e.Value}", out double inputValue))
                {
                    int mode = AdvancedList[presetIndex].Mode;
                    // Input is in display units and the limits are raw, so the input is scaled
                    // first: with a digit of 100, 1.25 becomes 125 and passes against limits 0 and
                    // 500, while 6 becomes 600 and fails with the range shown as 0 ~ 5.
                    double offset = AdvancedPlusDigit[mode, paramIndex];
                    double val = inputValue * offset;

                    if (val >= AdvancedList[presetIndex].MinValues[paramIndex] &&
                        val <= AdvancedList[presetIndex].MaxValues[paramIndex])
                    {
                        // In range: e.Valid stays as it was and the value is accepted.
                        return;
                    }
                    else
                    {
                        e.ErrorText = "The value is out of range." + Environment.NewLine +
                                      $"{AdvancedList[presetIndex].MinValues[paramIndex] / offset} ~ " +
                                      $"{AdvancedList[presetIndex].MaxValues[paramIndex] / offset}";
                    }
                }
                else
                {
                    e.ErrorText = "Invalid format value entered.";
                }
            }
            else
            {
                e.ErrorText = "Please enter a value.";
            }

            // Each branch that set ErrorText reaches here and rejects the value.
            e.Valid = false;
        }

        /// <summary>
        /// 當數值編輯項目按下按鈕時事件
        /// </summary>
        private void repItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is PopupContainerEdit repItem))
            {
                return;
            }

            // Attached on each open, so every popup editor shows the same FormLimitValue instance.
            repItem.Properties.PopupControl = PopLimitValue;

            if (repItem.Properties.PopupControl?.Controls.OfType<FormLimitValue>().FirstOrDefault() is FormLimitValue popup)
            {
                PopupContainerControl container = repItem.Properties.PopupControl;

                // Fixed 250 by 55 popup with no resize grip or close button.
                container.AutoSize = false;
                container.MinimumSize = new Size(250, 55);
                container.Size = container.MinimumSize;
                container.PopupContainerProperties.PopupSizeable = false;
                container.PopupContainerProperties.ShowPopupCloseButton = false;

                if (popup.Controls.OfType<TrackBarControl>().ToList()[0] is TrackBarControl trackbar)
                {
                    if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
                    {
                        return;
                    }

                    var properties = trackbar.Properties;
                    int paramIndex = gcAdvancedValue.FocusedRow.Index + 1;
                    double offset = AdvancedPlusDigit[preset.Mode, paramIndex];

                    // The popup gets the digit of the focused row's value; the track bar itself
                    // works in raw units.
                    popup.Offset = offset;

                    /// 設定極限值
                    while (properties.Minimum != preset.MinValues[paramIndex] ||
                           properties.Maximum != preset.MaxValues[paramIndex])
                    {
                        // Both bounds are assigned again until both read back as the preset's raw
                        // limits, so a bound altered while the other still held its old value is
                        // set once more.
                        properties.Minimum = preset.MinValues[paramIndex];
                        properties.Maximum = preset.MaxValues[paramIndex];
                    }

                    /// 設定最小/最大值
                    properties.Labels.Clear();
                    // End labels show the limits in display units: raw limits 0 and 500 with digit
                    // 100 read 0 and 5.
                    properties.Labels.Add(new TrackBarLabel($"{properties.Minimum / offset}", properties.Minimum));
                    properties.Labels.Add(new TrackBarLabel($"{properties.Maximum / offset}", properties.Maximum));
                    // Steps are tenths and halves of the raw range by integer division: a range of
                    // 500 gives ticks and small steps of 50 and large steps of 250.
                    properties.TickFrequency = (properties.Maximum - properties.Minimum) / 10;
                    properties.SmallChange = (properties.Maximum - properties.Minimum) / 10;
                    properties.LargeChange = (properties.Maximum - properties.Minimum) / 2;

                    /// 設定目前值
                    try
                    {
                        // The editor's value is in display units, so it is scaled back to raw and
                        // rounded by Convert.ToInt32; empty text starts the bar at the minimum.
                        trackbar.Value = !string.IsNullOrWhiteSpace(repItem.Text) ? Convert.ToInt32(Convert.ToDouble(repItem.EditValue) * offset) : properties.Minimum;
                    }
                    catch (Exception)
                    {
                        // Any exception from converting or assigning also starts the bar at the
                        // minimum.
                        trackbar.Value = properties.Minimum;
                    }
                }
            }
        }

        /// <summary>
        /// 當數值編輯項目結果傳回時事件
        /// </summary>
        private void repItem_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (!(sender is PopupContainerEdit repItem))
            {
                return;
            }

            if (repItem.Properties.PopupControl?.Controls.OfType<FormLimitValue>().FirstOrDefault() is FormLimitValue popup)
            {
                if (popup.Controls.OfType<TrackBarControl>().ToList()[0] is TrackBarControl trackbar)
                {
                    if (!(gvAdvanced.GetFocusedRow() is AdvancedPresetItem preset))
                    {
                        return;
                    }

                    int presetIndex = preset.Preset - 1;
                    int paramIndex = gcAdvancedValue.FocusedRow.Index + 1;

                    // The track-bar position is already raw, so it is stored directly without the
                    // scaling setter.
                    preset.Values[paramIndex] = trackbar.Value;

                    // Same address rule as a cell edit: base 650, 20 per preset, plus the value
                    // index.
                    var address = presetIndex * AdvancedPresetItem.Count + MinAddress[0] + paramIndex;

                    ChangedValue?.Invoke((ushort)address, (ushort)preset.Values[paramIndex]);

                    // The scaled value is returned to the editor, so it shows and posts what was sent.
                    e.Value = preset.Values[paramIndex] / AdvancedPlusDigit[preset.Mode, paramIndex];
                }
            }
        }

        #endregion

        #region - Public Event -

        /// <summary>
        /// Receives an address and raw value for each edit; with no subscriber, edits only change
        /// the local lists.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        #endregion

        public ushort[] MorAddress { get; }

        public ushort[] MorCount { get; }

        public bool Activate { get; set; }

        public bool MonitorState { get; set; }

        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// 高級功能整體設定值監視項目的設定值更新
        /// </summary>
        /// <param name="addr">讀取/寫入的起始端位</param>
        /// <param name="count">讀取/寫入的數量</param>
        /// <param name="values">讀取/寫入的數值陣列</param>
        public void UpdateValue(int addr, int count, int[] values)
        {
            for (int index = 0; index < count; index++)
            {
                int value = values[index];

                // The block is chosen by the start address alone, so every entry of a read is
                // stored in the block where the read begins.
                if (addr >= MinAddress[0] && addr < MinAddress[0] + CountAddress[0])
                {
                    /// 高級功能組數,組內索引
                    int presetIndex, paramIndex;

                    var normAddress = addr - MinAddress[0];
                    // Each entry's position is its offset from the block start: a read at 690 with
                    // count 20 fills preset index 2, value indexes 0 to 19.
                    presetIndex = (normAddress + index) / AdvancedPresetItem.Count;
                    paramIndex = (normAddress + index) % AdvancedPresetItem.Count;

                    if (presetIndex < 0 || presetIndex >= MaxPreset || paramIndex < 0 || paramIndex >= AdvancedPresetItem.Count)
                    {
                        // An entry past the fifteenth preset ends the whole update at once,
                        // skipping the refresh below as well.
                        return;
                    }

                    var advanced = AdvancedList[presetIndex];
                    advanced.Values[paramIndex] = value;
                }
                else if (addr >= MinAddress[1] && addr < MinAddress[1] + CountAddress[1])
                {
                    /// 高級功能最小值設定顯示組數,組內索引
                    int presetIndex, paramIndex;

                    // Minimum limits use the same layout, 20 per preset, from 1650;
                    // ValidatingEditor and the popup compare raw input against them.
                    var normAddress = addr - MinAddress[1];
                    presetIndex = (normAddress + index) / AdvancedPresetItem.Count;
                    paramIndex = (normAddress + index) % AdvancedPresetItem.Count;

                    if (presetIndex < 0 || presetIndex >= MaxPreset || paramIndex < 0 || paramIndex >= AdvancedPresetItem.Count)
                    {
                        return;
                    }

                    var advanced = AdvancedList[presetIndex];
                    advanced.MinValues[paramIndex] = value;
                }
                else if (addr >= MinAddress[2] && addr < MinAddress[2] + CountAddress[2])
                {
                    /// 高級功能最大值設定顯示組數,組內索引
                    int presetIndex, paramIndex;

                    // Maximum limits follow the same layout from 2650.
                    var normAddress = addr - MinAddress[2];
                    presetIndex = (normAddress + index) / AdvancedPresetItem.Count;
                    paramIndex = (normAddress + index) % AdvancedPresetItem.Count;

                    if (presetIndex < 0 || presetIndex >= MaxPreset || paramIndex < 0 || paramIndex >= AdvancedPresetItem.Count)
                    {
                        return;
                    }

                    var advanced = AdvancedList[presetIndex];
                    advanced.MaxValues[paramIndex] = value;
                }
            }

            /// 刷新控制器
            if (IsHandleCreated)
            {
                // Refreshes are posted with BeginInvoke to the controls' own thread and only once
                // a handle exists; values stored earlier show when the grids bind at Load.
                gcAdvanced.BeginInvoke((Action)(() => gcAdvanced.RefreshDataSource()));
                gcAdvancedValue.BeginInvoke((Action)(() => gcAdvancedValue.RefreshDataSource()));
            }
        }

        #region - Advanced Preset Item -

        /// <summary>
        /// 高級功能設定值項目類別
        /// </summary>
        private class AdvancedPresetItem
        {
            public AdvancedPresetItem(int no)
            {
                Preset = no;

                // All three lists start as 20 zeros, so every indexer below is valid for a new
                // preset.
                Values.AddRange(new int[Count - Values.Count]);
                MinValues.AddRange(new int[Count - MinValues.Count]);
                MaxValues.AddRange(new int[Count - MaxValues.Count]);
            }

            #region - Private Properties -

            public int Preset { get; }

            public List<int> Values { get; } = new List<int>();
            public List<int> MinValues { get; } = new List<int>();
            public List<int> MaxValues { get; } = new List<int>();

            #endregion

            #region - Public Properties -

            /// <summary>
            /// Number of values per preset, and the stride between presets in each address block.
            /// </summary>
            public static int Count { get; } = 20;


            #endregion

            #region - Public Method -

            public List<int> GetValues()
            {
                // Returns the live list, so a caller's changes change this preset.
                return Values;
            }

            public void SetValues(IEnumerable<int> values)
            {
                // Keeps whatever length it is given; the properties below index up to entry 19.
                Values.Clear();
                Values.AddRange(values);
            }

            #endregion

            #region - Public Property for BindingList -

            /// <summary>
            /// Every scaled property below looks its digit up by this mode, so changing the mode
            /// changes how the same raw values display.
            /// </summary>
            public int Mode { get => Values[0]; set => Values[0] = value; }
            /// <summary>
            /// Reads divide the raw entry by the mode's digit and writes multiply and round back:
            /// raw 500 with digit 100 shows 5.
            /// </summary>
            public double Param1 { get => Values[1] / AdvancedPlusDigit[Mode, 1]; set => Values[1] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 1]); }
            public double Param2 { get => Values[2] / AdvancedPlusDigit[Mode, 2]; set => Values[2] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 2]); }
            public double Param3 { get => Values[3] / AdvancedPlusDigit[Mode, 3]; set => Values[3] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 3]); }
            public double Param4 { get => Values[4] / AdvancedPlusDigit[Mode, 4]; set => Values[4] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 4]); }
            public double Param5 { get => Values[5] / AdvancedPlusDigit[Mode, 5]; set => Values[5] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 5]); }
            /// <summary>
            /// True only for a raw 1; writes 1 or 0 into the same entry as Param5.
            /// </summary>
            public bool Param5Bool { get => Values[5] == 1; set => Values[5] = value ? 1 : 0; }
            public double Param6 { get => Values[6] / AdvancedPlusDigit[Mode, 6]; set => Values[6] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 6]); }
            public bool Param6Bool { get => Values[6] == 1; set => Values[6] = value ? 1 : 0; }
            public double Param7 { get => Values[7] / AdvancedPlusDigit[Mode, 7]; set => Values[7] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 7]); }
            public double Param8 { get => Values[8] / AdvancedPlusDigit[Mode, 8]; set => Values[8] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 8]); }
            public double Param9 { get => Values[9] / AdvancedPlusDigit[Mode, 9]; set => Values[9] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 9]); }
            public double Param10 { get => Values[10] / AdvancedPlusDigit[Mode, 10]; set => Values[10] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 10]); }
            public double Param11 { get => Values[11] / AdvancedPlusDigit[Mode, 11]; set => Values[11] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 11]); }
            public double Param12 { get => Values[12] / AdvancedPlusDigit[Mode, 12]; set => Values[12] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 12]); }
            public double Param13 { get => Values[13] / AdvancedPlusDigit[Mode, 13]; set => Values[13] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 13]); }
            public double Param14 { get => Values[14] / AdvancedPlusDigit[Mode, 14]; set => Values[14] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 14]); }
            public double FreeReverseSpeed { get => Values[15] / AdvancedPlusDigit[Mode, 15]; set => Values[15] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 15]); }
            public double FreeReverseAngle { get => Values[16] / AdvancedPlusDigit[Mode, 16]; set => Values[16] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 16]); }
            public double TorqueUpAfterSpeed { get => Values[17] / AdvancedPlusDigit[Mode, 17]; set => Values[17] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 17]); }
            public double TorqueUpAfterAngle { get => Values[18] / AdvancedPlusDigit[Mode, 18]; set => Values[18] = Convert.ToInt32(value * AdvancedPlusDigit[Mode, 18]); }
            /// <summary>
            /// Raw entry 19 is cast to DirectionTypes with no scaling.
            /// </summary>
            public DirectionTypes TorqueUpAfterDirection { get => (DirectionTypes)Values[19]; set => Values[19] = (int)value; }

            #endregion
        }
        #endregion
    }
}
