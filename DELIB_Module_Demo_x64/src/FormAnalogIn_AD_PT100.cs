/*
 * Shows live readings for one page of up to 16 analog-input or PT100 channels of a module, and
 * lets the user pick the page, the input range and a filter level. The constructor fills the combo
 * boxes, picks AD or PT100 measuring through EventChangeMode, and then lays out the first page
 * with EventSetChannelStart_Count. The combo handlers only queue closures in EventActionList.
 * SubformTask drains that queue and then reads the visible channels into ad_adval_text and copies
 * the texts into the row controls. cfgChannelStart, cfgLoopEnd and cfgMeasureMode are shared
 * state: the queued actions write them and the measuring code reads them, so they must be set
 * before a read relies on them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Panel for one page of up to MAX_CH_PER_FORM analog-input or PT100 channels. Control changes are
/// only queued as EventActions; hardware calls run from SubformTask, which the main thread calls on
/// each tick.
/// </summary>
public class FormAnalogIn_AD_PT100 : Form
{
    /// <summary>
    /// Rows on one page. It is also the length of every per-row array and the step that turns a
    /// page index into a start channel.
    /// </summary>
    public const int MAX_CH_PER_FORM = 16;
    /// <summary>
    /// SubformTask does its work only when FormMain.MainThreadTimerMS is a multiple of this period.
    /// For example, 300 matches but 250 does not.
    /// </summary>
    public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
    public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;

    /// <summary>
    /// The constructor compares _formMode with this value. Any other value builds the PT100 page.
    /// </summary>
    private const uint FORM_MODE_ANALOG_IN = 1;

    /// <summary>
    /// Values of cfgMeasureMode. They choose the read call in MeasureAllChannels and the name table
    /// in EventSetChannelStart_Count.
    /// </summary>
    private const uint MEASURE_MODE_AD = 1;
    private const uint MEASURE_MODE_PT100 = 5;

    /// <summary>
    /// Table indices passed to FormConfigIONamesUtils.GetChannelName. NAME_INDEX_DI is used when
    /// cfgMeasureMode is neither AD nor PT100.
    /// </summary>
    private const uint NAME_INDEX_DI = 0;
    private const uint NAME_INDEX_AD = 6;
    private const uint NAME_INDEX_PT100 = 9;

    /// <summary>
    /// Range codes that are written with DapiADSetMode and stored in comboVal_Mode next to the
    /// matching combo text.
    /// </summary>
    private const uint OBJ_MODE_AD_0V_P10V = 0;
    private const uint OBJ_MODE_AD_0V_P5V = 1;
    private const uint OBJ_MODE_AD_0V_P2_5V = 2;
    private const uint OBJ_MODE_AD_N10V_P10V = 64;
    private const uint OBJ_MODE_AD_N5V_P5V = 65;
    private const uint OBJ_MODE_AD_N2_5V_P2_5V = 66;
    private const uint OBJ_MODE_AD_0_20mA = 128;
    private const uint OBJ_MODE_AD_4_20mA = 129;
    private const uint OBJ_MODE_AD_0_24mA = 130;
    private const uint OBJ_MODE_AD_0_50mA = 132;
    private const uint OBJ_MODE_AD_TESTMODE_I = 254;
    private const uint OBJ_MODE_AD_TESTMODE_U = 255;
    private const uint OBJ_MODE_PT100 = 0xFFFF;
    private const uint OBJ_MODE_NONE = 0xFFFF;
    private const uint OBJ_MODE_ADD_AD_RETURN = 0x8000;
    /// <summary>
    /// Compared with the unit code that DapiADGetValueModeUnit returns in modeU. Any other code is
    /// shown as mA.
    /// </summary>
    private const uint OBJ_MODE_GENERALPROCESSSIGNAL_UNIT_U = 1;

    /// <summary>
    /// The mask keeps only the top byte of HW_Interface_1. For example, 0x01234567 &amp; 0xFF000000
    /// gives 0x01000000, which equals HW_INTERFACE_1_AD_VCC1_16.
    /// </summary>
    private const uint HW_INTERFACE_1_AD_MASK = 0xFF000000;
    private const uint HW_INTERFACE_1_AD_VCC1_16 = 0x01000000;
    /// <summary>
    /// Function group and sub-function, passed as the second and third arguments of
    /// DapiSpecialCommand in EventSetFilter.
    /// </summary>
    private const uint OBJ_SP_FUNC_BASE__MODULE_AD_FADC = 9;
    private const uint OBJ_SP_FUNC_AD_FILTER = 8;

    /// <summary>
    /// Copied once from module.MS_handle in the constructor. A value of 0 makes SubFormTaskMeasure
    /// skip reading, but the mode and filter calls still receive it.
    /// </summary>
    uint handle;

    DT.Log log;
    DT.Module module;
    /// <summary>
    /// Filled by the combo handlers and drained by SubformTask. It is public, so code outside this
    /// form can also add actions.
    /// </summary>
    public BlockingCollection<EventAction> EventActionList;

    /// <summary>
    /// Number format and unit text used for every visible row. EventChangeMode sets them for PT100;
    /// for AD each reading overwrites them.
    /// </summary>
    private string cfg_float_format = "";
    /// <summary>
    /// Total channel count of the module, as passed to the constructor.
    /// </summary>
    private uint cfgChannelCount;
    /// <summary>
    /// First absolute channel of the current page.
    /// </summary>
    private uint cfgChannelStart;
    /// <summary>
    /// Number of visible rows. It stays 0 until EventSetChannelStart_Count runs, so the measure and
    /// mode-write loops do nothing before then.
    /// </summary>
    private uint cfgLoopEnd;
    /// <summary>
    /// Starts at 0, which matches neither measure mode, and is set only by EventChangeMode.
    /// </summary>
    private uint cfgMeasureMode;
    private string cfgUnit_1 = "";

    /// <summary>
    /// Indexed by row, not by channel: row a holds channel cfgChannelStart + a.
    /// </summary>
    float[] ad_adval = new float[MAX_CH_PER_FORM];
    string[] ad_adval_text = new string[MAX_CH_PER_FORM];

    /// <summary>
    /// Filled by name in GUIGetReferences, so entry a is label_Name&lt;a&gt;,
    /// textBox_Value&lt;a&gt; and label_Unit&lt;a&gt;.
    /// </summary>
    Label[] arrayLabelNames = new Label[MAX_CH_PER_FORM];
    TextBox[] arraytextBox_Values = new TextBox[MAX_CH_PER_FORM];
    Label[] arraylabel_Units = new Label[MAX_CH_PER_FORM];
    private ComboBox comboBox_Mode;
    /// <summary>
    /// Changed only together with comboBox_Mode through ControlAndList_Clear and
    /// ControlAndList_Add, so index i of this list is the range code of combo item i.
    /// </summary>
    private List<uint> comboVal_Mode = new List<uint>();
    private Label label_Mode;
    private Label label_Name0;
    private Label label_Name2;
    private Label label_Name1;
    private Label label_Name3;
    private Label label_Name4;
    private Label label_Name5;
    private Label label_Name6;
    private Label label_Name7;
    private Label label_val_1;
    private Label label_line_2;
    private Label label_val_2;
    private TextBox textBox_Value7;
    private TextBox textBox_Value6;
    private TextBox textBox_Value5;
    private TextBox textBox_Value4;
    private TextBox textBox_Value3;
    private TextBox textBox_Value2;
    private TextBox textBox_Value1;
    private TextBox textBox_Value0;
    private TextBox textBox_Value11;
    private TextBox textBox_Value10;
    private TextBox textBox_Value9;
    private TextBox textBox_Value8;
    private TextBox textBox_Value15;
    private TextBox textBox_Value14;
    private TextBox textBox_Value13;
    private TextBox textBox_Value12;
    private Label label_Name15;
    private Label label_Name14;
    private Label label_Name13;
    private Label label_Name12;
    private Label label_Name11;
    private Label label_Name9;
    private Label label_Name10;
    private Label label_Name8;
    private Label label_Namearea;
    private ComboBox comboBox_ChannelArea;
    private GroupBox AnalogIn;
    private Label label_ModeReadback;
    private Label label_Unit0;
    private Label label_Unit7;
    private Label label_Unit6;
    private Label label_Unit5;
    private Label label_Unit4;
    private Label label_Unit3;
    private Label label_Unit2;
    private Label label_Unit1;
    private Label label_Unit15;
    private Label label_Unit14;
    private Label label_Unit13;
    private Label label_Unit12;
    private Label label_Unit11;
    private Label label_Unit10;
    private Label label_Unit9;
    private Label label_Unit8;
    private Label label_ad_mode;
    private Label label_Filter;
    private ComboBox comboBox_Filter;
    private Label labelStatus;

    bool comboBox_ChannelArea_event_enabled = true;
    /// <summary>
    /// Set to false while FillComboBoxWithModeAllowedOfAD rebuilds the mode list.
    /// </summary>
    bool comboBox_Mode_event_enabled = true;

    /// <summary>
    /// The order of steps matters. The controls are created, then found by name, then the filter
    /// list is built, then the mode is chosen, and only then is the first page laid out, because
    /// EventSetChannelStart_Count reads cfgMeasureMode. With _channel_count 0, cfgLoopEnd becomes 0
    /// and no rows are shown.
    /// </summary>
    public FormAnalogIn_AD_PT100(DT.Module _module, DT.Log _log, uint _channel_count, uint _formMode)
    {
        InitializeComponent();

        module = _module;
        log = _log;
        cfgChannelCount = _channel_count;
        // The handle is read once here, so a later change to module.MS_handle is not seen by this
        // form.
        handle = module.MS_handle;
        // The queue must exist before the filter index is set below, because that already adds an
        // action.
        EventActionList = new BlockingCollection<EventAction>();
        cfgLoopEnd = 0;

        // Important GUI References Actions
        GUIGetReferences();

        // Filter index 0 ("-") becomes level 0 in EventSetFilter. Indices 1..10 map directly to
        // levels.
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Visible = true);
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Clear());
        // Adding items does not fire SelectedIndexChanged. Setting SelectedIndex below does fire
        // it and queues a filter command.
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("-"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("1"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("2"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("3"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("4"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("5"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("6"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("7"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("8"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("9"));
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("10"));
        // The queued EventSetFilter runs on a later event tick, after cfgMeasureMode has been set
        // below. On a PT100 page it therefore sends nothing.
        DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.SelectedIndex = 0);

        // The analog-in branch builds a fixed default range list. EventSetChannelStart_Count later
        // replaces it with the list probed from the first channel.
        if (_formMode == FORM_MODE_ANALOG_IN)
        {    // ANALOG-IN
            DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "± 10V", ref comboVal_Mode, OBJ_MODE_AD_N10V_P10V);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "± 5V", ref comboVal_Mode, OBJ_MODE_AD_N5V_P5V);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "± 2.5V", ref comboVal_Mode, OBJ_MODE_AD_N2_5V_P2_5V);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-10V", ref comboVal_Mode, OBJ_MODE_AD_0V_P10V);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-5V", ref comboVal_Mode, OBJ_MODE_AD_0V_P5V);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-2.5V", ref comboVal_Mode, OBJ_MODE_AD_0V_P2_5V);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0 - 20mA", ref comboVal_Mode, OBJ_MODE_AD_0_20mA);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "4 - 20mA", ref comboVal_Mode, OBJ_MODE_AD_4_20mA);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0 - 24mA", ref comboVal_Mode, OBJ_MODE_AD_0_24mA);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0 - 50mA", ref comboVal_Mode, OBJ_MODE_AD_0_50mA);

            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "U Testmode", ref comboVal_Mode, OBJ_MODE_AD_TESTMODE_U);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "I Testmode", ref comboVal_Mode, OBJ_MODE_AD_TESTMODE_I);

            DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, OBJ_MODE_AD_N10V_P10V); //default
            // Here cfgLoopEnd is still 0, so no channel gets a mode. This call only sets
            // cfgMeasureMode and the readback label before EventSetChannelStart_Count runs.
            EventChangeMode(OBJ_MODE_AD_0V_P10V);

            // For example, 32 channels give the title "Analog Input (CH 32)".
            AnalogIn.Text = "Analog Input (CH " + cfgChannelCount + ")";
            DT_FormUtils.SetControl(label_Mode, true);
            DT_FormUtils.SetControl(comboBox_Mode, true);
            DT_FormUtils.SetControl(comboBox_Mode, "");
            DT_FormUtils.SetControl(label_ModeReadback, true);
            DT_FormUtils.SetControl(label_Filter, true);
            DT_FormUtils.SetControl(comboBox_Filter, true);
        }
        else
        {   // PT100
            // The single entry keeps comboBox_Mode and comboVal_Mode in step. The mode and filter
            // controls are hidden below, so the user picks no range here.
            DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "°C", ref comboVal_Mode, OBJ_MODE_PT100);
            DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, OBJ_MODE_PT100); //default

            // The first log line shows 0 and the second shows 5, because cfgMeasureMode has its
            // default value until EventChangeMode runs.
            log.AddText("cfgMeasureMode=" + cfgMeasureMode);
            EventChangeMode(OBJ_MODE_PT100);
            log.AddText("cfgMeasureMode=" + cfgMeasureMode);
            AnalogIn.Text = "PT100 (CH " + cfgChannelCount + ")";
            DT_FormUtils.SetControl(label_Mode, false);
            DT_FormUtils.SetControl(comboBox_Mode, false);
            DT_FormUtils.SetControl(label_ModeReadback, false);
            DT_FormUtils.SetControl(label_Filter, false);
            DT_FormUtils.SetControl(comboBox_Filter, false);
        }

        // This must run after EventChangeMode. It picks the name table from cfgMeasureMode, and in
        // AD mode it probes the channel ranges.
        EventSetChannelStart_Count(0, cfgChannelCount);
        // Fills the page selector. Its index times 16 becomes the start channel in
        // comboBox_ChannelArea_SelectedIndexChanged.
        FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);
        this.Size = DT.SIZE_SUB_FORM;
    }

    /// <summary>
    /// Both checks only match when the main timer lands on a multiple of 100 ms. Queued actions run
    /// before measuring, so a mode or page change is applied before the next read.
    /// </summary>
    public void SubformTask()
    {
        // event every 100ms
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0)
        {
            // Each action is taken out of the queue as it runs. An action queued during the
            // loop is still run in this pass.
            EventAction queued;
            // TryTake without a timeout returns false at once when the queue is empty, so the tick
            // never waits.
            while (EventActionList.TryTake(out queued))
            {
                // Actions run on the thread that calls SubformTask. If one throws, the actions
                // behind it stay in the queue.
                queued.action();
            }
        }

        // measure every 100ms
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0)
        {
            SubFormTaskMeasure();
        }

    }

    /// <summary>
    /// Reads the hardware, then writes the cached texts and the unit of the latest reading into the
    /// visible rows.
    /// </summary>
    private void SubFormTaskMeasure()
    {
        if (handle != 0)
        {
            MeasureAllChannels();
        }
        // Only visible rows are updated. Hidden rows keep stale text. With handle 0 the cached
        // texts are shown without reading.
        for (uint a = 0; a < cfgLoopEnd; a++)
        {
            DT_FormUtils.SetControl(arraytextBox_Values[a], ad_adval_text[a]);
            DT_FormUtils.SetControl(arraylabel_Units[a], cfgUnit_1);
        }

    }

    /// <summary>
    /// Reads each visible channel cfgChannelStart + a into row a. modeG and modeU are reused across
    /// iterations, so after the loop they hold the last channel's values. If cfgMeasureMode matches
    /// neither case, nothing is read and the texts keep their old values.
    /// </summary>
    private void MeasureAllChannels()
    {
        uint a;
        uint modeG = 0;
        uint modeU = 0;

        switch (cfgMeasureMode)
        {
            case MEASURE_MODE_PT100:
                {
                    for (a = 0; a < cfgLoopEnd; a++)
                    {
                        // The text uses the "#0.0" format set in EventChangeMode. For example,
                        // 23.456 is shown as "23.5".
                        ad_adval[a] = DeLib.DeLibNET.DapiTempGet(handle, a + cfgChannelStart);
                        ad_adval_text[a] = ad_adval[a].ToString(cfg_float_format);
                        // The error check runs after the read. On error the displayed text becomes
                        // "err", but the stored float is left as it was.
                        if (DELIB_UTILITIES.IsErrorLog(log.AddText))
                        {
                            ad_adval_text[a] = "err";
                        }
                    }
                    break;
                }
            case MEASURE_MODE_AD:
                {
                    for (a = 0; a < cfgLoopEnd; a++)
                    {
                        // modeG and modeU are filled in by the call. Unit and format are taken
                        // from the most recent channel, so the whole page shows the last channel's
                        // unit.
                        ad_adval[a] = DeLib.DeLibNET.DapiADGetValueModeUnit(handle, (a + cfgChannelStart), ref modeG, ref modeU);
                        // Only unit code 1 counts as voltage. Every other code is shown as mA.
                        if (modeU == OBJ_MODE_GENERALPROCESSSIGNAL_UNIT_U)         //signal is in U
                        {
                            cfgUnit_1 = "V";                                                //show U
                            // Both branches use three decimals. For example, 4.56789 is shown as
                            // "4.568".
                            cfg_float_format = "#0.000";

                        }
                        else
                        {                                                                     //signal is in I
                            cfgUnit_1 = "mA";                                               //show I
                            cfg_float_format = "#0.000";
                        }
                        // The text is formatted after the format is set from this reading.
                        ad_adval_text[a] = ad_adval[a].ToString(cfg_float_format);

                        if (DELIB_UTILITIES.IsErrorLog(log.AddText))
                        {
                            ad_adval_text[a] = "err";
                        }
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Selects the page that starts at channel channelStart. cfgLoopEnd = min(16, ChannelCount -
    /// channelStart). For example, 40 channels with channelStart = 32 gives 8 visible rows. All
    /// values are uint, so channelStart must not exceed ChannelCount.
    /// </summary>
    private void EventSetChannelStart_Count(uint channelStart, uint ChannelCount)
    {
        string names;
        bool b_Visible;
        cfgChannelStart = channelStart; cfgChannelCount = ChannelCount;
        cfgLoopEnd = MAX_CH_PER_FORM;
        // If channelStart exceeds ChannelCount, the uint subtraction wraps to a very large value,
        // the test fails and cfgLoopEnd stays 16.
        if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart))
        {
            cfgLoopEnd = (cfgChannelCount - cfgChannelStart);
        }

        uint NameIndex;
        // The default case covers cfgMeasureMode 0, before any mode has been chosen.
        switch (cfgMeasureMode)
        {
            case MEASURE_MODE_PT100:
                NameIndex = NAME_INDEX_PT100;
                break;
            case MEASURE_MODE_AD:
                NameIndex = NAME_INDEX_AD;
                break;
            default:
                NameIndex = NAME_INDEX_DI;
                break;
        }
        // Names are set for all 16 rows, but rows at or past cfgLoopEnd are hidden.
        for (int a = 0; a < MAX_CH_PER_FORM; a++)
        {
            // Names are looked up by absolute channel. For example, row 3 on the page that starts
            // at channel 16 gets the name of channel 19.
            names = FormConfigIONamesUtils.GetChannelName(NameIndex, (uint)(a + cfgChannelStart));
            DT_FormUtils.SetControl(arrayLabelNames[a], names);
            if (a < cfgLoopEnd)
            {
                b_Visible = true;
            }
            else
            {
                b_Visible = false;
            }
            DT_FormUtils.SetControl(arrayLabelNames[a], b_Visible);
            DT_FormUtils.SetControl(arraytextBox_Values[a], b_Visible);
            DT_FormUtils.SetControl(arraylabel_Units[a], b_Visible);
        }


        if (NameIndex != NAME_INDEX_PT100)
        {
            // Only the first channel of the page is probed. The resulting list is then used for
            // every channel on the page.
            FillComboBoxWithModeAllowedOfAD(cfgChannelStart);
        }
    }

    /// <summary>
    /// Sets cfgMeasureMode from an OBJ_MODE value and pushes the mode to the hardware. cfgLoopEnd
    /// and cfgChannelStart must already be set, or no channel is written.
    /// </summary>
    public void EventChangeMode(uint mode)
    {
        switch (mode)
        {
            // OBJ_MODE_PT100 has the same value as OBJ_MODE_NONE. Any mode with that value selects
            // PT100 measuring and skips DapiADSetMode.
            case OBJ_MODE_PT100:
                cfgMeasureMode = MEASURE_MODE_PT100;
                break;
            // The current-range cases and the default both choose MEASURE_MODE_AD. For AD the unit
            // and format are set later from the unit each reading returns, not here.
            case OBJ_MODE_AD_0_20mA:
            case OBJ_MODE_AD_4_20mA:
            case OBJ_MODE_AD_0_24mA:
            case OBJ_MODE_AD_0_50mA:
            case OBJ_MODE_AD_TESTMODE_I:
                cfgMeasureMode = MEASURE_MODE_AD;
                break;
            default:
                cfgMeasureMode = MEASURE_MODE_AD;
                break;
        }


        // The label shows the combo's current text when the action runs. It is not a value read
        // back from the hardware.
        string modeText = DT_FormUtils.ControlAndList_GetIndexText(comboBox_Mode);
        DT_FormUtils.SetControl(label_ModeReadback, "Mode: " + modeText);

        if (mode != OBJ_MODE_PT100)
        {      //PT100 has no mode
            // The new mode is written only to the visible channels, cfgChannelStart ..
            // cfgChannelStart+cfgLoopEnd-1. Channels on other pages keep their own mode.
            for (uint a = 0; a < cfgLoopEnd; a++)
            {
                // Visible channels get the plain range code. OBJ_MODE_ADD_AD_RETURN is added only
                // while probing.
                DeLib.DeLibNET.DapiADSetMode(handle, (a + cfgChannelStart), mode);
                // The result is ignored, so after an error is logged the loop goes on with the
                // next channel.
                DELIB_UTILITIES.IsErrorLog(log.AddText);
            }
        }

        switch (cfgMeasureMode)
        {
            case MEASURE_MODE_PT100:
                cfgUnit_1 = "°C";
                // One decimal for temperatures. For example, 21.96 is shown as "22.0".
                cfg_float_format = "#0.0";
                break;

            case MEASURE_MODE_AD:
                break;
        }
    }

    /// <summary>
    /// module_nr is the page index. The filter level is packed above it as (filter &lt;&lt; 8) |
    /// module_nr, so module_nr must fit in 8 bits. The command is sent only to AD VCC1_16 hardware,
    /// identified by the top byte of HW_Interface_1.
    /// </summary>
    private void EventSetFilter(uint module_nr, uint filter)
    {
        // The mode is checked when the queued action runs, not when it was queued.
        if (cfgMeasureMode != MEASURE_MODE_PT100)
        {
            if (module.MS_io_config.AD != 0)
            {                       // > 0: IO min 1 AD Channel
                if ((module.MS_io_config.HW_Interface_1 & HW_INTERFACE_1_AD_MASK) == HW_INTERFACE_1_AD_VCC1_16)
                {  //module is AD VCC1_16
                    // For example, filter level 3 on page 2 gives (3 << 8) | 2 = 0x0302.
                    DeLib.DeLibNET.DapiSpecialCommand(handle, OBJ_SP_FUNC_BASE__MODULE_AD_FADC, OBJ_SP_FUNC_AD_FILTER, ((filter << 8) | module_nr), 0);
                    DELIB_UTILITIES.IsErrorLog(log.AddText);
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds comboBox_Mode from the ranges channel ch accepts. This method changes the channel's
    /// mode while it probes, so the mode read at the start must be written back afterwards. Combo
    /// events are suppressed for the whole rebuild, so clearing and refilling the list queues no
    /// EventChangeMode.
    /// </summary>
    private void FillComboBoxWithModeAllowedOfAD(uint ch)
    {
        comboBox_Mode_event_enabled = false;
        // If this read fails, the error is only logged, and the returned value is still written
        // back and selected at the end.
        uint modeRB = DeLib.DeLibNET.DapiADGetMode(handle, ch);
        DELIB_UTILITIES.IsErrorLog(log.AddText);

        DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);   //clear mode selection
        uint modecount = 0; uint mode;
        string txt;
        // Probes candidate ranges 0..9 in order. Case 10 falls to default, sets OBJ_MODE_NONE and
        // ends the loop. A new range must get its own case below 10, or it is never probed.
        do
        {
            switch (modecount)
            {
                case 0: txt = "± 10V"; mode = OBJ_MODE_AD_N10V_P10V; break;
                case 1: txt = "± 5V"; mode = OBJ_MODE_AD_N5V_P5V; break;
                case 2: txt = "± 2.5V"; mode = OBJ_MODE_AD_N2_5V_P2_5V; break;
                case 3: txt = "0-10V"; mode = OBJ_MODE_AD_0V_P10V; break;
                case 4: txt = "0-5V"; mode = OBJ_MODE_AD_0V_P5V; break;
                case 5: txt = "0-2.5V"; mode = OBJ_MODE_AD_0V_P2_5V; break;
                case 6: txt = "0-20mA"; mode = OBJ_MODE_AD_0_20mA; break;
                case 7: txt = "4-20mA"; mode = OBJ_MODE_AD_4_20mA; break;
                case 8: txt = "0-24mA"; mode = OBJ_MODE_AD_0_24mA; break;
                case 9: txt = "0-50mA"; mode = OBJ_MODE_AD_0_50mA; break;
                default: txt = ""; mode = OBJ_MODE_NONE; break;
            };

            if (mode != OBJ_MODE_NONE)
            {
                // OBJ_MODE_ADD_AD_RETURN is ORed into the mode before writing it to the channel.
                // The mode is offered only if reading the channel back returns exactly the plain
                // mode, so ranges the channel rejects stay out of the list.
                DeLib.DeLibNET.DapiADSetMode(handle, ch, (mode | OBJ_MODE_ADD_AD_RETURN));
                // For example, if the channel reads back something other than 66 after ± 2.5V is
                // written, that entry is left out and the next candidate is probed.
                if (mode == DeLib.DeLibNET.DapiADGetMode(handle, ch))
                { DT_FormUtils.ControlAndList_Add(comboBox_Mode, txt, ref comboVal_Mode, mode); }
            }
            modecount++;
        } while (mode != OBJ_MODE_NONE);

        // The test modes are always appended without probing.
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "U Testmode", ref comboVal_Mode, OBJ_MODE_AD_TESTMODE_U);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "I Testmode", ref comboVal_Mode, OBJ_MODE_AD_TESTMODE_I);

        // Puts back the mode read before probing. Without this the channel keeps the last range
        // probed.
        DeLib.DeLibNET.DapiADSetMode(handle, ch, modeRB);
        DELIB_UTILITIES.IsErrorLog(log.AddText);

        // If modeRB is not among the collected values, which combo entry ends up selected depends
        // on ControlAndList_SetIndex.
        DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, modeRB);          //show actual mode

        comboBox_Mode_event_enabled = true;
    }


    /// <summary>
    /// Must run after InitializeComponent, which creates the controls looked up here. For example,
    /// index 5 gets label_Name5, textBox_Value5 and label_Unit5. Because of the "as" cast, a
    /// missing name or a control of another type leaves a null entry.
    /// </summary>
    private void GUIGetReferences()
    {
        for (int a = 0; a < arrayLabelNames.Length; a++)
        {
            arrayLabelNames[a] = DT_FormUtils.GetElementByName(this, "label_Name" + a) as Label;
        }
        for (int a = 0; a < arraytextBox_Values.Length; a++)
        {
            arraytextBox_Values[a] = DT_FormUtils.GetElementByName(this, "textBox_Value" + a) as TextBox;
        }
        for (int a = 0; a < arraylabel_Units.Length; a++)
        {
            arraylabel_Units[a] = DT_FormUtils.GetElementByName(this, "label_Unit" + a) as Label;
        }
    }

    /// <summary>
    /// Queues the page change instead of laying out the page at once. The next event tick relabels
    /// the rows and, for AD, probes the new first channel before the next measurement.
    /// </summary>
    private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboBox_ChannelArea_event_enabled == true)
        {
            // Page n starts at channel n * 16.
            uint channelStart = (uint)comboBox_ChannelArea.SelectedIndex * MAX_CH_PER_FORM;
            // channelStart is captured now, but cfgChannelCount is read when the action runs.
            EventActionList.Add(new EventAction(sender as Control, () => EventSetChannelStart_Count(channelStart, cfgChannelCount)));
        }
    }

    private void comboBox_Mode_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboBox_Mode_event_enabled == true)
        {
            // SelectedIndex is mapped through comboVal_Mode, which is kept parallel to the combo
            // items. It must not be -1 here, or the lookup throws.
            uint mode = comboVal_Mode[comboBox_Mode.SelectedIndex];
            // The range code is captured when queued. EventChangeMode writes it to the visible
            // channels of whichever page is current when the action runs.
            EventActionList.Add(new EventAction(sender as Control, () => EventChangeMode(mode)));
        }
    }

    private void comboBox_Filter_SelectedIndexChanged(object sender, EventArgs e)
    {
        uint filter = (uint)comboBox_Filter.SelectedIndex;
        // The page index is cfgChannelStart / 16, for example 2 for start channel 32.
        // cfgChannelStart is read when the action runs, not when it is queued.
        EventActionList.Add(new EventAction(sender as Control, () => EventSetFilter(cfgChannelStart / MAX_CH_PER_FORM, filter)));

    }

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.comboBox_Mode = new System.Windows.Forms.ComboBox();
        this.label_Mode = new System.Windows.Forms.Label();
        this.label_Name0 = new System.Windows.Forms.Label();
        this.label_Name2 = new System.Windows.Forms.Label();
        this.label_Name1 = new System.Windows.Forms.Label();
        this.label_Name3 = new System.Windows.Forms.Label();
        this.label_Name4 = new System.Windows.Forms.Label();
        this.label_Name5 = new System.Windows.Forms.Label();
        this.label_Name6 = new System.Windows.Forms.Label();
        this.label_Name7 = new System.Windows.Forms.Label();
        this.label_val_1 = new System.Windows.Forms.Label();
        this.label_line_2 = new System.Windows.Forms.Label();
        this.label_val_2 = new System.Windows.Forms.Label();
        this.textBox_Value7 = new System.Windows.Forms.TextBox();
        this.textBox_Value6 = new System.Windows.Forms.TextBox();
        this.textBox_Value5 = new System.Windows.Forms.TextBox();
        this.textBox_Value4 = new System.Windows.Forms.TextBox();
        this.textBox_Value3 = new System.Windows.Forms.TextBox();
        this.textBox_Value2 = new System.Windows.Forms.TextBox();
        this.textBox_Value1 = new System.Windows.Forms.TextBox();
        this.textBox_Value0 = new System.Windows.Forms.TextBox();
        this.textBox_Value11 = new System.Windows.Forms.TextBox();
        this.textBox_Value10 = new System.Windows.Forms.TextBox();
        this.textBox_Value9 = new System.Windows.Forms.TextBox();
        this.textBox_Value8 = new System.Windows.Forms.TextBox();
        this.textBox_Value15 = new System.Windows.Forms.TextBox();
        this.textBox_Value14 = new System.Windows.Forms.TextBox();
        this.textBox_Value13 = new System.Windows.Forms.TextBox();
        this.textBox_Value12 = new System.Windows.Forms.TextBox();
        this.label_Name15 = new System.Windows.Forms.Label();
        this.label_Name14 = new System.Windows.Forms.Label();
        this.label_Name13 = new System.Windows.Forms.Label();
        this.label_Name12 = new System.Windows.Forms.Label();
        this.label_Name11 = new System.Windows.Forms.Label();
        this.label_Name9 = new System.Windows.Forms.Label();
        this.label_Name10 = new System.Windows.Forms.Label();
        this.label_Name8 = new System.Windows.Forms.Label();
        this.label_Namearea = new System.Windows.Forms.Label();
        this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
        this.AnalogIn = new System.Windows.Forms.GroupBox();
        this.labelStatus = new System.Windows.Forms.Label();
        this.label_Filter = new System.Windows.Forms.Label();
        this.comboBox_Filter = new System.Windows.Forms.ComboBox();
        this.label_ad_mode = new System.Windows.Forms.Label();
        this.label_Unit15 = new System.Windows.Forms.Label();
        this.label_Unit14 = new System.Windows.Forms.Label();
        this.label_Unit13 = new System.Windows.Forms.Label();
        this.label_Unit12 = new System.Windows.Forms.Label();
        this.label_Unit11 = new System.Windows.Forms.Label();
        this.label_Unit10 = new System.Windows.Forms.Label();
        this.label_Unit9 = new System.Windows.Forms.Label();
        this.label_Unit8 = new System.Windows.Forms.Label();
        this.label_Unit0 = new System.Windows.Forms.Label();
        this.label_Unit7 = new System.Windows.Forms.Label();
        this.label_Unit6 = new System.Windows.Forms.Label();
        this.label_Unit5 = new System.Windows.Forms.Label();
        this.label_Unit4 = new System.Windows.Forms.Label();
        this.label_Unit3 = new System.Windows.Forms.Label();
        this.label_Unit2 = new System.Windows.Forms.Label();
        this.label_Unit1 = new System.Windows.Forms.Label();
        this.label_ModeReadback = new System.Windows.Forms.Label();
        this.AnalogIn.SuspendLayout();
        this.SuspendLayout();
        // 
        // comboBox_Mode
        // 
        this.comboBox_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_Mode.FormattingEnabled = true;
        this.comboBox_Mode.Location = new System.Drawing.Point(258, 19);
        this.comboBox_Mode.Name = "comboBox_Mode";
        this.comboBox_Mode.Size = new System.Drawing.Size(65, 21);
        this.comboBox_Mode.TabIndex = 2;
        this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
        // 
        // label_Mode
        // 
        this.label_Mode.AutoSize = true;
        this.label_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Mode.Location = new System.Drawing.Point(213, 23);
        this.label_Mode.Name = "label_Mode";
        this.label_Mode.Size = new System.Drawing.Size(34, 13);
        this.label_Mode.TabIndex = 3;
        this.label_Mode.Text = "Mode";
        // 
        // label_Name0
        // 
        this.label_Name0.AutoSize = true;
        this.label_Name0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name0.Location = new System.Drawing.Point(30, 97);
        this.label_Name0.Name = "label_Name0";
        this.label_Name0.Size = new System.Drawing.Size(37, 13);
        this.label_Name0.TabIndex = 21;
        this.label_Name0.Text = "CH 01";
        // 
        // label_Name2
        // 
        this.label_Name2.AutoSize = true;
        this.label_Name2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name2.Location = new System.Drawing.Point(30, 145);
        this.label_Name2.Name = "label_Name2";
        this.label_Name2.Size = new System.Drawing.Size(37, 13);
        this.label_Name2.TabIndex = 22;
        this.label_Name2.Text = "CH 03";
        // 
        // label_Name1
        // 
        this.label_Name1.AutoSize = true;
        this.label_Name1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name1.Location = new System.Drawing.Point(30, 121);
        this.label_Name1.Name = "label_Name1";
        this.label_Name1.Size = new System.Drawing.Size(37, 13);
        this.label_Name1.TabIndex = 23;
        this.label_Name1.Text = "CH 02";
        // 
        // label_Name3
        // 
        this.label_Name3.AutoSize = true;
        this.label_Name3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name3.Location = new System.Drawing.Point(30, 169);
        this.label_Name3.Name = "label_Name3";
        this.label_Name3.Size = new System.Drawing.Size(37, 13);
        this.label_Name3.TabIndex = 24;
        this.label_Name3.Text = "CH 04";
        // 
        // label_Name4
        // 
        this.label_Name4.AutoSize = true;
        this.label_Name4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name4.Location = new System.Drawing.Point(30, 193);
        this.label_Name4.Name = "label_Name4";
        this.label_Name4.Size = new System.Drawing.Size(37, 13);
        this.label_Name4.TabIndex = 25;
        this.label_Name4.Text = "CH 05";
        // 
        // label_Name5
        // 
        this.label_Name5.AutoSize = true;
        this.label_Name5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name5.Location = new System.Drawing.Point(30, 217);
        this.label_Name5.Name = "label_Name5";
        this.label_Name5.Size = new System.Drawing.Size(37, 13);
        this.label_Name5.TabIndex = 26;
        this.label_Name5.Text = "CH 06";
        // 
        // label_Name6
        // 
        this.label_Name6.AutoSize = true;
        this.label_Name6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name6.Location = new System.Drawing.Point(30, 241);
        this.label_Name6.Name = "label_Name6";
        this.label_Name6.Size = new System.Drawing.Size(37, 13);
        this.label_Name6.TabIndex = 27;
        this.label_Name6.Text = "CH 07";
        // 
        // label_Name7
        // 
        this.label_Name7.AutoSize = true;
        this.label_Name7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name7.Location = new System.Drawing.Point(30, 265);
        this.label_Name7.Name = "label_Name7";
        this.label_Name7.Size = new System.Drawing.Size(37, 13);
        this.label_Name7.TabIndex = 28;
        this.label_Name7.Text = "CH 08";
        // 
        // label_val_1
        // 
        this.label_val_1.AutoSize = true;
        this.label_val_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_val_1.Location = new System.Drawing.Point(143, 76);
        this.label_val_1.Name = "label_val_1";
        this.label_val_1.Size = new System.Drawing.Size(37, 13);
        this.label_val_1.TabIndex = 29;
        this.label_val_1.Text = "Value:";
        // 
        // label_line_2
        // 
        this.label_line_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label_line_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_line_2.Location = new System.Drawing.Point(9, 72);
        this.label_line_2.Name = "label_line_2";
        this.label_line_2.Size = new System.Drawing.Size(430, 2);
        this.label_line_2.TabIndex = 81;
        // 
        // label_val_2
        // 
        this.label_val_2.AutoSize = true;
        this.label_val_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_val_2.Location = new System.Drawing.Point(350, 76);
        this.label_val_2.Name = "label_val_2";
        this.label_val_2.Size = new System.Drawing.Size(37, 13);
        this.label_val_2.TabIndex = 62;
        this.label_val_2.Text = "Value:";
        // 
        // textBox_Value7
        // 
        this.textBox_Value7.Enabled = false;
        this.textBox_Value7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value7.Location = new System.Drawing.Point(135, 261);
        this.textBox_Value7.Name = "textBox_Value7";
        this.textBox_Value7.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value7.TabIndex = 89;
        this.textBox_Value7.Text = "0";
        // 
        // textBox_Value6
        // 
        this.textBox_Value6.Enabled = false;
        this.textBox_Value6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value6.Location = new System.Drawing.Point(135, 237);
        this.textBox_Value6.Name = "textBox_Value6";
        this.textBox_Value6.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value6.TabIndex = 88;
        this.textBox_Value6.Text = "0";
        // 
        // textBox_Value5
        // 
        this.textBox_Value5.Enabled = false;
        this.textBox_Value5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value5.Location = new System.Drawing.Point(135, 213);
        this.textBox_Value5.Name = "textBox_Value5";
        this.textBox_Value5.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value5.TabIndex = 87;
        this.textBox_Value5.Text = "0";
        // 
        // textBox_Value4
        // 
        this.textBox_Value4.Enabled = false;
        this.textBox_Value4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value4.Location = new System.Drawing.Point(135, 189);
        this.textBox_Value4.Name = "textBox_Value4";
        this.textBox_Value4.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value4.TabIndex = 86;
        this.textBox_Value4.Text = "0";
        // 
        // textBox_Value3
        // 
        this.textBox_Value3.Enabled = false;
        this.textBox_Value3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value3.Location = new System.Drawing.Point(135, 165);
        this.textBox_Value3.Name = "textBox_Value3";
        this.textBox_Value3.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value3.TabIndex = 93;
        this.textBox_Value3.Text = "0";
        // 
        // textBox_Value2
        // 
        this.textBox_Value2.Enabled = false;
        this.textBox_Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value2.Location = new System.Drawing.Point(135, 141);
        this.textBox_Value2.Name = "textBox_Value2";
        this.textBox_Value2.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value2.TabIndex = 92;
        this.textBox_Value2.Text = "0";
        // 
        // textBox_Value1
        // 
        this.textBox_Value1.Enabled = false;
        this.textBox_Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value1.Location = new System.Drawing.Point(135, 117);
        this.textBox_Value1.Name = "textBox_Value1";
        this.textBox_Value1.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value1.TabIndex = 91;
        this.textBox_Value1.Text = "0";
        // 
        // textBox_Value0
        // 
        this.textBox_Value0.Enabled = false;
        this.textBox_Value0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value0.Location = new System.Drawing.Point(135, 93);
        this.textBox_Value0.Name = "textBox_Value0";
        this.textBox_Value0.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value0.TabIndex = 90;
        this.textBox_Value0.Text = "0";
        // 
        // textBox_Value11
        // 
        this.textBox_Value11.Enabled = false;
        this.textBox_Value11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value11.Location = new System.Drawing.Point(343, 165);
        this.textBox_Value11.Name = "textBox_Value11";
        this.textBox_Value11.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value11.TabIndex = 117;
        this.textBox_Value11.Text = "0";
        // 
        // textBox_Value10
        // 
        this.textBox_Value10.Enabled = false;
        this.textBox_Value10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value10.Location = new System.Drawing.Point(343, 141);
        this.textBox_Value10.Name = "textBox_Value10";
        this.textBox_Value10.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value10.TabIndex = 116;
        this.textBox_Value10.Text = "0";
        // 
        // textBox_Value9
        // 
        this.textBox_Value9.Enabled = false;
        this.textBox_Value9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value9.Location = new System.Drawing.Point(343, 117);
        this.textBox_Value9.Name = "textBox_Value9";
        this.textBox_Value9.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value9.TabIndex = 115;
        this.textBox_Value9.Text = "0";
        // 
        // textBox_Value8
        // 
        this.textBox_Value8.Enabled = false;
        this.textBox_Value8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value8.Location = new System.Drawing.Point(343, 93);
        this.textBox_Value8.Name = "textBox_Value8";
        this.textBox_Value8.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value8.TabIndex = 114;
        this.textBox_Value8.Text = "0";
        // 
        // textBox_Value15
        // 
        this.textBox_Value15.Enabled = false;
        this.textBox_Value15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value15.Location = new System.Drawing.Point(343, 261);
        this.textBox_Value15.Name = "textBox_Value15";
        this.textBox_Value15.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value15.TabIndex = 113;
        this.textBox_Value15.Text = "0";
        // 
        // textBox_Value14
        // 
        this.textBox_Value14.Enabled = false;
        this.textBox_Value14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value14.Location = new System.Drawing.Point(343, 237);
        this.textBox_Value14.Name = "textBox_Value14";
        this.textBox_Value14.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value14.TabIndex = 112;
        this.textBox_Value14.Text = "0";
        // 
        // textBox_Value13
        // 
        this.textBox_Value13.Enabled = false;
        this.textBox_Value13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value13.Location = new System.Drawing.Point(343, 213);
        this.textBox_Value13.Name = "textBox_Value13";
        this.textBox_Value13.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value13.TabIndex = 111;
        this.textBox_Value13.Text = "0";
        // 
        // textBox_Value12
        // 
        this.textBox_Value12.Enabled = false;
        this.textBox_Value12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value12.Location = new System.Drawing.Point(343, 189);
        this.textBox_Value12.Name = "textBox_Value12";
        this.textBox_Value12.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value12.TabIndex = 110;
        this.textBox_Value12.Text = "0";
        // 
        // label_Name15
        // 
        this.label_Name15.AutoSize = true;
        this.label_Name15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name15.Location = new System.Drawing.Point(238, 265);
        this.label_Name15.Name = "label_Name15";
        this.label_Name15.Size = new System.Drawing.Size(37, 13);
        this.label_Name15.TabIndex = 101;
        this.label_Name15.Text = "CH 16";
        // 
        // label_Name14
        // 
        this.label_Name14.AutoSize = true;
        this.label_Name14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name14.Location = new System.Drawing.Point(238, 241);
        this.label_Name14.Name = "label_Name14";
        this.label_Name14.Size = new System.Drawing.Size(37, 13);
        this.label_Name14.TabIndex = 100;
        this.label_Name14.Text = "CH 15";
        // 
        // label_Name13
        // 
        this.label_Name13.AutoSize = true;
        this.label_Name13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name13.Location = new System.Drawing.Point(238, 217);
        this.label_Name13.Name = "label_Name13";
        this.label_Name13.Size = new System.Drawing.Size(37, 13);
        this.label_Name13.TabIndex = 99;
        this.label_Name13.Text = "CH 14";
        // 
        // label_Name12
        // 
        this.label_Name12.AutoSize = true;
        this.label_Name12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name12.Location = new System.Drawing.Point(238, 193);
        this.label_Name12.Name = "label_Name12";
        this.label_Name12.Size = new System.Drawing.Size(37, 13);
        this.label_Name12.TabIndex = 98;
        this.label_Name12.Text = "CH 13";
        // 
        // label_Name11
        // 
        this.label_Name11.AutoSize = true;
        this.label_Name11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name11.Location = new System.Drawing.Point(238, 169);
        this.label_Name11.Name = "label_Name11";
        this.label_Name11.Size = new System.Drawing.Size(37, 13);
        this.label_Name11.TabIndex = 97;
        this.label_Name11.Text = "CH 12";
        // 
        // label_Name9
        // 
        this.label_Name9.AutoSize = true;
        this.label_Name9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name9.Location = new System.Drawing.Point(238, 121);
        this.label_Name9.Name = "label_Name9";
        this.label_Name9.Size = new System.Drawing.Size(37, 13);
        this.label_Name9.TabIndex = 96;
        this.label_Name9.Text = "CH 10";
        // 
        // label_Name10
        // 
        this.label_Name10.AutoSize = true;
        this.label_Name10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name10.Location = new System.Drawing.Point(238, 145);
        this.label_Name10.Name = "label_Name10";
        this.label_Name10.Size = new System.Drawing.Size(37, 13);
        this.label_Name10.TabIndex = 95;
        this.label_Name10.Text = "CH 11";
        // 
        // label_Name8
        // 
        this.label_Name8.AutoSize = true;
        this.label_Name8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name8.Location = new System.Drawing.Point(238, 97);
        this.label_Name8.Name = "label_Name8";
        this.label_Name8.Size = new System.Drawing.Size(37, 13);
        this.label_Name8.TabIndex = 94;
        this.label_Name8.Text = "CH 09";
        // 
        // label_Namearea
        // 
        this.label_Namearea.AutoSize = true;
        this.label_Namearea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Namearea.Location = new System.Drawing.Point(12, 23);
        this.label_Namearea.Name = "label_Namearea";
        this.label_Namearea.Size = new System.Drawing.Size(70, 13);
        this.label_Namearea.TabIndex = 119;
        this.label_Namearea.Text = "Channel area";
        // 
        // comboBox_ChannelArea
        // 
        this.comboBox_ChannelArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_ChannelArea.FormattingEnabled = true;
        this.comboBox_ChannelArea.Location = new System.Drawing.Point(87, 19);
        this.comboBox_ChannelArea.Name = "comboBox_ChannelArea";
        this.comboBox_ChannelArea.Size = new System.Drawing.Size(119, 21);
        this.comboBox_ChannelArea.TabIndex = 118;
        this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
        // 
        // AnalogIn
        // 
        this.AnalogIn.Controls.Add(this.labelStatus);
        this.AnalogIn.Controls.Add(this.label_Filter);
        this.AnalogIn.Controls.Add(this.comboBox_Filter);
        this.AnalogIn.Controls.Add(this.label_ad_mode);
        this.AnalogIn.Controls.Add(this.label_Unit15);
        this.AnalogIn.Controls.Add(this.label_Unit14);
        this.AnalogIn.Controls.Add(this.label_Unit13);
        this.AnalogIn.Controls.Add(this.label_Unit12);
        this.AnalogIn.Controls.Add(this.label_Unit11);
        this.AnalogIn.Controls.Add(this.label_Unit10);
        this.AnalogIn.Controls.Add(this.label_Unit9);
        this.AnalogIn.Controls.Add(this.label_Unit8);
        this.AnalogIn.Controls.Add(this.label_Unit0);
        this.AnalogIn.Controls.Add(this.label_Unit7);
        this.AnalogIn.Controls.Add(this.label_Unit6);
        this.AnalogIn.Controls.Add(this.label_Unit5);
        this.AnalogIn.Controls.Add(this.label_Unit4);
        this.AnalogIn.Controls.Add(this.label_Unit3);
        this.AnalogIn.Controls.Add(this.label_Unit2);
        this.AnalogIn.Controls.Add(this.label_Unit1);
        this.AnalogIn.Controls.Add(this.label_ModeReadback);
        this.AnalogIn.Controls.Add(this.label_Mode);
        this.AnalogIn.Controls.Add(this.label_Namearea);
        this.AnalogIn.Controls.Add(this.comboBox_Mode);
        this.AnalogIn.Controls.Add(this.comboBox_ChannelArea);
        this.AnalogIn.Controls.Add(this.label_Name0);
        this.AnalogIn.Controls.Add(this.textBox_Value11);
        this.AnalogIn.Controls.Add(this.label_Name2);
        this.AnalogIn.Controls.Add(this.textBox_Value10);
        this.AnalogIn.Controls.Add(this.label_Name1);
        this.AnalogIn.Controls.Add(this.textBox_Value9);
        this.AnalogIn.Controls.Add(this.label_Name3);
        this.AnalogIn.Controls.Add(this.textBox_Value8);
        this.AnalogIn.Controls.Add(this.label_Name4);
        this.AnalogIn.Controls.Add(this.textBox_Value15);
        this.AnalogIn.Controls.Add(this.label_Name5);
        this.AnalogIn.Controls.Add(this.textBox_Value14);
        this.AnalogIn.Controls.Add(this.label_Name6);
        this.AnalogIn.Controls.Add(this.textBox_Value13);
        this.AnalogIn.Controls.Add(this.label_Name7);
        this.AnalogIn.Controls.Add(this.textBox_Value12);
        this.AnalogIn.Controls.Add(this.label_val_1);
        this.AnalogIn.Controls.Add(this.label_Name15);
        this.AnalogIn.Controls.Add(this.label_val_2);
        this.AnalogIn.Controls.Add(this.label_Name14);
        this.AnalogIn.Controls.Add(this.label_Name13);
        this.AnalogIn.Controls.Add(this.label_line_2);
        this.AnalogIn.Controls.Add(this.label_Name12);
        this.AnalogIn.Controls.Add(this.label_Name11);
        this.AnalogIn.Controls.Add(this.label_Name9);
        this.AnalogIn.Controls.Add(this.label_Name10);
        this.AnalogIn.Controls.Add(this.label_Name8);
        this.AnalogIn.Controls.Add(this.textBox_Value4);
        this.AnalogIn.Controls.Add(this.textBox_Value3);
        this.AnalogIn.Controls.Add(this.textBox_Value5);
        this.AnalogIn.Controls.Add(this.textBox_Value2);
        this.AnalogIn.Controls.Add(this.textBox_Value6);
        this.AnalogIn.Controls.Add(this.textBox_Value1);
        this.AnalogIn.Controls.Add(this.textBox_Value7);
        this.AnalogIn.Controls.Add(this.textBox_Value0);
        this.AnalogIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AnalogIn.Location = new System.Drawing.Point(0, 0);
        this.AnalogIn.Name = "AnalogIn";
        this.AnalogIn.Size = new System.Drawing.Size(445, 290);
        this.AnalogIn.TabIndex = 120;
        this.AnalogIn.TabStop = false;
        this.AnalogIn.Text = "Analog Input";
        // 
        // labelStatus
        // 
        this.labelStatus.AutoSize = true;
        this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelStatus.Location = new System.Drawing.Point(30, 293);
        this.labelStatus.Name = "labelStatus";
        this.labelStatus.Size = new System.Drawing.Size(157, 15);
        this.labelStatus.TabIndex = 157;
        this.labelStatus.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
        // 
        // label_Filter
        // 
        this.label_Filter.AutoSize = true;
        this.label_Filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Filter.Location = new System.Drawing.Point(329, 23);
        this.label_Filter.Name = "label_Filter";
        this.label_Filter.Size = new System.Drawing.Size(29, 13);
        this.label_Filter.TabIndex = 156;
        this.label_Filter.Text = "Filter";
        // 
        // comboBox_Filter
        // 
        this.comboBox_Filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_Filter.FormattingEnabled = true;
        this.comboBox_Filter.Location = new System.Drawing.Point(374, 19);
        this.comboBox_Filter.Name = "comboBox_Filter";
        this.comboBox_Filter.Size = new System.Drawing.Size(65, 21);
        this.comboBox_Filter.TabIndex = 155;
        this.comboBox_Filter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Filter_SelectedIndexChanged);
        // 
        // label_ad_mode
        // 
        this.label_ad_mode.AutoSize = true;
        this.label_ad_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_ad_mode.Location = new System.Drawing.Point(358, 22);
        this.label_ad_mode.Name = "label_ad_mode";
        this.label_ad_mode.Size = new System.Drawing.Size(0, 13);
        this.label_ad_mode.TabIndex = 154;
        // 
        // label_Unit15
        // 
        this.label_Unit15.AutoSize = true;
        this.label_Unit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit15.Location = new System.Drawing.Point(400, 264);
        this.label_Unit15.Name = "label_Unit15";
        this.label_Unit15.Size = new System.Drawing.Size(14, 13);
        this.label_Unit15.TabIndex = 153;
        this.label_Unit15.Text = "V";
        // 
        // label_Unit14
        // 
        this.label_Unit14.AutoSize = true;
        this.label_Unit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit14.Location = new System.Drawing.Point(400, 240);
        this.label_Unit14.Name = "label_Unit14";
        this.label_Unit14.Size = new System.Drawing.Size(14, 13);
        this.label_Unit14.TabIndex = 152;
        this.label_Unit14.Text = "V";
        // 
        // label_Unit13
        // 
        this.label_Unit13.AutoSize = true;
        this.label_Unit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit13.Location = new System.Drawing.Point(400, 216);
        this.label_Unit13.Name = "label_Unit13";
        this.label_Unit13.Size = new System.Drawing.Size(14, 13);
        this.label_Unit13.TabIndex = 151;
        this.label_Unit13.Text = "V";
        // 
        // label_Unit12
        // 
        this.label_Unit12.AutoSize = true;
        this.label_Unit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit12.Location = new System.Drawing.Point(400, 192);
        this.label_Unit12.Name = "label_Unit12";
        this.label_Unit12.Size = new System.Drawing.Size(14, 13);
        this.label_Unit12.TabIndex = 150;
        this.label_Unit12.Text = "V";
        // 
        // label_Unit11
        // 
        this.label_Unit11.AutoSize = true;
        this.label_Unit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit11.Location = new System.Drawing.Point(400, 168);
        this.label_Unit11.Name = "label_Unit11";
        this.label_Unit11.Size = new System.Drawing.Size(14, 13);
        this.label_Unit11.TabIndex = 149;
        this.label_Unit11.Text = "V";
        // 
        // label_Unit10
        // 
        this.label_Unit10.AutoSize = true;
        this.label_Unit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit10.Location = new System.Drawing.Point(400, 144);
        this.label_Unit10.Name = "label_Unit10";
        this.label_Unit10.Size = new System.Drawing.Size(14, 13);
        this.label_Unit10.TabIndex = 148;
        this.label_Unit10.Text = "V";
        // 
        // label_Unit9
        // 
        this.label_Unit9.AutoSize = true;
        this.label_Unit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit9.Location = new System.Drawing.Point(400, 120);
        this.label_Unit9.Name = "label_Unit9";
        this.label_Unit9.Size = new System.Drawing.Size(14, 13);
        this.label_Unit9.TabIndex = 147;
        this.label_Unit9.Text = "V";
        // 
        // label_Unit8
        // 
        this.label_Unit8.AutoSize = true;
        this.label_Unit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit8.Location = new System.Drawing.Point(400, 96);
        this.label_Unit8.Name = "label_Unit8";
        this.label_Unit8.Size = new System.Drawing.Size(14, 13);
        this.label_Unit8.TabIndex = 146;
        this.label_Unit8.Text = "V";
        // 
        // label_Unit0
        // 
        this.label_Unit0.AutoSize = true;
        this.label_Unit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit0.Location = new System.Drawing.Point(192, 96);
        this.label_Unit0.Name = "label_Unit0";
        this.label_Unit0.Size = new System.Drawing.Size(14, 13);
        this.label_Unit0.TabIndex = 145;
        this.label_Unit0.Text = "V";
        // 
        // label_Unit7
        // 
        this.label_Unit7.AutoSize = true;
        this.label_Unit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit7.Location = new System.Drawing.Point(192, 264);
        this.label_Unit7.Name = "label_Unit7";
        this.label_Unit7.Size = new System.Drawing.Size(14, 13);
        this.label_Unit7.TabIndex = 144;
        this.label_Unit7.Text = "V";
        // 
        // label_Unit6
        // 
        this.label_Unit6.AutoSize = true;
        this.label_Unit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit6.Location = new System.Drawing.Point(192, 240);
        this.label_Unit6.Name = "label_Unit6";
        this.label_Unit6.Size = new System.Drawing.Size(14, 13);
        this.label_Unit6.TabIndex = 143;
        this.label_Unit6.Text = "V";
        // 
        // label_Unit5
        // 
        this.label_Unit5.AutoSize = true;
        this.label_Unit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit5.Location = new System.Drawing.Point(192, 216);
        this.label_Unit5.Name = "label_Unit5";
        this.label_Unit5.Size = new System.Drawing.Size(14, 13);
        this.label_Unit5.TabIndex = 142;
        this.label_Unit5.Text = "V";
        // 
        // label_Unit4
        // 
        this.label_Unit4.AutoSize = true;
        this.label_Unit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit4.Location = new System.Drawing.Point(192, 192);
        this.label_Unit4.Name = "label_Unit4";
        this.label_Unit4.Size = new System.Drawing.Size(14, 13);
        this.label_Unit4.TabIndex = 141;
        this.label_Unit4.Text = "V";
        // 
        // label_Unit3
        // 
        this.label_Unit3.AutoSize = true;
        this.label_Unit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit3.Location = new System.Drawing.Point(192, 168);
        this.label_Unit3.Name = "label_Unit3";
        this.label_Unit3.Size = new System.Drawing.Size(14, 13);
        this.label_Unit3.TabIndex = 140;
        this.label_Unit3.Text = "V";
        // 
        // label_Unit2
        // 
        this.label_Unit2.AutoSize = true;
        this.label_Unit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit2.Location = new System.Drawing.Point(192, 144);
        this.label_Unit2.Name = "label_Unit2";
        this.label_Unit2.Size = new System.Drawing.Size(14, 13);
        this.label_Unit2.TabIndex = 139;
        this.label_Unit2.Text = "V";
        // 
        // label_Unit1
        // 
        this.label_Unit1.AutoSize = true;
        this.label_Unit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit1.Location = new System.Drawing.Point(192, 120);
        this.label_Unit1.Name = "label_Unit1";
        this.label_Unit1.Size = new System.Drawing.Size(14, 13);
        this.label_Unit1.TabIndex = 138;
        this.label_Unit1.Text = "V";
        // 
        // label_ModeReadback
        // 
        this.label_ModeReadback.AutoSize = true;
        this.label_ModeReadback.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_ModeReadback.Location = new System.Drawing.Point(255, 43);
        this.label_ModeReadback.Name = "label_ModeReadback";
        this.label_ModeReadback.Size = new System.Drawing.Size(112, 13);
        this.label_ModeReadback.TabIndex = 121;
        this.label_ModeReadback.Text = "XXXXXXXXXXXXXXX";
        this.label_ModeReadback.Visible = false;
        // 
        // FormAnalogIn_AD_PT100
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(445, 290);
        this.Controls.Add(this.AnalogIn);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "FormAnalogIn_AD_PT100";
        this.Text = "Analog Input";
        this.AnalogIn.ResumeLayout(false);
        this.AnalogIn.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion

}
