/*
 * Drives one stepper motor channel from a panel of buttons and shows its live readings. Click
 * handlers take the value from the clicked button's Name, keep it in a field or capture it, and
 * queue an EventAction. SubformTask, driven by FormMain.MainThreadTimerMS, runs the queued actions
 * first, which send DeLib stepper commands, and then polls temperature, supply voltage, position
 * and two status words into the controls. Motion commands go to cfgChannelStart, which changes
 * only when a queued channel-selection action runs, while polling and relative moves read the
 * combo box index directly.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace DIGITAL_DELIB_APP
{
    #region Class FormStepper
    public partial class FormStepper : Form {
        /// <summary>
        /// Caps cfgLoopEnd and is passed to FillComboBoxWithChannelNames.
        /// </summary>
        public const int MAX_CH_PER_FORM = 1;
        /// <summary>
        /// Both intervals are 100 ms, so on every tick that runs one branch the other also runs,
        /// with queued actions going before the measurement.
        /// </summary>
        public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
        public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;

        /// <summary>
        /// Taken from module.MS_handle in the constructor and passed to every DeLib call here and
        /// to the characteristics form.
        /// </summary>
        private uint handle;
        private DT.Log log;
        private DT.Module module;

        /// <summary>
        /// Filled by the click handlers and emptied by SubformTask; BlockingCollection lets Add and
        /// TryTake run on different threads.
        /// </summary>
        public BlockingCollection<EventAction> EventActionList;

        private uint cfgChannelCount;
        private uint cfgChannelStart;
        private uint cfgLoopEnd;

        private FormStepperCharacteristics formStepperCharacteristics;

        /// <summary>
        /// Holds the number part of the last speed button's name; it is "0" until a speed button is
        /// pressed, and EventStopMotor resets it to "0".
        /// </summary>
        private string button_name = "0";
        /// <summary>
        /// Shared by both status reads in SubFormTaskMeasure, so the second read overwrites the
        /// first before its bits are tested.
        /// </summary>
        private uint state;
        private uint stopmode;

        private int value_speed;
        private int value_pos;
        /// <summary>
        /// Either "" or "-"; EventSetFrequency puts it in front of button_name to set the
        /// direction.
        /// </summary>
        private string pol = "";

        #region Constructor
        public FormStepper(DT.Module _module, DT.Log _log, uint _channel_count) {
            InitializeComponent();
            module = _module;
            log = _log;
            cfgChannelCount = _channel_count;
            handle = module.MS_handle;
            EventActionList = new BlockingCollection<EventAction>();
            cfgLoopEnd = 0;


            // The combo box is filled first, then channel 0 becomes the command channel until a
            // selection change is processed from the queue.
            FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);
            EventSetChannelStart_Count(0, cfgChannelCount);
            Stepper.Text = "Stepper (MTR " + cfgChannelCount.ToString() + ")";
            Size = DT.SIZE_SUB_FORM;
        }
        #endregion


        #region Main Operations
        public void SubformTask() {
            // The action queue is only drained on multiples of 100 ms, for example at a timer
            // value of 200 but not at 250.
            if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0) {
                // Each action is taken out before it runs, so each click sends its command only
                // once, and a click queued while this loop runs is taken in the same pass.
                EventAction queued;
                while (EventActionList.TryTake(out queued)) {
                    queued.action();
                }
            }

            if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0) {
                SubFormTaskMeasure();
            }

        }

        private void SubFormTaskMeasure() {
            // The channel is the combo box SelectedIndex cast to uint. The "###.##" format drops
            // empty digits: 23.5 shows as "23.5 °C", and a reading of 0 shows as " °C".
            DT_FormUtils.ThreadInvoke(label_temp, () => label_temp.Text = ((float)DeLib.DeLibNET.DapiStepperCommand(handle, (uint)comboBox_ChannelArea.SelectedIndex, 0x40000018u, 0, 0, 0, 0)).ToString("###.##") + " °C");
            DELIB_UTILITIES.IsErrorLog(log.AddText);
           
            // The raw value is divided by 1000 before formatting, so 12500 is shown as "12.5
            // Volt".
            DT_FormUtils.ThreadInvoke(label_mot_volt, () => label_mot_volt.Text = ((float)DeLib.DeLibNET.DapiStepperCommand(handle, (uint)comboBox_ChannelArea.SelectedIndex, 0x80000019u, 0, 0, 0, 0) / 1000f).ToString("###.##") + " Volt");
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            
            DT_FormUtils.ThreadInvoke(tb_act_pos, () => tb_act_pos.Text = ((float)DeLib.DeLibNET.DapiStepperCommand(handle, (uint)comboBox_ChannelArea.SelectedIndex, 0xC0000005u, 0, 0, 0, 0)).ToString("###.##"));
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            
            // Invoke runs the read on the form's thread and waits for it; in status word 2, bits 0
            // to 3 map to end switch 0, end switch 1, ref switch 0 and ref switch 1.
            this.Invoke(new MethodInvoker(delegate { state = DeLib.DeLibNET.DapiStepperGetStatus(handle, (uint)comboBox_ChannelArea.SelectedIndex, 2);}));
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            if ((state & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_end_sw_0, () => chb_end_sw_0.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_end_sw_0, () => chb_end_sw_0.Checked = true);
            }
            if (((state >> 1) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_end_sw_1, () => chb_end_sw_1.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_end_sw_1, () => chb_end_sw_1.Checked = true);
            }

            if (((state >> 2) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_ref_sw_0, () => chb_ref_sw_0.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_ref_sw_0, () => chb_ref_sw_0.Checked = true);
            }
            if (((state >> 3) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_ref_sw_1, () => chb_ref_sw_1.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_ref_sw_1, () => chb_ref_sw_1.Checked = true);
            }

            // In status word 3, bit 5 maps to GoRefActive, bit 3 to GoPosActive, bit 1 to motor
            // current and bit 2 to hold current.
            this.Invoke(new MethodInvoker(delegate { state = DeLib.DeLibNET.DapiStepperGetStatus(handle, (uint)comboBox_ChannelArea.SelectedIndex, 3); }));
            DELIB_UTILITIES.IsErrorLog(log.AddText);
           
            if (((state >> 5) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_get_ref_act, () => chb_get_ref_act.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_get_ref_act, () => chb_get_ref_act.Checked = true);
            }

            if (((state >> 3) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_get_pos_act, () => chb_get_pos_act.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_get_pos_act, () => chb_get_pos_act.Checked = true);
            }
            if (((state >> 1) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_motor_cur, () => chb_motor_cur.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_motor_cur, () => chb_motor_cur.Checked = true);
            }
            if (((state >> 2) & 0x1) == 0) {
                DT_FormUtils.ThreadInvoke(chb_hold_cur, () => chb_hold_cur.Checked = false);
            }
            else {
                DT_FormUtils.ThreadInvoke(chb_hold_cur, () => chb_hold_cur.Checked = true);
            }
        }
        #endregion

        #region Setters
        private void EventSetChannelStart_Count(uint channelStart, uint ChannelCount) {
            cfgChannelStart = channelStart;
            cfgChannelCount = ChannelCount;
            cfgLoopEnd = MAX_CH_PER_FORM;
            // cfgLoopEnd becomes the smaller of MAX_CH_PER_FORM and the channels left after the
            // start. For count 4 and start 3 it stays 1; for count 0 and start 0 it becomes 0. The
            // subtraction is unsigned.
            if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart)) {
                cfgLoopEnd = (cfgChannelCount - cfgChannelStart);
            }
            string channelName;
            for (int ii = 0; ii < MAX_CH_PER_FORM; ii++) {
                channelName = FormConfigIONamesUtils.GetChannelName(IO_TYPE.STEPPER, (uint)(ii + cfgChannelStart));
            }
        }

        /// <summary>
        /// Runs from the queue, so it uses whatever button_name and pol hold at that moment; two
        /// speed clicks queued in one period both send the later speed.
        /// </summary>
        public void EventSetFrequency() {
            // Before any speed button is pressed, button_name is "0", so a direction change alone
            // sends 0 Hz.
            value_speed = Convert.ToInt32(pol + this.button_name);
            DT_FormUtils.ThreadInvoke(tb_speed_test, () => tb_speed_test.Text = "Speed = " + value_speed.ToString() + " Hz");
            // A negative speed is cast to uint as two's complement, so -500 is sent as 4294966796.
            DeLib.DeLibNET.DapiStepperCommand(handle, cfgChannelStart, 6, (uint)value_speed, 0, 0, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }

        /// <summary>
        /// value_pos is read when the action runs, not when it was queued, so several position
        /// clicks within one period all send the last clicked target.
        /// </summary>
        public void EventGoPosition() {
            DT_FormUtils.ThreadInvoke(tb_go_pos, () => tb_go_pos.Text = "Position = " + value_pos.ToString());
            DeLib.DeLibNET.DapiStepperCommand(handle, cfgChannelStart, 4, (uint)value_pos, 0, 0, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }

        /// <summary>
        /// The offset is captured per click, so each queued relative move keeps its own value; -50
        /// is sent as 4294967246 after the uint cast.
        /// </summary>
        public void EventGoPositionRelative(int value_r_pos) {
            DT_FormUtils.ThreadInvoke(tb_go_pos, () => tb_go_pos.Text = "PositionRel. = " + value_r_pos.ToString());
            uint selectedIndex = 0;
            // The target channel is read through ThreadInvoke from the combo box rather than from
            // cfgChannelStart.
            DT_FormUtils.ThreadInvoke(tb_go_pos, () => selectedIndex = (uint)comboBox_ChannelArea.SelectedIndex);
            DeLib.DeLibNET.DapiStepperCommand(handle, selectedIndex, 32, (uint)value_r_pos, 0, 0, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }

        private void EventStopMotor() {
            // The value returned by this query picks the stop command: 0 selects command 16 and
            // any other value selects command 9.
            stopmode = DeLib.DeLibNET.DapiStepperCommand(handle, cfgChannelStart, 0xC0000002u, 17, 0, 0, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            if (stopmode == 0) {
                stopmode = 16;
            }
            else {
                stopmode = 9;
            }       
            DT_FormUtils.ThreadInvoke(tb_speed_test, () => tb_speed_test.Text = "Speed = 0 Hz");
            DeLib.DeLibNET.DapiStepperCommand(handle, cfgChannelStart, stopmode, 0, 0, 0, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
            // Clearing the speed means a later direction change sends 0 Hz until a new speed
            // button is pressed.
            button_name = "0";
        }

        private void EventGoRefLeft() {
            DT_FormUtils.ThreadInvoke(tb_go_pos, () => tb_go_pos.Text = "");
            DeLib.DeLibNET.DapiStepperCommand(handle, cfgChannelStart, 17, 85, 0, 10000, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }
        #endregion


        #region Events
        private void button_change_mot_char_Click(object sender, EventArgs e) {
            // Each click builds and shows a new, non-modal characteristics form for the currently
            // selected channel index.
            formStepperCharacteristics = new FormStepperCharacteristics(this, handle, cfgChannelCount, (uint)comboBox_ChannelArea.SelectedIndex);
            formStepperCharacteristics.Show();
        }

        #region SetFrequency
        public void guiSetFrequencyEvent(object sender, EventArgs e) { 
            Button myButton = (Button)sender;
            button_name = myButton.Name;
            // The button name is reduced to its number, so "button_set_500" leaves "500", which
            // EventSetFrequency parses later.
            button_name = button_name.Replace("button_set_", "");
            EventActionList.Add(new EventAction((Control)sender, () => EventSetFrequency()));
        }
        #endregion


        #region StopMotor
        private void button_stop_mot_Click(object sender, EventArgs e) {
            EventActionList.Add(new EventAction((Control)sender, () => EventStopMotor()));
        }
        #endregion


        #region GoPositionRelative
        public void guiGoPositionRelativeEvent(object sender, EventArgs e) {
            int value_r_pos = 0;
            Button myButton = (Button)sender;
            string act_btn_name = myButton.Name;
            // The minus case has to be checked first, because stripping only "button_gorel_" from
            // "button_gorel_min_500" would leave "min_500", which Convert.ToInt32 cannot parse;
            // with the check it becomes "-500".
            if (act_btn_name.Contains("button_gorel_min_")) {
                value_r_pos = Convert.ToInt32(act_btn_name.Replace("button_gorel_min_", "-"));
            }
            else {
                value_r_pos = Convert.ToInt32(act_btn_name.Replace("button_gorel_", ""));
            }
            EventActionList.Add(new EventAction((Control)sender, () => EventGoPositionRelative(value_r_pos)));
        }
        #endregion


        #region GoPosition
        public void guiGoPositionEvent(object sender, EventArgs e) {
            Button myButton = (Button)sender;
            string act_btn_name = myButton.Name;
            // For example "button_Go1600" becomes 1600. Only buttons whose name ends in digits
            // after "button_Go" are wired here; the reference button has its own handler.
            act_btn_name = act_btn_name.Replace("button_Go", "");
            value_pos = Convert.ToInt32(act_btn_name);
            EventActionList.Add(new EventAction((Control)sender, () => EventGoPosition()));
        }
        #endregion


        #region Change_Direction
        private void button_Goref_left_Click(object sender, EventArgs e) {
            EventActionList.Add(new EventAction((Control)sender, () => EventGoRefLeft()));
        }

        /// <summary>
        /// Toggling pol and resending the frequency reverses the running motor at the same speed,
        /// for example 1000 Hz becomes -1000 Hz.
        /// </summary>
        private void button_ch_dir_Click(object sender, EventArgs e) {
            if (pol.Contains("-")) {
                pol = "";
            }
            else {
                pol = "-";
            }
            EventActionList.Add(new EventAction((Control)sender, () => EventSetFrequency()));
        }
        #endregion


        #region ChannelSelection

        private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e) {
            // The index is captured at selection time, so the queued action applies the channel
            // chosen by that selection even if the selection changes again before the queue is
            // drained.
            uint selectedIndex = (uint)comboBox_ChannelArea.SelectedIndex;
            EventActionList.Add(new EventAction((Control)sender, () => EventSetChannelStart_Count(selectedIndex, cfgChannelCount)));
        }
        #endregion
        #endregion
    }
    #endregion
}
