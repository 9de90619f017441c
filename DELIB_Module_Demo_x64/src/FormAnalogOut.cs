/*
 * Drives one page of up to eight analog output channels of a module through DeLibNET, where GUI
 * line i stands for module channel cfgChannelStart + i. UI event handlers do not call the module.
 * They queue EventAction items into EventActionList, and SubformTask, run from the main thread,
 * first drains that queue and then polls the readback value and unit of each visible line.
 * EventSetChannelStart_Count selects the page, probes which modes each channel accepts and loads
 * the current values into the boxes. EEPROM load and default load call it again to refresh the
 * page. The constructor must build the control arrays and the per-line mode lists before the first
 * page load.
 */
using DeLib;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


public partial class FormAnalogOut : Form
{
    //Error Messages
    public const string MSG_ERROR_DEFAULT_LOAD = "Error: Load default values";
    public const string MSG_OK_DEFAULT_LOAD = "Default values has been loaded successfully";
    public const string MSG_ERROR_EEPROM_WRITE = "Error: Current values write to EEPROM";
    public const string MSG_OK_EEPROM_WRITE = "Current values has been written to EEPROM";
    public const string MSG_ERROR_EEPROM_LOAD = "Error: Current values loaded from EEPROM";
    public const string MSG_OK_EEPROM_LOAD = "Current values has been loaded from EEPROM";
    public const string MSG_ERROR_DISABLE_OUTPUTS = "Error: Disable Outputs";
    public const string MSG_OK_DISABLE_OUTPUTS = "Outputs has been disabled";
    public const string MSG_WARNING_EEPROM_DISABLE_AUTO_RW = "Please disable \"Automatic read/write\" in order to use EEPROM commands!";
    /// <summary>
    /// Number of GUI lines per page, matching the eight rows of controls in the designer. It also
    /// sets the page step: page n starts at channel n * 8.
    /// </summary>
    public const int MAX_CH_PER_FORM = 8;
    /// <summary>
    /// Both tasks in SubformTask test the same main timer against these periods. With both at 100
    /// they fire on the same ticks, and queued actions run before the readback poll.
    /// </summary>
    public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
    public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;

    /// <summary>
    /// Module handle passed to every DeLibNET call, taken from module.MS_handle in the constructor.
    /// </summary>
    uint handle;
    DT.Log log;
    DT.Module module;

    /// <summary>
    /// Work queue filled by the UI handlers and emptied only in SubformTask, so module access
    /// happens on that call path rather than inside the WinForms event.
    /// </summary>
    public BlockingCollection<EventAction> EventActionList;

    uint cfgChannelCount;
    uint cfgChannelStart;
    /// <summary>
    /// Number of visible GUI lines on the current page, from 0 to MAX_CH_PER_FORM. Every
    /// per-channel loop stops here instead of at 8.
    /// </summary>
    uint cfgLoopEnd;

    //label_Name array
    Label[] arrayLabelNames = new Label[MAX_CH_PER_FORM];
    // define textBox_Value array
    TextBox[] arraytextBox_Values = new TextBox[MAX_CH_PER_FORM];
    // define label_Unit array
    Label[] arraylabel_Units = new Label[MAX_CH_PER_FORM];
    // define textBox_Readback array
    TextBox[] arrayTextboxReadback = new TextBox[MAX_CH_PER_FORM];
    // define comboBox_da_range array
    ComboBox[] arrayComboBoxMode = new ComboBox[MAX_CH_PER_FORM];

    /// <summary>
    /// Mode codes of the global range combo, kept at the same positions as its text items.
    /// </summary>
    private List<uint> comboVal_Mode = new List<uint>();
    /// <summary>
    /// One mode-code list per GUI line, parallel to that line's combo items. It is rebuilt by
    /// FillComboBoxWithModeAllowedOfDA.
    /// </summary>
    private List<uint>[] arrayComboVal_Mode = new List<uint>[MAX_CH_PER_FORM];
    private bool comboBox_ChannelArea_event_enabled = true;

