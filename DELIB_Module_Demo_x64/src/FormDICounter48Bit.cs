/*
 * Shows up to eight channels of a 48-bit counter module and lets the user set each channel's mode,
 * sub-mode and input filter through DeLib calls. UI handlers never touch the hardware themselves:
 * each one queues an EventAction in EventActionList. SubformTask is called on every main timer
 * tick; it runs the queued actions first and then polls the counters, writing text back through
 * DT_FormUtils.ThreadInvoke. The queued actions and the poll share cfgChannelStart, cfgLoopEnd and
 * global_mode, and nothing reaches the hardware per channel until a channel area has been chosen.
 * The mode and filter selectors, and the sub-mode selector in most modes, pair each visible item
 * with a uint CounterMode value held in a parallel list.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DeLib;
using static DT;
using theDelib;

public class FormDICounter48Bit : Form
{
    public const string MSG_ERROR_DEFAULT_WRITE = "Error: Default mode write to EEPROM";
    public const string MSG_OK_DEFAULT_WRITE = "Default mode written to EEPROM";
    public const string MSG_ERROR_EEPROM_WRITE = "Error: Mode write to EEPROM";
    public const string MSG_OK_EEPROM_WRITE = "Current mode written to EEPROM";
    public const string MSG_ERROR_MODE_READ = "Error: Read MODE";

    /// <summary>
    /// This sets the row count per form and the size of the control arrays, so it must match the
    /// eight designer rows.
    /// </summary>
    public const int MAX_CH_PER_FORM = 8;
    /// <summary>
    /// SubformTask compares these against the main timer with modulo, so they only work as
    /// multiples of its tick.
    /// </summary>
    public const int SUBFORMTASK_EVENT_TIMER_MS = 100;	//100ms Re-Load
    public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;	//100ms Re-Load

    // Attributes
    private uint handle;
    /// <summary>
    /// Receives the error text that DELIB_UTILITIES.IsErrorLog reports after each mode-set and
    /// latch call.
    /// </summary>
    private Log log;
    private Module module;		//for direct access to DeLib
    // Handling of events and actions to other threads
    public BlockingCollection<EventAction> EventActionList;
    // Attributes that stores the config
    private uint cfgChannelCount;
    /// <summary>
    /// First hardware channel of the shown area. Row i always maps to channel i + cfgChannelStart
    /// in every hardware call.
    /// </summary>
    private uint cfgChannelStart;
    /// <summary>
    /// Number of active rows, from 0 to MAX_CH_PER_FORM. It bounds every per-channel loop over the
    /// hardware.
    /// </summary>
    private uint cfgLoopEnd;
    /// <summary>
    /// Mode value last written by EventSetModeSubModeFilter. It keeps its default 0 until the first
    /// write, and SubFormTaskMeasure changes a text box only when this matches one of its cases.
    /// </summary>
    private uint global_mode;

    private Button button_write_eeprom;
    private ComboBox comboBox_ChannelArea;
    private Label label_Namearea;
    private Button button_write_eeprom_default;
    private Label label_Name0;
    private Label label_Name2;
    private Label label_Name1;
    private Label label_Name3;
    private Label label_Name4;
    private Label label_Name5;
    private Label label_Name6;
    private Label label_Name7;
    private Label label_counter_1;
    private Label label_latched_1;
    private TextBox textBox_Value0;
    private TextBox textBox_Value1;
    private TextBox textBox_Value2;
    private TextBox textBox_Value3;
    private TextBox textBox_Value4;
    private TextBox textBox_Value5;
    private TextBox textBox_Value6;
    private TextBox textBox_Value7;
    private TextBox textBox_ValueLatched0;
    private TextBox textBox_ValueLatched1;
    private TextBox textBox_ValueLatched2;
    private TextBox textBox_ValueLatched3;
    private TextBox textBox_ValueLatched4;
    private TextBox textBox_ValueLatched5;
    private TextBox textBox_ValueLatched6;
    private TextBox textBox_ValueLatched7;
    private Label label_line_2;
    private GroupBox DICounter48;
    private Button button_latch_cnt;
    private ComboBox comboBox_Mode;
    private ComboBox comboBox_Filter;
    private Label label_filter;
    private Label label_sub_mode;
    private Label label_mode;
    private ComboBox comboBox_SubMode;
    private Button button_reset;
    private Label label_unit_ch7;
    private Label label_unit_ch6;
    private Label label_unit_ch5;
    private Label label_unit_ch4;
    private Label label_unit_ch3;
    private Label label_unit_ch1;
    private Label label_unit_ch2;
    private Label label_unit_ch0;
    // Array
    private Label[] arrayLabelNames = new Label[MAX_CH_PER_FORM];
    /// <summary>
    /// Slot i of each array holds the control whose designer name ends in i, filled by
    /// GUIGetReferences. The arrays are indexed by row, never by hardware channel.
    /// </summary>
    private TextBox[] arraytextBox_Value = new TextBox[MAX_CH_PER_FORM];
    private TextBox[] arraytextBox_ValueLatched = new TextBox[MAX_CH_PER_FORM];
    //
    private List<uint> comboVal_Mode = new List<uint>();
    /// <summary>
    /// Holds the CounterMode values that match the sub-mode items one to one. In periodic-time mode
    /// it stays empty, because the unit items are added without values.
    /// </summary>
    private List<uint> comboVal_SubMode = new List<uint>();
    private List<uint> comboVal_Filter = new List<uint>();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="_module">The module.</param>
    /// <param name="_log">The log.</param>
    /// <param name="_channel_count">The number of channels.</param>
    public FormDICounter48Bit(Module _module, Log _log, uint _channel_count)
    {
        // The designer controls must exist before GUIGetReferences looks them up by name.
        this.InitializeComponent();
        //
        this.module = _module;
        this.log = _log;
        this.cfgChannelCount = _channel_count;
        // The handle is read once here, and every DeLib call in this form uses this stored copy.
        this.handle = module.MS_handle;
        // The queue is created before the combo boxes are filled below, because their
        // SelectedIndexChanged handlers add to it.
        this.EventActionList = new BlockingCollection<EventAction>();
        // This stays 0 until a channel area is chosen, so the measure, mode, latch and save loops
        // do nothing before that.
        this.cfgLoopEnd = 0;
        
        // Get references
        this.GUIGetReferences();
        // Filling the ComboBoxes with value
        FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);
        // The mode list is filled before the filter list, and guiComboBoxModeInit also builds the
        // sub-mode list for the default mode.
        guiComboBoxModeInit();
        guiComboBoxFilterInit();

        // The group box title gets the channel count appended, for example "(CH 16)".
        this.DICounter48.Text = "Digital Input 48-Bit Counter (CH " + cfgChannelCount.ToString() + ")";
        this.Size = DT.SIZE_SUB_FORM;
    }

    /// <summary>
    /// Both checks use FormMain.MainThreadTimerMS. While both periods are 100 ms they fire on the
    /// same ticks, and the queued actions run before the poll, so a new area or mode is already set
    /// when the values are read.
    /// </summary>
    public void SubformTask()
    {
        // Queued actions run only on ticks that are a multiple of SUBFORMTASK_EVENT_TIMER_MS. Each
        // is taken out of the queue as it runs, so each action runs once.
        if ( FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0 )
        {
            // Handle Actions, including actions queued during this pass
            EventAction queued;
            // TryTake returns false at once when the queue is empty, so the loop never blocks the
            // caller.
            while (this.EventActionList.TryTake(out queued))
            {
                // The delegate runs on the thread that calls SubformTask, which is why each action
                // does its own ThreadInvoke for UI access. An exception here leaves the remaining
                // actions queued for a later matching tick.
                queued.action();
            }
        }
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0)
        {
            SubFormTaskMeasure();
        }
    }

    /// <summary>
    /// This function will be called cyclically from MainForm
    /// </summary>
    private void SubFormTaskMeasure()
    {
        uint subMode = 0;

        subMode = DT_FormUtils.ControlAndList_GetIndex(this.comboBox_SubMode, this.comboVal_SubMode);

        // Row i reads hardware channel i + cfgChannelStart. For example, start 8 with 4 active
        // rows reads channels 8 to 11.
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            // Each channel is read once per pass, and the one value is formatted by whichever case
            // matches global_mode.
            uint value = DeLib.DeLibNET.DapiCnt48CounterGet32(this.handle, i + cfgChannelStart);

            // A global_mode that matches no case leaves the row's text box unchanged.
            switch (this.global_mode)
            {
                case (uint)CounterMode.READ_RISINGEDGE:
                case (uint)CounterMode.READ_RISINGEDGE_X2:
                // The first three modes show the raw 32-bit count in hex.
                case (uint)CounterMode.READ_RISINGEDGE_X4: DT_FormUtils.ThreadInvoke(arraytextBox_Value[i], () => arraytextBox_Value[i].Text = value.ToString("X"));
                    break;
                case (uint)CounterMode.USER_PERIODIC_TIME:
                    double val = 0.0;
                    DT_FormUtils.ThreadInvoke(this, () =>
                    {
                        // The unit index is read on the form's thread, because this method runs
                        // from the cyclic task and not from the UI thread.
                        switch (comboBox_SubMode.SelectedIndex)
                        {
                            case 0: 
                                // The sec case divides the raw count by 1E+08, so the min, msec
                                // and usec cases scale from there. Example: 50,000,000 gives 0.5
                                // sec, 0.00833 min, 500 msec and 500,000 usec.
                                val = (float)value / 1E+08F / 60F;
                                break; //min
                            case 1:
                                // Casting to float keeps 24 bits of mantissa, so counts above
                                // 16,777,216 are rounded before scaling. For example, 100,000,000
                                // counts gives 1.000 sec.
                                val = (float)value / 1E+08F;
                                break; //sec
                            case 2: 
                                val = (float)value / 1E+08F * 1000F;
                                break; //msec
                            case 3: 
                                val = (float)value / 1E+08F * 1000F * 1000F;
                                break; //usec
                        }
                    });
                    // val is only set inside the ThreadInvoke above, so this line shows whatever
                    // that call has stored by now.
                    DT_FormUtils.ThreadInvoke(arraytextBox_Value[i], () => arraytextBox_Value[i].Text = val.ToString("0.000"));
                    break;
                case (uint)CounterMode.USER_FREQUENCY:
                    // The raw count is shown in decimal, and EventSetModeSubModeFilter sets the
                    // unit label to Hz.
                    DT_FormUtils.ThreadInvoke(arraytextBox_Value[i], () => arraytextBox_Value[i].Text = value.ToString());
                    break;
                case (uint)CounterMode.USER_PWM:
                    // The product is computed in uint, so with a count above 42949672
                    // (uint.MaxValue / 100) the multiply wraps in the default unchecked context
                    // before the divide. Example: 32768 * 100 / 65535 = 50.
                    value = value * 100 / 65535;
                    DT_FormUtils.ThreadInvoke(arraytextBox_Value[i], () => arraytextBox_Value[i].Text = value.ToString());
                    break;
            }
        }
    }

    /// <summary>
    /// Runs from the queue after an area choice. It sets the start channel and row count, then
    /// rewrites names, visibility and text for all eight rows.
    /// </summary>
    private void EventSetChannelStart_Count(uint channelStart, uint ChannelCount)
    {
        // Config
        cfgChannelStart = channelStart;
        cfgChannelCount = ChannelCount;
        cfgLoopEnd = MAX_CH_PER_FORM;
        // This limits the visible rows to the channels left after the start channel. Example: 20
        // channels with start 16 gives 4 rows; with start 8 it stays at 8.
        if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart))
        {
            cfgLoopEnd = cfgChannelCount - cfgChannelStart;
        }
        //
        string t;
        //
        bool vis;
        // The loop covers all MAX_CH_PER_FORM rows, not just cfgLoopEnd, so rows past the last
        // channel are hidden rather than left showing an earlier area.
        for (int i = 0; i < MAX_CH_PER_FORM; i++)
        {
            // Access to Form through Thread
            t = FormConfigIONamesUtils.GetChannelName((uint)DT.Module_ChannelType.DI, (uint)(i + cfgChannelStart));
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => arrayLabelNames[i].Text = t);
            if (i < cfgLoopEnd)
                vis = true;
            else
                vis = false;
            //
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => arrayLabelNames[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraytextBox_Value[i], () => arraytextBox_Value[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueLatched[i], () => arraytextBox_ValueLatched[i].Visible = vis);
            if (vis)
            {
                // This clears only the visible rows, so old values do not show after a channel
                // area change.
                DT_FormUtils.ThreadInvoke(arraytextBox_Value[i], () => arraytextBox_Value[i].Text = "");
                DT_FormUtils.ThreadInvoke(arraytextBox_ValueLatched[i], () => arraytextBox_ValueLatched[i].Text = "");
            }
        }

        // Latch feature can be hidden in the configuration
        if ((module.MS_io_config.SW_Feature_1 & (uint)DIODIO48_FEAT_1_SW_Config.COUNTER48_ALTERNATE_DISPLAY_OF_LATCHED_VALUE) != 0)
            vis = true;
        else
            vis = false;
        //
        DT_FormUtils.ThreadInvoke(label_latched_1, () =>label_latched_1.Visible = vis);
        DT_FormUtils.ThreadInvoke(button_latch_cnt, () =>button_latch_cnt.Visible = vis);

        for (int i = 0; i < MAX_CH_PER_FORM; i++)
        {
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueLatched[i], () => arraytextBox_ValueLatched[i].Visible = vis);
        }
    }

    /// <summary>
    /// Reads the three selectors, stores the mode, writes one combined mode word to every active
    /// channel, and then sets each row's unit label.
    /// </summary>
    private void EventSetModeSubModeFilter()
    {
        uint mode = 0;
        string unit;

        // The switch below compares the result with CounterMode constants, so it must be the value
        // from comboVal_Mode and not the position in the list.
        mode = DT_FormUtils.ControlAndList_GetIndex(this.comboBox_Mode, this.comboVal_Mode);
        uint subMode = DT_FormUtils.ControlAndList_GetIndex(this.comboBox_SubMode, this.comboVal_SubMode);
        uint filter = 0;
        filter = DT_FormUtils.ControlAndList_GetIndex(this.comboBox_Filter, this.comboVal_Filter);

        // This stores the value from the mode list, not the visible index. SubFormTaskMeasure uses
        // it to pick the display format.
        global_mode = mode;
        // Filter, mode and sub-mode are joined into one mode word with OR. This works only while
        // their values use separate bits; overlapping values would merge without any error.
        uint filter_or_mode_or_submode = (filter | mode | subMode);

        unit = "";
        // The unit only changes the label next to each value. SubFormTaskMeasure does the number
        // formatting on its own, based on global_mode.
        switch (mode)
        {
            case (uint)CounterMode.READ_RISINGEDGE:
            case (uint)CounterMode.READ_RISINGEDGE_X2:
            case (uint)CounterMode.READ_RISINGEDGE_X4: unit = "";
                break;
            // This reads the sub-mode text as the unit and goes through the form's thread because
            // it touches the combo box.
            case (uint)CounterMode.USER_PERIODIC_TIME: DT_FormUtils.ThreadInvoke(this, () => unit = this.comboBox_SubMode.Items[this.comboBox_SubMode.SelectedIndex].ToString());
                break;
            case (uint)CounterMode.USER_FREQUENCY: 
                unit = "Hz";
                break;
            case (uint)CounterMode.USER_PWM: unit = "%"; 
                break;
            default: unit = "";
                break;
        }

        // With cfgLoopEnd at 0 nothing is written. A mode chosen before any area is picked reaches
        // the hardware only when the mode, sub-mode or filter is changed again after an area is
        // selected.
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            DeLib.DeLibNET.DapiCnt48ModeSet(handle, i + cfgChannelStart, filter_or_mode_or_submode);
            // A failed mode-set is logged, and the loop still goes on to the next channel.
            DELIB_UTILITIES.IsErrorLog(log.AddText);

            // The unit labels are also found by name, so "label_unit_ch0".."label_unit_ch7" must
            // keep these names.
            Label label = (Label)DT_FormUtils.GetElementByName(this, "label_unit_ch" + i.ToString());
            DT_FormUtils.SetControl(label, unit);
        }
    }

    /// <summary>
    /// Sends one special command for the area's start channel, then for each active channel
    /// switches to latch mode and reads the count into the latched column.
    /// </summary>
    private void EventButton_latch_cnt_Click()
    {
        uint value = 0;

        /*************************latched DI*************************/
        DeLib.DeLibNET.DapiSpecialCommand(handle, 11, 3, cfgChannelStart, 0);
        DELIB_UTILITIES.IsErrorLog(log.AddText);
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            // The channel must be in latch mode before the read below, so that the latched count
            // is returned and not the live one. The mode stays at latch afterwards.
            DeLib.DeLibNET.DapiCnt48ModeSet(handle, i + cfgChannelStart, (uint)CounterMode.LATCHMODE);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            value = DeLib.DeLibNET.DapiCnt48CounterGet32(handle, i + cfgChannelStart);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            // The latched column shows the value in decimal, while the live column uses hex in the
            // rising-edge modes. The same count can therefore look different in the two columns.
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueLatched[i], () => arraytextBox_ValueLatched[i].Text = value.ToString());
        }
    }

    /// <summary>
    /// Unlike the other actions, this ignores cfgChannelStart and cfgLoopEnd and uses only
    /// cfgChannelCount, so it also works before an area is chosen. The two calls differ only in
    /// their start channel.
    /// </summary>
    private void EventButton_reset_Click()
    {
        /*****reset DIOs****/
        if (cfgChannelCount <= MAX_CH_PER_FORM)
        {
            // With at most MAX_CH_PER_FORM channels, one reset from channel 0 is sent. Otherwise a
            // second reset starts at channel MAX_CH_PER_FORM.
            DeLib.DeLibNET.DapiSpecialCommand(handle, 11, 2, 0, 0);
        }
        else 
        {
            DeLib.DeLibNET.DapiSpecialCommand(handle, 11, 2, 0, 0);
            DeLib.DeLibNET.DapiSpecialCommand(handle, 11, 2, MAX_CH_PER_FORM, 0);
        }
    }

    /// <summary>
    /// Queued by the "EEPROM write current mode" button. It stores the channels' current
    /// configuration one channel at a time.
    /// </summary>
    private void EventEEPROMSave()
    {
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            // Only the channels of the shown area are saved, one call per channel.
            DT_E2Utils.RO.CNT48.E2ChannelConfigSave(handle, i + cfgChannelStart);
        }
    }

    /// <summary>
    /// Queued by the "EEPROM write default mode" button, and it calls the configuration load
    /// routine for each active channel.
    /// </summary>
    private void EventEEPROMLoad()
    {
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            // This loads the stored config for the shown channels only.
            DT_E2Utils.RO.CNT48.E2ChannelConfigLoad(handle, i + cfgChannelStart);
        }
   }
    
    /// <summary>
    /// GUI - Get references
    /// </summary>
    private void GUIGetReferences()
    {
        // Called once from the constructor after InitializeComponent. The "as" cast gives null
        // instead of throwing when the named control has a different type.
        int iCnt;
        // Get Pointers on list of elements
        for (iCnt = 0; iCnt < arrayLabelNames.Length; iCnt++)
        {
            // The lookups depend on the designer names with a trailing index 0..7. Renaming a
            // control leaves its array slot null.
            arrayLabelNames[iCnt] = DT_FormUtils.GetElementByName(this, "label_Name" + iCnt) as Label;
        }
        for (iCnt = 0; iCnt < arraytextBox_Value.Length; iCnt++)
        {
            arraytextBox_Value[iCnt] = DT_FormUtils.GetElementByName(this, "textBox_Value" + iCnt) as TextBox;
        }
        for (iCnt = 0; iCnt < arraytextBox_ValueLatched.Length; iCnt++)
        {
            arraytextBox_ValueLatched[iCnt] = DT_FormUtils.GetElementByName(this, "textBox_ValueLatched" + iCnt) as TextBox;
        }
    }

    /// <summary>
    /// GUI - ComboBox Filter 
    /// </summary>
    private void guiComboBoxFilterInit()
    {
        // Clearing first means a second call does not duplicate entries. Items and values are
        // added in step, so item n always matches value n in comboVal_Filter.
        DT_FormUtils.ControlAndList_Clear(this.comboBox_Filter, ref this.comboVal_Filter);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "20 ns", ref this.comboVal_Filter, (uint)CounterMode.FILTER_20NS);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "100 ns", ref this.comboVal_Filter, (uint)CounterMode.FILTER_100NS);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "250 ns", ref this.comboVal_Filter, (uint)CounterMode.FILTER_250NS);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "500 ns", ref this.comboVal_Filter, (uint)CounterMode.FILTER_500NS);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "1 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_1US);
        // "2,5" with a comma is only display text. What reaches the hardware is the CounterMode
        // constant stored beside it.
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "2,5 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_2_5US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "5 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_5US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "10 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_10US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "25 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_25US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "50 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_50US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "100 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_100US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "250 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_250US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "500 us", ref this.comboVal_Filter, (uint)CounterMode.FILTER_500US);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "1 ms", ref this.comboVal_Filter, (uint)CounterMode.FILTER_1MS);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "2,5 ms", ref this.comboVal_Filter, (uint)CounterMode.FILTER_2_5MS);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Filter, "5 ms", ref this.comboVal_Filter, (uint)CounterMode.FILTER_5MS);
        //
        DT_FormUtils.ControlAndList_SetIndex(this.comboBox_Filter, this.comboVal_Filter, (uint)CounterMode.FILTER_100US);
    }

    /// <summary>
    /// GUI - ComboBox Mode 
    /// </summary>
    private void guiComboBoxModeInit()
    {
        // Adds six modes and selects READ_RISINGEDGE. The sub-mode list is built afterwards so
        // that it matches this default.
        DT_FormUtils.ControlAndList_Clear(this.comboBox_Mode, ref this.comboVal_Mode);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Mode, "Read on rising edge", ref this.comboVal_Mode, (uint)CounterMode.READ_RISINGEDGE);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Mode, "Read on rising edge X2", ref this.comboVal_Mode, (uint)CounterMode.READ_RISINGEDGE_X2);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Mode, "Read on rising edge X4", ref this.comboVal_Mode, (uint)CounterMode.READ_RISINGEDGE_X4);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Mode, "Periodic Time (=1/f)", ref this.comboVal_Mode, (uint)CounterMode.USER_PERIODIC_TIME);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Mode, "Frequency measurement", ref this.comboVal_Mode, (uint)CounterMode.USER_FREQUENCY);
        DT_FormUtils.ControlAndList_Add(this.comboBox_Mode, "PWM measurement", ref this.comboVal_Mode, (uint)CounterMode.USER_PWM);
        //
        DT_FormUtils.ControlAndList_SetIndex(this.comboBox_Mode, this.comboVal_Mode, (uint)CounterMode.READ_RISINGEDGE);

        // Called directly rather than through the queue, so the sub-mode list exists before the
        // constructor returns.
        guiComboBoxSubModeInit();
    }

    /// <summary>
    /// GUI - ComboBox SubMode 
    /// </summary>
    private void guiComboBoxSubModeInit()
    {
        // The switch uses the mode value, not the visible position. A value outside these groups
        // leaves the sub-mode list and label as they were.
        switch(DT_FormUtils.ControlAndList_GetIndex(this.comboBox_Mode, this.comboVal_Mode))
        {
            case (uint)CounterMode.READ_RISINGEDGE:
            case (uint)CounterMode.READ_RISINGEDGE_X2:
            case (uint)CounterMode.READ_RISINGEDGE_X4:
                DT_FormUtils.SetControl(label_sub_mode, "Sub-Mode");
                DT_FormUtils.ControlAndList_Clear(this.comboBox_SubMode, ref this.comboVal_SubMode);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "No Reset", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_NO_RESET);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Reset with read", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_RESET_WITH_READ);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "No Reset(No HW-Reset)", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_NO_RESET_NO_HW_RESET);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Reset with read(No HW-Reset)", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_RESET_WITH_READ_NO_HW_RESET);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Reset on channel 8", ref this.comboVal_SubMode, (uint)CounterMode.SW_RESET_ON_CHANNEL_8);
                // "No Reset" is the default for all three rising-edge modes, and a new mode choice
                // always resets to it because the list is rebuilt.
                DT_FormUtils.ControlAndList_SetIndex(this.comboBox_SubMode, this.comboVal_SubMode, (uint)CounterMode.SUBMODE_NO_RESET);
                DT_FormUtils.SetControl(comboBox_SubMode, true);
                break;
            case (uint)CounterMode.USER_PERIODIC_TIME:
                // The label becomes "Unit" because in this mode the selected item text is also the
                // unit shown beside each value.
                DT_FormUtils.SetControl(label_sub_mode, "Unit");
                DT_FormUtils.ControlAndList_Clear(this.comboBox_SubMode, ref this.comboVal_SubMode);
                // Access to Form through Thread
                DT_FormUtils.ThreadInvoke(this, () => {
                        this.comboBox_SubMode.Items.Add("min");
                        this.comboBox_SubMode.Items.Add("sec");
                        this.comboBox_SubMode.Items.Add("msec");
                        this.comboBox_SubMode.Items.Add("usec");
                        // The unit entries go straight into Items without comboVal_SubMode, which
                        // was just cleared. Index 1 selects "sec". The measure and unit code for
                        // this mode use SelectedIndex or the item text, not the value list.
                        this.comboBox_SubMode.SelectedIndex = 1;
                        this.comboBox_SubMode.Visible = true;
                });
                break;
            case (uint)CounterMode.USER_FREQUENCY:
                DT_FormUtils.SetControl(label_sub_mode, "Time-Base");
                DT_FormUtils.ControlAndList_Clear(this.comboBox_SubMode, ref this.comboVal_SubMode);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Duration 1ms", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_DURATION_1MS);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Duration 10ms", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_DURATION_10MS);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Duration 100ms", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_DURATION_100MS);
                DT_FormUtils.ControlAndList_Add(this.comboBox_SubMode, "Duration 1s", ref this.comboVal_SubMode, (uint)CounterMode.SUBMODE_DURATION_1S);
                // The frequency time base defaults to 100 ms each time this mode is selected.
                DT_FormUtils.ControlAndList_SetIndex(this.comboBox_SubMode, this.comboVal_SubMode, (uint)CounterMode.SUBMODE_DURATION_100MS);
                DT_FormUtils.SetControl(comboBox_SubMode, true);
                break;
            case (uint)CounterMode.USER_PWM:
                // Access to Form through Thread
                DT_FormUtils.ThreadInvoke(this, () => {
                        // This mode has no sub-mode, so the selector is hidden. Its list keeps the
                        // entries of the previous mode.
                        this.label_sub_mode.Visible = false;
                        this.comboBox_SubMode.Visible = false;
                });
                break;
        }
    }
    
    /// <summary>
    /// Here we define the events which has to be handled in seperate thread 
    /// and also the Handler-Functions
    /// </summary>
    private void mode_change_event (Object sender, EventArgs e)
    {
        // The sub-mode list is rebuilt before the mode is written, so EventSetModeSubModeFilter
        // reads a sub-mode that belongs to the new mode.
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.guiComboBoxSubModeInit ()));
        // Both actions go into the same FIFO queue. The list rebuild is added first, so it always
        // runs before the write.
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventSetModeSubModeFilter ()));
    }
    /// <summary>
    /// All three selectors queue the same full rewrite, so the written mode word always combines
    /// the current values of mode, sub-mode and filter.
    /// </summary>
    private void comboBox_sub_mode_SelectedIndexChanged (Object sender, EventArgs e)
    {
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventSetModeSubModeFilter ()));
    }
    private void comboBox_filter_SelectedIndexChanged (Object sender, EventArgs e)
    {
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventSetModeSubModeFilter ()));
    }
    /// <summary>
    /// Saving covers only the channels of the area chosen at the moment the action runs.
    /// </summary>
    private void button_write_eeprom_Click (Object sender, EventArgs e)
    {
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventEEPROMSave ()));
    }
    /// <summary>
    /// This queues EventEEPROMLoad, the per-channel load routine, even though the button text
    /// speaks of writing a default.
    /// </summary>
    private void button_write_eeprom_default_Click (Object sender, EventArgs e)
    {
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventEEPROMLoad ()));
    }
    private void comboBox_ChannelArea_SelectedIndexChanged (Object sender, EventArgs e)
    {
        // Each area covers MAX_CH_PER_FORM channels, so area index 2 starts at channel 16. The
        // value is captured here on the UI thread, before the action runs later from the task.
        uint channelStart = (uint)(comboBox_ChannelArea.SelectedIndex * MAX_CH_PER_FORM);
        // cfgChannelCount is read when the action runs, while channelStart was fixed at click
        // time.
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventSetChannelStart_Count (channelStart, this.cfgChannelCount)));
    }
    /// <summary>
    /// Button clicks are queued like the selector changes, so hardware calls run on the task's
    /// thread in the order the clicks arrived.
    /// </summary>
    private void button_latch_cnt_Click (Object sender, EventArgs e)
    {
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventButton_latch_cnt_Click ()));
    }
    private void button_reset_Click (Object sender, EventArgs e)
    {
        this.EventActionList.Add (new EventAction ((Control) sender, () => this.EventButton_reset_Click ()));
    }



    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // Disposing through the base class also disposes the child controls, including the group
        // box and every row control inside it.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.button_write_eeprom = new System.Windows.Forms.Button();
        this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
        this.label_Namearea = new System.Windows.Forms.Label();
        this.button_write_eeprom_default = new System.Windows.Forms.Button();
        this.label_Name0 = new System.Windows.Forms.Label();
        this.label_Name2 = new System.Windows.Forms.Label();
        this.label_Name1 = new System.Windows.Forms.Label();
        this.label_Name3 = new System.Windows.Forms.Label();
        this.label_Name4 = new System.Windows.Forms.Label();
        this.label_Name5 = new System.Windows.Forms.Label();
        this.label_Name6 = new System.Windows.Forms.Label();
        this.label_Name7 = new System.Windows.Forms.Label();
        this.label_counter_1 = new System.Windows.Forms.Label();
        this.label_latched_1 = new System.Windows.Forms.Label();
        this.textBox_Value0 = new System.Windows.Forms.TextBox();
        this.textBox_Value1 = new System.Windows.Forms.TextBox();
        this.textBox_Value2 = new System.Windows.Forms.TextBox();
        this.textBox_Value3 = new System.Windows.Forms.TextBox();
        this.textBox_Value4 = new System.Windows.Forms.TextBox();
        this.textBox_Value5 = new System.Windows.Forms.TextBox();
        this.textBox_Value6 = new System.Windows.Forms.TextBox();
        this.textBox_Value7 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched0 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched1 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched2 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched3 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched4 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched5 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched6 = new System.Windows.Forms.TextBox();
        this.textBox_ValueLatched7 = new System.Windows.Forms.TextBox();
        this.label_line_2 = new System.Windows.Forms.Label();
        this.DICounter48 = new System.Windows.Forms.GroupBox();
        this.label_unit_ch7 = new System.Windows.Forms.Label();
        this.label_unit_ch6 = new System.Windows.Forms.Label();
        this.label_unit_ch5 = new System.Windows.Forms.Label();
        this.label_unit_ch4 = new System.Windows.Forms.Label();
        this.label_unit_ch3 = new System.Windows.Forms.Label();
        this.label_unit_ch1 = new System.Windows.Forms.Label();
        this.label_unit_ch2 = new System.Windows.Forms.Label();
        this.label_unit_ch0 = new System.Windows.Forms.Label();
        this.button_reset = new System.Windows.Forms.Button();
        this.comboBox_SubMode = new System.Windows.Forms.ComboBox();
        this.label_filter = new System.Windows.Forms.Label();
        this.label_sub_mode = new System.Windows.Forms.Label();
        this.label_mode = new System.Windows.Forms.Label();
        this.button_latch_cnt = new System.Windows.Forms.Button();
        this.comboBox_Mode = new System.Windows.Forms.ComboBox();
        this.comboBox_Filter = new System.Windows.Forms.ComboBox();
        this.DICounter48.SuspendLayout();
        this.SuspendLayout();
        // 
        // button_write_eeprom
        // 
        this.button_write_eeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_write_eeprom.Location = new System.Drawing.Point(350, 140);
        this.button_write_eeprom.Name = "button_write_eeprom";
        this.button_write_eeprom.Size = new System.Drawing.Size(86, 41);
        this.button_write_eeprom.TabIndex = 0;
        this.button_write_eeprom.Text = "EEPROM write current mode";
        this.button_write_eeprom.UseVisualStyleBackColor = true;
        this.button_write_eeprom.Click += new System.EventHandler(this.button_write_eeprom_Click);
        // 
        // comboBox_ChannelArea
        // 
        this.comboBox_ChannelArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_ChannelArea.FormattingEnabled = true;
        this.comboBox_ChannelArea.Location = new System.Drawing.Point(87, 19);
        this.comboBox_ChannelArea.Name = "comboBox_ChannelArea";
        this.comboBox_ChannelArea.Size = new System.Drawing.Size(137, 21);
        this.comboBox_ChannelArea.TabIndex = 2;
        this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
        // 
        // label_Namearea
        // 
        this.label_Namearea.AutoSize = true;
        this.label_Namearea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Namearea.Location = new System.Drawing.Point(12, 23);
        this.label_Namearea.Name = "label_Namearea";
        this.label_Namearea.Size = new System.Drawing.Size(70, 13);
        this.label_Namearea.TabIndex = 3;
        this.label_Namearea.Text = "Channel area";
        // 
        // button_write_eeprom_default
        // 
        this.button_write_eeprom_default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_write_eeprom_default.Location = new System.Drawing.Point(350, 90);
        this.button_write_eeprom_default.Name = "button_write_eeprom_default";
        this.button_write_eeprom_default.Size = new System.Drawing.Size(86, 41);
        this.button_write_eeprom_default.TabIndex = 4;
        this.button_write_eeprom_default.Text = "EEPROM write default mode";
        this.button_write_eeprom_default.UseVisualStyleBackColor = true;
        this.button_write_eeprom_default.Click += new System.EventHandler(this.button_write_eeprom_default_Click);
        // 
        // label_Name0
        // 
        this.label_Name0.AutoSize = true;
        this.label_Name0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name0.Location = new System.Drawing.Point(52, 97);
        this.label_Name0.Name = "label_Name0";
        this.label_Name0.Size = new System.Drawing.Size(37, 13);
        this.label_Name0.TabIndex = 21;
        this.label_Name0.Text = "CH 01";
        // 
        // label_Name2
        // 
        this.label_Name2.AutoSize = true;
        this.label_Name2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name2.Location = new System.Drawing.Point(51, 145);
        this.label_Name2.Name = "label_Name2";
        this.label_Name2.Size = new System.Drawing.Size(37, 13);
        this.label_Name2.TabIndex = 22;
        this.label_Name2.Text = "CH 03";
        // 
        // label_Name1
        // 
        this.label_Name1.AutoSize = true;
        this.label_Name1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name1.Location = new System.Drawing.Point(51, 121);
        this.label_Name1.Name = "label_Name1";
        this.label_Name1.Size = new System.Drawing.Size(37, 13);
        this.label_Name1.TabIndex = 23;
        this.label_Name1.Text = "CH 02";
        // 
        // label_Name3
        // 
        this.label_Name3.AutoSize = true;
        this.label_Name3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name3.Location = new System.Drawing.Point(51, 169);
        this.label_Name3.Name = "label_Name3";
        this.label_Name3.Size = new System.Drawing.Size(37, 13);
        this.label_Name3.TabIndex = 24;
        this.label_Name3.Text = "CH 04";
        // 
        // label_Name4
        // 
        this.label_Name4.AutoSize = true;
        this.label_Name4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name4.Location = new System.Drawing.Point(51, 193);
        this.label_Name4.Name = "label_Name4";
        this.label_Name4.Size = new System.Drawing.Size(37, 13);
        this.label_Name4.TabIndex = 25;
        this.label_Name4.Text = "CH 05";
        // 
        // label_Name5
        // 
        this.label_Name5.AutoSize = true;
        this.label_Name5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name5.Location = new System.Drawing.Point(51, 217);
        this.label_Name5.Name = "label_Name5";
        this.label_Name5.Size = new System.Drawing.Size(37, 13);
        this.label_Name5.TabIndex = 26;
        this.label_Name5.Text = "CH 06";
        // 
        // label_Name6
        // 
        this.label_Name6.AutoSize = true;
        this.label_Name6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name6.Location = new System.Drawing.Point(52, 241);
        this.label_Name6.Name = "label_Name6";
        this.label_Name6.Size = new System.Drawing.Size(37, 13);
        this.label_Name6.TabIndex = 27;
        this.label_Name6.Text = "CH 07";
        // 
        // label_Name7
        // 
        this.label_Name7.AutoSize = true;
        this.label_Name7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name7.Location = new System.Drawing.Point(52, 265);
        this.label_Name7.Name = "label_Name7";
        this.label_Name7.Size = new System.Drawing.Size(37, 13);
        this.label_Name7.TabIndex = 28;
        this.label_Name7.Text = "CH 08";
        // 
        // label_counter_1
        // 
        this.label_counter_1.AutoSize = true;
        this.label_counter_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_counter_1.Location = new System.Drawing.Point(181, 77);
        this.label_counter_1.Name = "label_counter_1";
        this.label_counter_1.Size = new System.Drawing.Size(47, 13);
        this.label_counter_1.TabIndex = 29;
        this.label_counter_1.Text = "Counter:";
        // 
        // label_latched_1
        // 
        this.label_latched_1.AutoSize = true;
        this.label_latched_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_latched_1.Location = new System.Drawing.Point(281, 76);
        this.label_latched_1.Name = "label_latched_1";
        this.label_latched_1.Size = new System.Drawing.Size(49, 13);
        this.label_latched_1.TabIndex = 30;
        this.label_latched_1.Text = "Latched:";
        // 
        // textBox_Value0
        // 
        this.textBox_Value0.Enabled = false;
        this.textBox_Value0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value0.Location = new System.Drawing.Point(184, 93);
        this.textBox_Value0.Name = "textBox_Value0";
        this.textBox_Value0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value0.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value0.TabIndex = 33;
        this.textBox_Value0.Text = "0";
        // 
        // textBox_Value1
        // 
        this.textBox_Value1.Enabled = false;
        this.textBox_Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value1.Location = new System.Drawing.Point(184, 117);
        this.textBox_Value1.Name = "textBox_Value1";
        this.textBox_Value1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value1.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value1.TabIndex = 34;
        this.textBox_Value1.Text = "0";
        // 
        // textBox_Value2
        // 
        this.textBox_Value2.Enabled = false;
        this.textBox_Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value2.Location = new System.Drawing.Point(184, 141);
        this.textBox_Value2.Name = "textBox_Value2";
        this.textBox_Value2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value2.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value2.TabIndex = 35;
        this.textBox_Value2.Text = "0";
        // 
        // textBox_Value3
        // 
        this.textBox_Value3.Enabled = false;
        this.textBox_Value3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value3.Location = new System.Drawing.Point(184, 165);
        this.textBox_Value3.Name = "textBox_Value3";
        this.textBox_Value3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value3.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value3.TabIndex = 36;
        this.textBox_Value3.Text = "0";
        // 
        // textBox_Value4
        // 
        this.textBox_Value4.Enabled = false;
        this.textBox_Value4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value4.Location = new System.Drawing.Point(184, 189);
        this.textBox_Value4.Name = "textBox_Value4";
        this.textBox_Value4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value4.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value4.TabIndex = 37;
        this.textBox_Value4.Text = "0";
        // 
        // textBox_Value5
        // 
        this.textBox_Value5.Enabled = false;
        this.textBox_Value5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value5.Location = new System.Drawing.Point(184, 213);
        this.textBox_Value5.Name = "textBox_Value5";
        this.textBox_Value5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value5.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value5.TabIndex = 38;
        this.textBox_Value5.Text = "0";
        // 
        // textBox_Value6
        // 
        this.textBox_Value6.Enabled = false;
        this.textBox_Value6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value6.Location = new System.Drawing.Point(184, 237);
        this.textBox_Value6.Name = "textBox_Value6";
        this.textBox_Value6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value6.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value6.TabIndex = 39;
        this.textBox_Value6.Text = "0";
        // 
        // textBox_Value7
        // 
        this.textBox_Value7.Enabled = false;
        this.textBox_Value7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value7.Location = new System.Drawing.Point(184, 261);
        this.textBox_Value7.Name = "textBox_Value7";
        this.textBox_Value7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_Value7.Size = new System.Drawing.Size(60, 20);
        this.textBox_Value7.TabIndex = 40;
        this.textBox_Value7.Text = "0";
        // 
        // textBox_ValueLatched0
        // 
        this.textBox_ValueLatched0.Enabled = false;
        this.textBox_ValueLatched0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched0.Location = new System.Drawing.Point(284, 94);
        this.textBox_ValueLatched0.Name = "textBox_ValueLatched0";
        this.textBox_ValueLatched0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched0.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched0.TabIndex = 41;
        this.textBox_ValueLatched0.Text = "0";
        // 
        // textBox_ValueLatched1
        // 
        this.textBox_ValueLatched1.Enabled = false;
        this.textBox_ValueLatched1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched1.Location = new System.Drawing.Point(284, 118);
        this.textBox_ValueLatched1.Name = "textBox_ValueLatched1";
        this.textBox_ValueLatched1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched1.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched1.TabIndex = 42;
        this.textBox_ValueLatched1.Text = "0";
        // 
        // textBox_ValueLatched2
        // 
        this.textBox_ValueLatched2.Enabled = false;
        this.textBox_ValueLatched2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched2.Location = new System.Drawing.Point(284, 142);
        this.textBox_ValueLatched2.Name = "textBox_ValueLatched2";
        this.textBox_ValueLatched2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched2.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched2.TabIndex = 43;
        this.textBox_ValueLatched2.Text = "0";
        // 
        // textBox_ValueLatched3
        // 
        this.textBox_ValueLatched3.Enabled = false;
        this.textBox_ValueLatched3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched3.Location = new System.Drawing.Point(284, 166);
        this.textBox_ValueLatched3.Name = "textBox_ValueLatched3";
        this.textBox_ValueLatched3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched3.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched3.TabIndex = 44;
        this.textBox_ValueLatched3.Text = "0";
        // 
        // textBox_ValueLatched4
        // 
        this.textBox_ValueLatched4.Enabled = false;
        this.textBox_ValueLatched4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched4.Location = new System.Drawing.Point(284, 190);
        this.textBox_ValueLatched4.Name = "textBox_ValueLatched4";
        this.textBox_ValueLatched4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched4.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched4.TabIndex = 45;
        this.textBox_ValueLatched4.Text = "0";
        // 
        // textBox_ValueLatched5
        // 
        this.textBox_ValueLatched5.Enabled = false;
        this.textBox_ValueLatched5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched5.Location = new System.Drawing.Point(284, 214);
        this.textBox_ValueLatched5.Name = "textBox_ValueLatched5";
        this.textBox_ValueLatched5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched5.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched5.TabIndex = 46;
        this.textBox_ValueLatched5.Text = "0";
        // 
        // textBox_ValueLatched6
        // 
        this.textBox_ValueLatched6.Enabled = false;
        this.textBox_ValueLatched6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched6.Location = new System.Drawing.Point(284, 238);
        this.textBox_ValueLatched6.Name = "textBox_ValueLatched6";
        this.textBox_ValueLatched6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched6.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched6.TabIndex = 47;
        this.textBox_ValueLatched6.Text = "0";
        // 
        // textBox_ValueLatched7
        // 
        this.textBox_ValueLatched7.Enabled = false;
        this.textBox_ValueLatched7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_ValueLatched7.Location = new System.Drawing.Point(284, 262);
        this.textBox_ValueLatched7.Name = "textBox_ValueLatched7";
        this.textBox_ValueLatched7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.textBox_ValueLatched7.Size = new System.Drawing.Size(60, 20);
        this.textBox_ValueLatched7.TabIndex = 48;
        this.textBox_ValueLatched7.Text = "0";
        // 
        // label_line_2
        // 
        this.label_line_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label_line_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_line_2.Location = new System.Drawing.Point(7, 72);
        this.label_line_2.Name = "label_line_2";
        this.label_line_2.Size = new System.Drawing.Size(430, 2);
        this.label_line_2.TabIndex = 81;
        // 
        // DICounter48
        // 
        this.DICounter48.Controls.Add(this.label_unit_ch7);
        this.DICounter48.Controls.Add(this.label_unit_ch6);
        this.DICounter48.Controls.Add(this.label_unit_ch5);
        this.DICounter48.Controls.Add(this.label_unit_ch4);
        this.DICounter48.Controls.Add(this.label_unit_ch3);
        this.DICounter48.Controls.Add(this.label_unit_ch1);
        this.DICounter48.Controls.Add(this.label_unit_ch2);
        this.DICounter48.Controls.Add(this.label_unit_ch0);
        this.DICounter48.Controls.Add(this.button_reset);
        this.DICounter48.Controls.Add(this.comboBox_SubMode);
        this.DICounter48.Controls.Add(this.label_filter);
        this.DICounter48.Controls.Add(this.label_sub_mode);
        this.DICounter48.Controls.Add(this.label_mode);
        this.DICounter48.Controls.Add(this.button_latch_cnt);
        this.DICounter48.Controls.Add(this.comboBox_Mode);
        this.DICounter48.Controls.Add(this.comboBox_Filter);
        this.DICounter48.Controls.Add(this.label_line_2);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched7);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched6);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched5);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched4);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched3);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched2);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched1);
        this.DICounter48.Controls.Add(this.textBox_ValueLatched0);
        this.DICounter48.Controls.Add(this.textBox_Value7);
        this.DICounter48.Controls.Add(this.textBox_Value6);
        this.DICounter48.Controls.Add(this.textBox_Value5);
        this.DICounter48.Controls.Add(this.textBox_Value4);
        this.DICounter48.Controls.Add(this.textBox_Value3);
        this.DICounter48.Controls.Add(this.textBox_Value2);
        this.DICounter48.Controls.Add(this.textBox_Value1);
        this.DICounter48.Controls.Add(this.textBox_Value0);
        this.DICounter48.Controls.Add(this.label_latched_1);
        this.DICounter48.Controls.Add(this.label_counter_1);
        this.DICounter48.Controls.Add(this.label_Name7);
        this.DICounter48.Controls.Add(this.label_Name6);
        this.DICounter48.Controls.Add(this.label_Name5);
        this.DICounter48.Controls.Add(this.label_Name4);
        this.DICounter48.Controls.Add(this.label_Name3);
        this.DICounter48.Controls.Add(this.label_Name1);
        this.DICounter48.Controls.Add(this.label_Name2);
        this.DICounter48.Controls.Add(this.label_Name0);
        this.DICounter48.Controls.Add(this.button_write_eeprom_default);
        this.DICounter48.Controls.Add(this.label_Namearea);
        this.DICounter48.Controls.Add(this.comboBox_ChannelArea);
        this.DICounter48.Controls.Add(this.button_write_eeprom);
        this.DICounter48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DICounter48.Location = new System.Drawing.Point(0, 0);
        this.DICounter48.Name = "DICounter48";
        this.DICounter48.Size = new System.Drawing.Size(445, 290);
        this.DICounter48.TabIndex = 82;
        this.DICounter48.TabStop = false;
        this.DICounter48.Text = "Digital Input 48-Bit Counter";
        // 
        // label_unit_ch7
        // 
        this.label_unit_ch7.AutoSize = true;
        this.label_unit_ch7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch7.Location = new System.Drawing.Point(247, 265);
        this.label_unit_ch7.Name = "label_unit_ch7";
        this.label_unit_ch7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch7.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch7.TabIndex = 100;
        // 
        // label_unit_ch6
        // 
        this.label_unit_ch6.AutoSize = true;
        this.label_unit_ch6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch6.Location = new System.Drawing.Point(247, 241);
        this.label_unit_ch6.Name = "label_unit_ch6";
        this.label_unit_ch6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch6.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch6.TabIndex = 99;
        // 
        // label_unit_ch5
        // 
        this.label_unit_ch5.AutoSize = true;
        this.label_unit_ch5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch5.Location = new System.Drawing.Point(246, 217);
        this.label_unit_ch5.Name = "label_unit_ch5";
        this.label_unit_ch5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch5.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch5.TabIndex = 98;
        // 
        // label_unit_ch4
        // 
        this.label_unit_ch4.AutoSize = true;
        this.label_unit_ch4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch4.Location = new System.Drawing.Point(246, 193);
        this.label_unit_ch4.Name = "label_unit_ch4";
        this.label_unit_ch4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch4.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch4.TabIndex = 97;
        // 
        // label_unit_ch3
        // 
        this.label_unit_ch3.AutoSize = true;
        this.label_unit_ch3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch3.Location = new System.Drawing.Point(246, 169);
        this.label_unit_ch3.Name = "label_unit_ch3";
        this.label_unit_ch3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch3.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch3.TabIndex = 96;
        // 
        // label_unit_ch1
        // 
        this.label_unit_ch1.AutoSize = true;
        this.label_unit_ch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch1.Location = new System.Drawing.Point(246, 121);
        this.label_unit_ch1.Name = "label_unit_ch1";
        this.label_unit_ch1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch1.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch1.TabIndex = 95;
        // 
        // label_unit_ch2
        // 
        this.label_unit_ch2.AutoSize = true;
        this.label_unit_ch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch2.Location = new System.Drawing.Point(246, 145);
        this.label_unit_ch2.Name = "label_unit_ch2";
        this.label_unit_ch2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch2.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch2.TabIndex = 94;
        // 
        // label_unit_ch0
        // 
        this.label_unit_ch0.AutoSize = true;
        this.label_unit_ch0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_unit_ch0.Location = new System.Drawing.Point(246, 97);
        this.label_unit_ch0.Name = "label_unit_ch0";
        this.label_unit_ch0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label_unit_ch0.Size = new System.Drawing.Size(0, 13);
        this.label_unit_ch0.TabIndex = 93;
        // 
        // button_reset
        // 
        this.button_reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_reset.Location = new System.Drawing.Point(350, 237);
        this.button_reset.Name = "button_reset";
        this.button_reset.Size = new System.Drawing.Size(86, 41);
        this.button_reset.TabIndex = 92;
        this.button_reset.Text = "Reset";
        this.button_reset.UseVisualStyleBackColor = true;
        this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
        // 
        // comboBox_SubMode
        // 
        this.comboBox_SubMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_SubMode.FormattingEnabled = true;
        this.comboBox_SubMode.Location = new System.Drawing.Point(301, 47);
        this.comboBox_SubMode.Name = "comboBox_SubMode";
        this.comboBox_SubMode.Size = new System.Drawing.Size(135, 21);
        this.comboBox_SubMode.TabIndex = 91;
        this.comboBox_SubMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_sub_mode_SelectedIndexChanged);
        // 
        // label_filter
        // 
        this.label_filter.AutoSize = true;
        this.label_filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_filter.Location = new System.Drawing.Point(12, 50);
        this.label_filter.Name = "label_filter";
        this.label_filter.Size = new System.Drawing.Size(29, 13);
        this.label_filter.TabIndex = 90;
        this.label_filter.Text = "Filter";
        // 
        // label_sub_mode
        // 
        this.label_sub_mode.AutoSize = true;
        this.label_sub_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_sub_mode.Location = new System.Drawing.Point(239, 50);
        this.label_sub_mode.Name = "label_sub_mode";
        this.label_sub_mode.Size = new System.Drawing.Size(56, 13);
        this.label_sub_mode.TabIndex = 89;
        this.label_sub_mode.Text = "Sub-Mode";
        // 
        // label_mode
        // 
        this.label_mode.AutoSize = true;
        this.label_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_mode.Location = new System.Drawing.Point(239, 23);
        this.label_mode.Name = "label_mode";
        this.label_mode.Size = new System.Drawing.Size(34, 13);
        this.label_mode.TabIndex = 88;
        this.label_mode.Text = "Mode";
        // 
        // button_latch_cnt
        // 
        this.button_latch_cnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_latch_cnt.Location = new System.Drawing.Point(350, 188);
        this.button_latch_cnt.Name = "button_latch_cnt";
        this.button_latch_cnt.Size = new System.Drawing.Size(86, 41);
        this.button_latch_cnt.TabIndex = 84;
        this.button_latch_cnt.Text = "Latch counter";
        this.button_latch_cnt.UseVisualStyleBackColor = true;
        this.button_latch_cnt.Click += new System.EventHandler(this.button_latch_cnt_Click);
        // 
        // comboBox_Mode
        // 
        this.comboBox_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_Mode.FormattingEnabled = true;
        this.comboBox_Mode.Location = new System.Drawing.Point(301, 19);
        this.comboBox_Mode.Name = "comboBox_Mode";
        this.comboBox_Mode.Size = new System.Drawing.Size(135, 21);
        this.comboBox_Mode.TabIndex = 83;
        this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.mode_change_event);
        // 
        // comboBox_Filter
        // 
        this.comboBox_Filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_Filter.FormattingEnabled = true;
        this.comboBox_Filter.Location = new System.Drawing.Point(87, 46);
        this.comboBox_Filter.Name = "comboBox_Filter";
        this.comboBox_Filter.Size = new System.Drawing.Size(137, 21);
        this.comboBox_Filter.TabIndex = 82;
        this.comboBox_Filter.SelectedIndexChanged += new System.EventHandler(this.comboBox_filter_SelectedIndexChanged);
        // 
        // FormDICounter48Bit
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(445, 290);
        this.Controls.Add(this.DICounter48);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "FormDICounter48Bit";
        this.Text = "Digital Input 48-Bit Counter";
        this.DICounter48.ResumeLayout(false);
        this.DICounter48.PerformLayout();
        this.ResumeLayout(false);

    }
}