    public FormAnalogOut(DT.Module _module, DT.Log _log, uint _channel_count)
    {
        // Must run first, since GUIGetReferences looks up the controls it creates.
        InitializeComponent();

        module = _module;
        log = _log;
        cfgChannelCount = _channel_count;
        handle = module.MS_handle;

        EventActionList = new BlockingCollection<EventAction>();
        cfgLoopEnd = 0;

        GUIGetReferences();

        // The per-line lists must exist before EventSetChannelStart_Count, which clears and fills
        // them through FillComboBoxWithModeAllowedOfDA.
        for (int i = 0; i < MAX_CH_PER_FORM; i++)
        {
            arrayComboVal_Mode[i] = new List<uint>();
        }


        //--------------------------------------------------------------------------
        DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);
        // Each text is paired with the mode code that ControlAndList_GetIndex later returns. These
        // pairs are the same as those probed per line in FillComboBoxWithModeAllowedOfDA.
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "± 10V", ref comboVal_Mode, 64);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "± 5V", ref comboVal_Mode, 65);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "± 2.5V", ref comboVal_Mode, 66);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-10V", ref comboVal_Mode, 0);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-5V", ref comboVal_Mode, 1);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-2.5V", ref comboVal_Mode, 2);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-20mA", ref comboVal_Mode, 128);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "4-20mA", ref comboVal_Mode, 129);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-24mA", ref comboVal_Mode, 130);
        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "0-50mA", ref comboVal_Mode, 132);
        // Preselects the entry whose code is 64, which is "± 10V".
        DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, 64);
        //--------------------------------------------------------------------------




        FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);

        // Shows the first page directly, not through the queue, so the page is filled before the
        // form is displayed.
        EventSetChannelStart_Count(0, cfgChannelCount);



        DT_FormUtils.SetControl(label_ModeReadback, true);
        DT_FormUtils.SetControl(label_ModeReadback, "");
        AnalogOut.Text = "Analog Output (CH " + cfgChannelCount.ToString() + ")";
        this.Size = DT.SIZE_SUB_FORM;
    }

    public void SubformTask()
    {
        //Executed by the main thread, make all Invokes here
        //or create a class function called by a system.timer
        //and make all the invokes there

        //EventAction handler
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0)
        {
            // Each action is taken out as it runs. An action queued while the loop runs is
            // appended and still executes in this pass.
            EventAction queued;
            while (EventActionList.TryTake(out queued))
            {
                queued.action();
            }
        }

        // Runs after the queue has been drained in the same tick, so the readback shows the effect
        // of those actions.
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0)
        {
            SubFormTaskMeasure();
        }

    }


    private void SubFormTaskMeasure()
    {

        float readval = 0;
        uint mode = 0;
        uint unit = 0;

        string unittxt;

        // Only visible lines are polled. Line i reads module channel i + cfgChannelStart.
        for (int i = 0; i < (int)cfgLoopEnd; i++)
        {

            readval = DeLibNET.DapiDAGetValueModeUnit(handle, (uint)(i + cfgChannelStart), ref mode, ref unit);
            DELIB_UTILITIES.IsErrorLog(log.AddText);

            // Unit code 1 shows "V" and 2 shows "mA". Any other code, including 0, shows "err".
            switch (unit)
            {
                case 1:
                    unittxt = "V";
                    break;
                case 2:
                    unittxt = "mA";
                    break;
                case 0:
                    unittxt = "err";
                    break;
                default:
                    unittxt = "err";
                    break;
            }

            DT_FormUtils.SetControl(arrayTextboxReadback[i], readval.ToString());
            DT_FormUtils.SetControl(arraylabel_Units[i], unittxt);
        }
    }

    /// <summary>
    /// Sets the visible page. channelStart is the first module channel shown in GUI line 0.
    /// cfgLoopEnd is capped at the channels left. Example: 12 channels, channelStart = 8 gives
    /// 12 - 8 = 4 visible lines. The subtraction is unsigned, so channelStart must not exceed
    /// ChannelCount.
    /// </summary>
    private void EventSetChannelStart_Count(uint channelStart, uint ChannelCount)
    {

        uint mode;
        uint unit;
        float val = 0;

        mode = 0;
        unit = 0;

        cfgChannelStart = channelStart;
        cfgChannelCount = ChannelCount;
        cfgLoopEnd = MAX_CH_PER_FORM;
        if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart)) { cfgLoopEnd = (cfgChannelCount - cfgChannelStart); }

        for (int i = 0; i < MAX_CH_PER_FORM; i++)
        {
            string t = FormConfigIONamesUtils.GetChannelName(IO_TYPE.DA, (uint)(i + cfgChannelStart));
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => arrayLabelNames[i].Text = t);
            bool vis;
            if (i < cfgLoopEnd) { vis = true; } else { vis = false; }
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => arrayLabelNames[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arrayComboBoxMode[i], () => arrayComboBoxMode[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => arraytextBox_Values[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arrayTextboxReadback[i], () => arrayTextboxReadback[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraylabel_Units[i], () => arraylabel_Units[i].Visible = vis);

            // For visible lines, the mode list is probed first and then the current value is read.
            // Both the value box and the readback box start from that value.
            if (vis)
            {
                FillComboBoxWithModeAllowedOfDA((uint)i, (uint)(i + cfgChannelStart));
                val = DeLibNET.DapiDAGetValueModeUnit(handle, (uint)i + cfgChannelStart, ref mode, ref unit);
                DELIB_UTILITIES.IsErrorLog(log.AddText);
                // When this changes the box text, the line's TextChanged handler queues
                // EventChangeOutputValue, so the read value is written back to the output.
                DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => arraytextBox_Values[i].Text = val.ToString());
                DT_FormUtils.ThreadInvoke(arrayTextboxReadback[i], () => arrayTextboxReadback[i].Text = val.ToString());
            }
        }
    }


    private void EventChangeMode(uint gui_line)
    {
        uint mode;

        uint da_channel = gui_line + cfgChannelStart;
        mode = DT_FormUtils.ControlAndList_GetIndex(arrayComboBoxMode[gui_line], arrayComboVal_Mode[gui_line]);
        DeLibNET.DapiDASetMode(handle, da_channel, mode);
        DELIB_UTILITIES.IsErrorLog(log.AddText);
        // The value is written again after the mode change, because the mode decides whether the
        // number is sent as volts or as mA.
        EventChangeOutputValue(gui_line);

    }


    /// <summary>
    /// The text is parsed inside ThreadInvoke because the control belongs to the UI thread.
    /// Convert.ToSingle uses the current culture.
    /// </summary>
    private void EventChangeOutputValue(uint gui_line)
    {
        float val = 0; //initial value

        DT_FormUtils.ThreadInvoke(arraytextBox_Values[gui_line], () => { try { val = Convert.ToSingle(arraytextBox_Values[gui_line].Text); } catch (Exception) { val = 0; } });

        // Mode codes 0, 1, 2, 64, 65 and 66 are the voltage entries, so the value goes to
        // DapiDASetVolt. Every other code goes to DapiDASetmA. Example: mode 129 ("4-20mA") with
        // text "12" sends 12 through DapiDASetmA.
        switch (DT_FormUtils.ControlAndList_GetIndex(arrayComboBoxMode[gui_line], arrayComboVal_Mode[gui_line]))
        {
            case 0:
            case 1:
            case 2:
            case 64:
            case 65:
            case 66:
                DeLibNET.DapiDASetVolt(handle, gui_line + cfgChannelStart, val);
                break;
            default:
                DeLibNET.DapiDASetmA(handle, gui_line + cfgChannelStart, val);
                break;
        }

        DELIB_UTILITIES.IsErrorLog(log.AddText);
    }

    private void FillComboBoxWithModeAllowedOfDA(uint gui_line, uint ch)
    {
        uint modeorig = 0;

        // Reads the current mode first so it can be restored after the probing below changes it.
        modeorig = DeLibNET.DapiDAGetMode(handle, ch);
        DELIB_UTILITIES.IsErrorLog(log.AddText);

        DT_FormUtils.ControlAndList_Clear(arrayComboBoxMode[gui_line], ref arrayComboVal_Mode[gui_line]);

        uint value;
        uint i = 0;
        // Tries each candidate mode code in turn. At i = 10 the default case yields 0xFFFF, which
        // adds nothing and ends the loop.
        do
        {
            string txt;
            switch (i)
            {
                case 0:
                    txt = "± 10V";
                    value = 64;
                    break;
                case 1:
                    txt = "± 5V";
                    value = 65;
                    break;
                case 2:
                    txt = "± 2.5V";
                    value = 66;
                    break;
                case 3:
                    txt = "0-10V";
                    value = 0;
                    break;
                case 4:
                    txt = "0-5V";
                    value = 1;
                    break;
                case 5:
                    txt = "0-2.5V";
                    value = 2;
                    break;
                case 6:
                    txt = "0-20mA";
                    value = 128;
                    break;
                case 7:
                    txt = "4-20mA";
                    value = 129;
                    break;
                case 8:
                    txt = "0-24mA";
                    value = 130;
                    break;
                case 9:
                    txt = "0-50mA";
                    value = 132;
                    break;
                default:
                    txt = "";
                    value = 0xFFFF;
                    break;
            }

            if (value != 0xFFFF)
            {
                // Sets the candidate with bit 0x8000 added. For 64 this is 0x8040.
                DeLibNET.DapiDASetMode(handle, ch, value | 0x8000);
                // The entry is offered only if the module then reports the plain code, without the
                // 0x8000 bit. Channels that report a different code do not get that range in their
                // combo.
                if (value == DeLibNET.DapiDAGetMode(handle, ch))
                {
                    DT_FormUtils.ControlAndList_Add(arrayComboBoxMode[gui_line], txt, ref arrayComboVal_Mode[gui_line], value);
                }
            }

            i++;
        } while (value != 0xFFFF);

        // Restores the mode read before probing, then selects that code in the rebuilt combo.
        DeLibNET.DapiDASetMode(handle, ch, modeorig);
        DELIB_UTILITIES.IsErrorLog(log.AddText);

        DT_FormUtils.ControlAndList_SetIndex(arrayComboBoxMode[gui_line], arrayComboVal_Mode[gui_line], modeorig);
    }

    private void SetDATestValue()
    {
        //writes the channel number to the output value
        //it is a test

        for (uint i = 0; i < cfgLoopEnd; i++)
            DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => arraytextBox_Values[i].Text = (i + 1).ToString());
    }


    private void EventEEPROMSave()
    {
        // Works only on the channels visible on the current page.
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            uint ch = i + cfgChannelStart;
            DT_E2Utils.RO.DA16.E2ChannelConfigSave(handle, ch);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }
    }

    private void EventEEPROMLoad()
    {
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            uint ch = i + cfgChannelStart;
            DT_E2Utils.RO.DA16.E2ChannelConfigLoad(handle, ch);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }
        // Reloads the page so the combos, value boxes and readbacks show the configuration just
        // loaded.
        EventSetChannelStart_Count(cfgChannelStart, cfgChannelCount);
    }

    private void EventDEFAULTload()
    {
        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            uint ch = i + cfgChannelStart;
            // Sent once per visible channel. The page is then refreshed from the module, as in
            // EventEEPROMLoad.
            DeLibNET.DapiSpecialCommand(handle, 6, 1, ch, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }
        EventSetChannelStart_Count(cfgChannelStart, cfgChannelCount);
    }


    private void EventDISABLEOutputs()
    {
        uint ch;

        for (uint i = 0; i < cfgLoopEnd; i++)
        {
            ch = i + cfgChannelStart;
            // Writes mode code 256 to each visible channel. This code is not among the codes
            // offered in the combos.
            DeLibNET.DapiDASetMode(handle, ch, 256);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            // Resets the value box to "0". This queues an output write for that line through
            // TextChanged.
            DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => arraytextBox_Values[i].Text = "0");
        }
    }

    //Text only numbers
    private void KeyPressEvent(object sender, KeyPressEventArgs e)
    {
        // Lets backspace (8), comma (44), minus (45) and digits through; all other keys are
        // dropped. A decimal point '.' is rejected, so decimals need a comma, while the parse in
        // EventChangeOutputValue uses the current culture.
        if ((e.KeyChar != 8) && (e.KeyChar != 44) && (e.KeyChar != (Char)45))
            if (!Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
    }

    private void EventModeChangedALL()
    {
        // Reads the mode code chosen in the global combo and applies it to each visible line.
        uint umode = DT_FormUtils.ControlAndList_GetIndex(comboBox_Mode, comboVal_Mode);


        // Only moves the per-line selections and does not write to the module. The module is
        // updated when a line's SelectedIndexChanged handler queues EventChangeMode.
        for (int i = 0; i < (int)cfgLoopEnd; i++)
        {
            DT_FormUtils.ControlAndList_SetIndex(arrayComboBoxMode[i], arrayComboVal_Mode[i], umode);
        }
    }

    /// <summary>
    /// Fills the five control arrays by name with a 0 to 7 suffix, so designer names must keep that
    /// pattern. A missing name leaves a null entry, because 'as' returns null on failure.
    /// </summary>
    private void GUIGetReferences()
    {
        //label_Name array

        for (int i = 0; i < arrayLabelNames.Length; i++)
            arrayLabelNames[i] = DT_FormUtils.GetElementByName(this, "label_Name" + i) as Label;

        //textBox_Value array

        for (int i = 0; i < arraytextBox_Values.Length; i++)
            arraytextBox_Values[i] = DT_FormUtils.GetElementByName(this, "textBox_Value" + i) as TextBox;

        //textBox_Readback array

        for (int i = 0; i < arrayTextboxReadback.Length; i++)
            arrayTextboxReadback[i] = DT_FormUtils.GetElementByName(this, "textBox_Readback" + i) as TextBox;

        //comboBox_da_range_ch array


        for (int i = 0; i < arrayComboBoxMode.Length; i++)
            arrayComboBoxMode[i] = DT_FormUtils.GetElementByName(this, "comboBox_da_range_ch" + i) as ComboBox;

        //label_Unit  array

        for (int i = 0; i < arrayLabelNames.Length; i++)
            arraylabel_Units[i] = DT_FormUtils.GetElementByName(this, "label_Unit" + i) as Label;

    }

    //mode - Selection of all fields
    private void comboBox_Mode_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// These handlers only queue work and return at once; SubformTask runs the queued work on its
    /// next event tick.
    /// </summary>
    private void button_eeeprom_save_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventEEPROMSave()));
    }
    private void button_eeeprom_load_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventEEPROMLoad()));
    }
    private void button_default_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventDEFAULTload()));
    }
    private void button_disable_out_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventDISABLEOutputs()));
    }
    private void button1_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventModeChangedALL()));
    }
    private void comboBox_da_range_ch0_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(0)));
    }
    private void comboBox_da_range_ch1_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(1)));
    }
    private void comboBox_da_range_ch2_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(2)));
    }
    private void comboBox_da_range_ch3_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(3)));
    }
    private void comboBox_da_range_ch4_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(4)));
    }
    private void comboBox_da_range_ch5_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(5)));
    }
    private void comboBox_da_range_ch6_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(6)));
    }
    private void comboBox_da_range_ch7_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(7)));
    }
    //Textbox changed
    private void TextChangedEvent0(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(0)));
    }
    private void TextChangedEvent1(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(1)));
    }
    private void TextChangedEvent2(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(2)));
    }
    private void TextChangedEvent3(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(3)));
    }
    private void TextChangedEvent4(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(4)));
    }
    private void TextChangedEvent5(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(5)));
    }
    private void TextChangedEvent6(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(6)));
    }
    private void TextChangedEvent7(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventChangeOutputValue(7)));
    }
    private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboBox_ChannelArea_event_enabled)
        {
            // Converts the selected page to its first channel. Example: index 1 gives channel 8
            // and index 2 gives 16. The page switch is queued like the other actions.
            uint channelStart = (uint)(comboBox_ChannelArea.SelectedIndex * MAX_CH_PER_FORM);
            EventActionList.Add(new EventAction((Control)sender, () => EventSetChannelStart_Count(channelStart, cfgChannelCount)));
        }
    }
    /// <summary>
    /// Called directly rather than queued, because it only sets text box contents.
    /// </summary>
    private void button_test_da_Click(object sender, EventArgs e)
    {
        SetDATestValue();
    }
}
