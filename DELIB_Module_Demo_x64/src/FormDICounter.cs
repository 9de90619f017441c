/*
 * Shows the digital input counters of a module for a window of up to eight channels and queues
 * user commands for later execution. Button and combo box handlers put EventAction items into
 * EventActionList. SubformTask drains that queue and then runs SubFormTaskMeasure, but only on
 * ticks where FormMain.MainThreadTimerMS is a multiple of the timer constants. The measurement
 * reads the live value, and the latched value when the module supports it, for each active row.
 * The active rows are set by cfgChannelStart and cfgLoopEnd, which EventSetChannelStart_Count
 * writes. The constructor must run InitializeComponent, then GUIGetReferences, then
 * EventSetChannelStart_Count, because each step uses what the previous one built.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/*usage of the digital input counter, 

this user interface only makes it posible to read the couters,
for futher extention please look at the dapi userguide
all commands now uses task and EventAction,
all commands calls be now be Qued up with call back functions.

1)Selsect area to uses counter on.
2)Reset couter.
3)Put counter in latch mode.
*/

public class FormDICounter : System.Windows.Forms.Form {
        #region registers
        /// <summary>
        /// Number of rows on the form. It sizes the three control arrays and sets how many channels
        /// one combo box area covers.
        /// </summary>
        public const int MAX_CH_PER_FORM = 8;
        /// <summary>
        /// Period for draining the queue, checked as a remainder against the shared main timer.
        /// Ticks that never land on a multiple of this value run nothing.
        /// </summary>
        public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
        public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;

        /// <summary>
        /// Copied from module.MS_handle in the constructor and passed to every DeLib call in this
        /// form.
        /// </summary>
        uint handle;
        DT.Log log;
        DT.Module module;
        
        /// <summary>
        /// Filled by the UI event handlers and emptied by SubformTask. The two sides can be on
        /// different threads, which is why a concurrent collection is used.
        /// </summary>
        public BlockingCollection<EventAction> EventActionList;

        /// <summary>
        /// Total number of counter channels. Area changes reuse it to clamp the last area and to
        /// refill the combo box.
        /// </summary>
        uint cfgChannelCount;
        /// <summary>
        /// Device channel number shown in row 0. Row i shows channel cfgChannelStart + i.
        /// </summary>
        uint cfgChannelStart;
        /// <summary>
        /// Number of active rows, from 0 to MAX_CH_PER_FORM. The measurement loop writes only rows
        /// below this bound.
        /// </summary>
        uint cfgLoopEnd;
        
        System.Windows.Forms.Button button_latch_counter;
        System.Windows.Forms.CheckBox checkbox_read_with_reset;
        System.Windows.Forms.ComboBox comboBox_ChannelArea;
        System.Windows.Forms.Label label_Namearea;
        System.Windows.Forms.Button button_latch_counter_with_reset;
        System.Windows.Forms.Label label_Name0;
        System.Windows.Forms.Label label_Name2;
        System.Windows.Forms.Label label_Name1;
        System.Windows.Forms.Label label_Name3;
        System.Windows.Forms.Label label_Name4;
        System.Windows.Forms.Label label_Name5;
        System.Windows.Forms.Label label_Name6;
        System.Windows.Forms.Label label_Name7;
        System.Windows.Forms.Label label_counter_1;
        System.Windows.Forms.Label label_latched_1;
        System.Windows.Forms.TextBox textBox_Value0;
        System.Windows.Forms.TextBox textBox_Value1;
        System.Windows.Forms.TextBox textBox_Value2;
        System.Windows.Forms.TextBox textBox_Value3;
        System.Windows.Forms.TextBox textBox_Value4;
        System.Windows.Forms.TextBox textBox_Value5;
        System.Windows.Forms.TextBox textBox_Value6;
        System.Windows.Forms.TextBox textBox_Value7;
        System.Windows.Forms.TextBox textBox_Readback0;
        System.Windows.Forms.TextBox textBox_Readback1;
        System.Windows.Forms.TextBox textBox_Readback2;
        System.Windows.Forms.TextBox textBox_Readback3;
        System.Windows.Forms.TextBox textBox_Readback4;
        System.Windows.Forms.TextBox textBox_Readback5;
        System.Windows.Forms.TextBox textBox_Readback6;
        System.Windows.Forms.TextBox textBox_Readback7;
        System.Windows.Forms.Label label_line_2;
        System.Windows.Forms.GroupBox DICounter;
        
        /// <summary>
        /// Row i of each array holds the control whose designer name ends in i. GUIGetReferences
        /// fills these arrays.
        /// </summary>
        System.Windows.Forms.TextBox[] arraytextBox_Values = new System.Windows.Forms.TextBox[MAX_CH_PER_FORM];
        System.Windows.Forms.Label[] arrayLabelNames = new System.Windows.Forms.Label[MAX_CH_PER_FORM];
        System.Windows.Forms.TextBox[] arrayTextboxLatched = new System.Windows.Forms.TextBox[MAX_CH_PER_FORM];

        private System.ComponentModel.IContainer components = null;
        
        public FormDICounter(DT.Module _module, DT.Log _log, uint _channel_count) {
            InitializeComponent();
            module = _module;
            log = _log;
            cfgChannelCount = _channel_count;
            handle = module.MS_handle;
            EventActionList = new BlockingCollection<EventAction>();
            // Zero keeps the measurement loop from touching any channel until
            // EventSetChannelStart_Count has set a real range.
            cfgLoopEnd = 0;
            // This must run before EventSetChannelStart_Count, because that method and the
            // measurement loop index into the arrays filled here.
            GUIGetReferences();
            EventSetChannelStart_Count(0, cfgChannelCount);
            FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM) ;
            // The group box title shows the total channel count, not the channel range of the
            // current area.
            DICounter.Text = "Digital Input Counter (CH " + cfgChannelCount.ToString() + ")";
            this.Size = DT.SIZE_SUB_FORM;
        }

        /// <summary>
        /// Cleared only while EventSetChannelStart_Count refills the combo box, so refills made by
        /// the code do not queue a new area change.
        /// </summary>
        bool comboBox_ChannelArea_event_enabled = true;
        
        #endregion
        
        /// <summary>
        /// Thread work function for the form
        /// </summary>
        public void SubformTask() {
            // Queued actions run only on ticks where the shared main timer is a multiple of
            // SUBFORMTASK_EVENT_TIMER_MS, so a click can wait up to one period before it reaches
            // the device.
            if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0) {
                // Each queued action is taken out of the queue as it runs, so it executes once.
                EventAction queued;
                // TryTake without a timeout returns false as soon as the queue is empty, so this
                // loop never waits. Actions added while it runs are taken in the same pass.
                while (this.EventActionList.TryTake(out queued)) {
                    // The action runs on the thread that called SubformTask, not on the UI thread.
                    // For that reason the actions marshal their control updates through
                    // DT_FormUtils.
                    queued.action();
                }
            }

            // Both periods are 100 ms, so on a matching tick queued actions run before the
            // measurement. A newly chosen channel area is therefore already used by this tick's
            // read.
            if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0) {
                SubFormTaskMeasure();            
            } 
        }

        /// <summary>
        /// Update channel data
        /// </summary>
        private void SubFormTaskMeasure() {
            uint data;
            uint data2;
            uint read_reset;
            // The checkbox is read once per pass, so every channel in one pass uses the same reset
            // mode. The third argument of DapiDIGetCounter is 1 to reset on read and 0 to leave
            // the counter running.
            bool check_read_with_box = checkbox_read_with_reset.Checked;
            if (check_read_with_box) {
                read_reset = 1;
            } else {
                read_reset = 0;
            }
            
            
            // Only the first cfgLoopEnd display slots are written. Slot i shows device channel
            // cfgChannelStart + i.
            for (uint i = 0; i < cfgLoopEnd; i++) {
                // With read_reset set to 1, every pass clears the counter. The box then shows
                // counts gathered since the previous pass, which is about 100 ms.
                data = DeLib.DeLibNET.DapiDIGetCounter(handle, (i + cfgChannelStart), read_reset);			
                // Errors are checked after each device call, so a failure is logged against the
                // read that caused it. The loop goes on to the next channel either way.
                DELIB_UTILITIES.IsErrorLog(log.AddText);

                // The latched box shows 0 whenever the module lacks the feature bit tested below.
                data2 = 0;
                // The latched read is issued only when this bit is set in SW_Feature_1.
                if ((module.MS_io_config.SW_Feature_1 & 0x80000u) != 0) {
                    // Mode 2u reads the latched value. It is kept apart from the live read above
                    // so the live counter is not reset by this call.
                    data2 = DeLib.DeLibNET.DapiDIGetCounter(handle, (i + cfgChannelStart), 2u);
                    DELIB_UTILITIES.IsErrorLog(log.AddText);
                }
                // Both boxes are written on every pass, including the latched one when the feature
                // bit is missing, so each row always shows current data.
                DT_FormUtils.SetControl(arraytextBox_Values[i], data.ToString());
                DT_FormUtils.SetControl(arrayTextboxLatched[i], data2.ToString());
            }
        }

        /// <summary>
        /// Recieve an update event for which area to be active.
        /// </summary>
        private void EventSetChannelStart_Count(uint channelStart, uint ChannelCount) {
            string t;
            bool vis;
            // The channel count is stored again here because the combo box handler passes
            // cfgChannelCount back in, which keeps it unchanged across area switches.
            cfgChannelStart = channelStart;
            cfgChannelCount = ChannelCount;

            // At most eight channels fit on the form. The last area may hold fewer. For example,
            // with 20 channels and a start of 16, the loop end is 4.
            cfgLoopEnd = MAX_CH_PER_FORM;

            // This assumes cfgChannelStart is no greater than cfgChannelCount. Otherwise the
            // unsigned subtraction wraps to a large value, and the clamp leaves the loop end at 8.
            if ((cfgLoopEnd > (cfgChannelCount - cfgChannelStart)) ) {
                cfgLoopEnd = (cfgChannelCount - cfgChannelStart);
            }
            
            // All eight rows are updated, not just the active ones, so rows past cfgLoopEnd are
            // hidden and their stale values disappear.
            for (int i = 0; i < MAX_CH_PER_FORM; i++) {
                // Names are fetched for all eight slots, even slots past the channel count. Those
                // rows are hidden just below.
                t = FormConfigIONamesUtils.GetChannelName(IO_TYPE.DI_CNT, (uint) (i + cfgChannelStart) );                
                DT_FormUtils.ThreadInvoke(this.arrayLabelNames[i], () => {
                    this.arrayLabelNames[i].Text =  t;
                });
                
                // Labels and both value boxes share one visibility flag, which keeps each row
                // shown or hidden as a whole.
                if ( i < cfgLoopEnd ) {
                    vis = true;
                } else {
                    vis = false;
                }
                
                DT_FormUtils.ThreadInvoke(this.arrayLabelNames[i], delegate {
                    this.arrayLabelNames[i].Visible = vis;
                });

                DT_FormUtils.ThreadInvoke(this.arraytextBox_Values[i], delegate {
                    this.arraytextBox_Values[i].Visible = vis;
                });

                DT_FormUtils.ThreadInvoke(this.arrayTextboxLatched[i], delegate {
                    this.arrayTextboxLatched[i].Visible = vis;
                });
            }

            // Refilling the combo box raises SelectedIndexChanged. Turning the flag off stops that
            // event from queuing another area change that would reset the start.
            this.comboBox_ChannelArea_event_enabled = false;
            FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, ChannelCount, MAX_CH_PER_FORM) ;
            this.comboBox_ChannelArea_event_enabled = true;
        }
        
        
        /// <summary>
        /// Latch the current counters
        /// </summary>
        private void EventCounterLatch() {
            // Latch and reset call the same special command. They differ only in the third
            // argument, 1u here and 2u in EventCounterReset. The call takes no channel, so the
            // command is not tied to the selected area.
            DeLib.DeLibNET.DapiSpecialCommand(handle, 8u, 1u, 0 , 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }
        /// <summary>
        /// Reset the current counters
        /// </summary>			
        private void EventCounterReset() {
            // Unlike the read-with-reset checkbox, this runs once per click. It is queued like
            // every other command and does not depend on the measurement pass.
            DeLib.DeLibNET.DapiSpecialCommand(handle, 8u, 2u, 0, 0);
            DELIB_UTILITIES.IsErrorLog(log.AddText);
        }
        
        /// <summary>
        /// Link GUI to this class.
        /// </summary>
        private void GUIGetReferences() {
            //Get the controlls in array format. All xxxxxxx0 are merged into the array on position 0.
            for (int i = 0; i < arrayLabelNames.Length; i++) {
                // Rows are found by designer name, and the "as" cast yields null when no control
                // of that name and type exists. Renaming a control in InitializeComponent breaks
                // this mapping.
                arrayLabelNames[i] = DT_FormUtils.GetElementByName(this, "label_Name" + i) as System.Windows.Forms.Label;                
            }
            for (int i = 0; i < arraytextBox_Values.Length; i++) {
                arraytextBox_Values[i] = DT_FormUtils.GetElementByName(this, "textBox_Value" + i) as System.Windows.Forms.TextBox;
            }
            for (int i = 0; i < arrayTextboxLatched.Length; i++) {
                arrayTextboxLatched[i] = DT_FormUtils.GetElementByName(this, "textBox_Readback" + i) as System.Windows.Forms.TextBox;
            }
        }

        /// <summary>
        /// User has selected a channel area to work on.
        /// </summary>
        private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e) {
            // When the flag is off, the selection change comes from a refill made by the code and
            // is ignored.
            if (comboBox_ChannelArea_event_enabled) {
                // Each combo entry stands for a block of MAX_CH_PER_FORM channels. For example,
                // index 2 gives a start channel of 16.
                uint channelStart = (uint)(comboBox_ChannelArea.SelectedIndex * MAX_CH_PER_FORM);
                // channelStart is fixed when the user makes the selection, but cfgChannelCount is
                // read only when the queued action runs. The new area appears up to one event
                // period later.
                EventActionList.Add(new EventAction((Control)sender, delegate() { EventSetChannelStart_Count(channelStart, this.cfgChannelCount); }));
            }
        }
        
        /// <summary>
        /// User has requested the latch to be set.
        /// </summary>
        private void button_latch_counter_Click(object sender, EventArgs e) {
            // Only queued here. The latch command reaches the device the next time SubformTask
            // drains the queue.
            EventActionList.Add(new EventAction((Control)sender, delegate() { EventCounterLatch(); }));
        }

        /// <summary>
        /// User has requested the counter to be reset and latch (2byte read)
        /// </summary>
        private void button_latch_counter_with_reset_Click(object sender, EventArgs e) {
            // Despite the handler's name, this queues only the reset special command. It performs
            // no latch or read of its own.
            EventActionList.Add(new EventAction((Control)sender, delegate() { EventCounterReset(); }));
        }

        /// <summary>
        /// components is null unless the designer adds components, so normally only the base form's
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The value and readback text boxes are disabled so they act as read-only
        /// displays. Their names must keep the numeric suffixes that GUIGetReferences looks up.
        /// </summary>
        private void InitializeComponent() {
            this.button_latch_counter = new System.Windows.Forms.Button();
            this.checkbox_read_with_reset = new System.Windows.Forms.CheckBox();
            this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
            this.label_Namearea = new System.Windows.Forms.Label();
            this.button_latch_counter_with_reset = new System.Windows.Forms.Button();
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
            this.textBox_Readback0 = new System.Windows.Forms.TextBox();
            this.textBox_Readback1 = new System.Windows.Forms.TextBox();
            this.textBox_Readback2 = new System.Windows.Forms.TextBox();
            this.textBox_Readback3 = new System.Windows.Forms.TextBox();
            this.textBox_Readback4 = new System.Windows.Forms.TextBox();
            this.textBox_Readback5 = new System.Windows.Forms.TextBox();
            this.textBox_Readback6 = new System.Windows.Forms.TextBox();
            this.textBox_Readback7 = new System.Windows.Forms.TextBox();
            this.label_line_2 = new System.Windows.Forms.Label();
            this.DICounter = new System.Windows.Forms.GroupBox();
            this.DICounter.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_latch_counter
            // 
            this.button_latch_counter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_latch_counter.Location = new System.Drawing.Point(12, 45);
            this.button_latch_counter.Name = "button_latch_counter";
            this.button_latch_counter.Size = new System.Drawing.Size(100, 23);
            this.button_latch_counter.TabIndex = 0;
            this.button_latch_counter.Text = "Latch counter";
            this.button_latch_counter.UseVisualStyleBackColor = true;
            this.button_latch_counter.Click += new System.EventHandler(this.button_latch_counter_Click);
            // 
            // checkbox_read_with_reset
            // 
            this.checkbox_read_with_reset.AutoSize = true;
            this.checkbox_read_with_reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox_read_with_reset.Location = new System.Drawing.Point(300, 23);
            this.checkbox_read_with_reset.Name = "checkbox_read_with_reset";
            this.checkbox_read_with_reset.Size = new System.Drawing.Size(103, 17);
            this.checkbox_read_with_reset.TabIndex = 1;
            this.checkbox_read_with_reset.Text = "Read witth reset";
            this.checkbox_read_with_reset.UseVisualStyleBackColor = true;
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
            // button_latch_counter_with_reset
            // 
            this.button_latch_counter_with_reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_latch_counter_with_reset.Location = new System.Drawing.Point(129, 45);
            this.button_latch_counter_with_reset.Name = "button_latch_counter_with_reset";
            this.button_latch_counter_with_reset.Size = new System.Drawing.Size(130, 23);
            this.button_latch_counter_with_reset.TabIndex = 4;
            this.button_latch_counter_with_reset.Text = "Latch counter with reset";
            this.button_latch_counter_with_reset.UseVisualStyleBackColor = true;
            this.button_latch_counter_with_reset.Click += new System.EventHandler(this.button_latch_counter_with_reset_Click);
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
            this.label_Name2.Location = new System.Drawing.Point(52, 145);
            this.label_Name2.Name = "label_Name2";
            this.label_Name2.Size = new System.Drawing.Size(37, 13);
            this.label_Name2.TabIndex = 22;
            this.label_Name2.Text = "CH 03";
            // 
            // label_Name1
            // 
            this.label_Name1.AutoSize = true;
            this.label_Name1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name1.Location = new System.Drawing.Point(52, 121);
            this.label_Name1.Name = "label_Name1";
            this.label_Name1.Size = new System.Drawing.Size(37, 13);
            this.label_Name1.TabIndex = 23;
            this.label_Name1.Text = "CH 02";
            // 
            // label_Name3
            // 
            this.label_Name3.AutoSize = true;
            this.label_Name3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name3.Location = new System.Drawing.Point(52, 169);
            this.label_Name3.Name = "label_Name3";
            this.label_Name3.Size = new System.Drawing.Size(37, 13);
            this.label_Name3.TabIndex = 24;
            this.label_Name3.Text = "CH 04";
            // 
            // label_Name4
            // 
            this.label_Name4.AutoSize = true;
            this.label_Name4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name4.Location = new System.Drawing.Point(52, 193);
            this.label_Name4.Name = "label_Name4";
            this.label_Name4.Size = new System.Drawing.Size(37, 13);
            this.label_Name4.TabIndex = 25;
            this.label_Name4.Text = "CH 05";
            // 
            // label_Name5
            // 
            this.label_Name5.AutoSize = true;
            this.label_Name5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name5.Location = new System.Drawing.Point(52, 217);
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
            this.label_counter_1.Location = new System.Drawing.Point(196, 76);
            this.label_counter_1.Name = "label_counter_1";
            this.label_counter_1.Size = new System.Drawing.Size(47, 13);
            this.label_counter_1.TabIndex = 29;
            this.label_counter_1.Text = "Counter:";
            // 
            // label_latched_1
            // 
            this.label_latched_1.AutoSize = true;
            this.label_latched_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_latched_1.Location = new System.Drawing.Point(291, 76);
            this.label_latched_1.Name = "label_latched_1";
            this.label_latched_1.Size = new System.Drawing.Size(49, 13);
            this.label_latched_1.TabIndex = 30;
            this.label_latched_1.Text = "Latched:";
            // 
            // textBox_Value0
            // 
            this.textBox_Value0.Enabled = false;
            this.textBox_Value0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value0.Location = new System.Drawing.Point(194, 93);
            this.textBox_Value0.Name = "textBox_Value0";
            this.textBox_Value0.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value0.TabIndex = 33;
            this.textBox_Value0.Text = "0";
            // 
            // textBox_Value1
            // 
            this.textBox_Value1.Enabled = false;
            this.textBox_Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value1.Location = new System.Drawing.Point(194, 117);
            this.textBox_Value1.Name = "textBox_Value1";
            this.textBox_Value1.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value1.TabIndex = 34;
            this.textBox_Value1.Text = "0";
            // 
            // textBox_Value2
            // 
            this.textBox_Value2.Enabled = false;
            this.textBox_Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value2.Location = new System.Drawing.Point(194, 141);
            this.textBox_Value2.Name = "textBox_Value2";
            this.textBox_Value2.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value2.TabIndex = 35;
            this.textBox_Value2.Text = "0";
            // 
            // textBox_Value3
            // 
            this.textBox_Value3.Enabled = false;
            this.textBox_Value3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value3.Location = new System.Drawing.Point(194, 165);
            this.textBox_Value3.Name = "textBox_Value3";
            this.textBox_Value3.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value3.TabIndex = 36;
            this.textBox_Value3.Text = "0";
            // 
            // textBox_Value4
            // 
            this.textBox_Value4.Enabled = false;
            this.textBox_Value4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value4.Location = new System.Drawing.Point(194, 189);
            this.textBox_Value4.Name = "textBox_Value4";
            this.textBox_Value4.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value4.TabIndex = 37;
            this.textBox_Value4.Text = "0";
            // 
            // textBox_Value5
            // 
            this.textBox_Value5.Enabled = false;
            this.textBox_Value5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value5.Location = new System.Drawing.Point(194, 213);
            this.textBox_Value5.Name = "textBox_Value5";
            this.textBox_Value5.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value5.TabIndex = 38;
            this.textBox_Value5.Text = "0";
            // 
            // textBox_Value6
            // 
            this.textBox_Value6.Enabled = false;
            this.textBox_Value6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value6.Location = new System.Drawing.Point(194, 237);
            this.textBox_Value6.Name = "textBox_Value6";
            this.textBox_Value6.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value6.TabIndex = 39;
            this.textBox_Value6.Text = "0";
            // 
            // textBox_Value7
            // 
            this.textBox_Value7.Enabled = false;
            this.textBox_Value7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Value7.Location = new System.Drawing.Point(194, 261);
            this.textBox_Value7.Name = "textBox_Value7";
            this.textBox_Value7.Size = new System.Drawing.Size(50, 20);
            this.textBox_Value7.TabIndex = 40;
            this.textBox_Value7.Text = "0";
            // 
            // textBox_Readback0
            // 
            this.textBox_Readback0.Enabled = false;
            this.textBox_Readback0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback0.Location = new System.Drawing.Point(290, 93);
            this.textBox_Readback0.Name = "textBox_Readback0";
            this.textBox_Readback0.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback0.TabIndex = 41;
            this.textBox_Readback0.Text = "0";
            // 
            // textBox_Readback1
            // 
            this.textBox_Readback1.Enabled = false;
            this.textBox_Readback1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback1.Location = new System.Drawing.Point(290, 117);
            this.textBox_Readback1.Name = "textBox_Readback1";
            this.textBox_Readback1.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback1.TabIndex = 42;
            this.textBox_Readback1.Text = "0";
            // 
            // textBox_Readback2
            // 
            this.textBox_Readback2.Enabled = false;
            this.textBox_Readback2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback2.Location = new System.Drawing.Point(290, 141);
            this.textBox_Readback2.Name = "textBox_Readback2";
            this.textBox_Readback2.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback2.TabIndex = 43;
            this.textBox_Readback2.Text = "0";
            // 
            // textBox_Readback3
            // 
            this.textBox_Readback3.Enabled = false;
            this.textBox_Readback3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback3.Location = new System.Drawing.Point(290, 165);
            this.textBox_Readback3.Name = "textBox_Readback3";
            this.textBox_Readback3.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback3.TabIndex = 44;
            this.textBox_Readback3.Text = "0";
            // 
            // textBox_Readback4
            // 
            this.textBox_Readback4.Enabled = false;
            this.textBox_Readback4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback4.Location = new System.Drawing.Point(290, 189);
            this.textBox_Readback4.Name = "textBox_Readback4";
            this.textBox_Readback4.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback4.TabIndex = 45;
            this.textBox_Readback4.Text = "0";
            // 
            // textBox_Readback5
            // 
            this.textBox_Readback5.Enabled = false;
            this.textBox_Readback5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback5.Location = new System.Drawing.Point(290, 213);
            this.textBox_Readback5.Name = "textBox_Readback5";
            this.textBox_Readback5.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback5.TabIndex = 46;
            this.textBox_Readback5.Text = "0";
            // 
            // textBox_Readback6
            // 
            this.textBox_Readback6.Enabled = false;
            this.textBox_Readback6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback6.Location = new System.Drawing.Point(290, 237);
            this.textBox_Readback6.Name = "textBox_Readback6";
            this.textBox_Readback6.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback6.TabIndex = 47;
            this.textBox_Readback6.Text = "0";
            // 
            // textBox_Readback7
            // 
            this.textBox_Readback7.Enabled = false;
            this.textBox_Readback7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Readback7.Location = new System.Drawing.Point(290, 261);
            this.textBox_Readback7.Name = "textBox_Readback7";
            this.textBox_Readback7.Size = new System.Drawing.Size(50, 20);
            this.textBox_Readback7.TabIndex = 48;
            this.textBox_Readback7.Text = "0";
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
            // DICounter
            // 
            this.DICounter.Controls.Add(this.label_line_2);
            this.DICounter.Controls.Add(this.textBox_Readback7);
            this.DICounter.Controls.Add(this.textBox_Readback6);
            this.DICounter.Controls.Add(this.textBox_Readback5);
            this.DICounter.Controls.Add(this.textBox_Readback4);
            this.DICounter.Controls.Add(this.textBox_Readback3);
            this.DICounter.Controls.Add(this.textBox_Readback2);
            this.DICounter.Controls.Add(this.textBox_Readback1);
            this.DICounter.Controls.Add(this.textBox_Readback0);
            this.DICounter.Controls.Add(this.textBox_Value7);
            this.DICounter.Controls.Add(this.textBox_Value6);
            this.DICounter.Controls.Add(this.textBox_Value5);
            this.DICounter.Controls.Add(this.textBox_Value4);
            this.DICounter.Controls.Add(this.textBox_Value3);
            this.DICounter.Controls.Add(this.textBox_Value2);
            this.DICounter.Controls.Add(this.textBox_Value1);
            this.DICounter.Controls.Add(this.textBox_Value0);
            this.DICounter.Controls.Add(this.label_latched_1);
            this.DICounter.Controls.Add(this.label_counter_1);
            this.DICounter.Controls.Add(this.label_Name7);
            this.DICounter.Controls.Add(this.label_Name6);
            this.DICounter.Controls.Add(this.label_Name5);
            this.DICounter.Controls.Add(this.label_Name4);
            this.DICounter.Controls.Add(this.label_Name3);
            this.DICounter.Controls.Add(this.label_Name1);
            this.DICounter.Controls.Add(this.label_Name2);
            this.DICounter.Controls.Add(this.label_Name0);
            this.DICounter.Controls.Add(this.button_latch_counter_with_reset);
            this.DICounter.Controls.Add(this.label_Namearea);
            this.DICounter.Controls.Add(this.comboBox_ChannelArea);
            this.DICounter.Controls.Add(this.checkbox_read_with_reset);
            this.DICounter.Controls.Add(this.button_latch_counter);
            this.DICounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DICounter.Location = new System.Drawing.Point(0, 0);
            this.DICounter.Name = "DICounter";
            this.DICounter.Size = new System.Drawing.Size(445, 290);
            this.DICounter.TabIndex = 82;
            this.DICounter.TabStop = false;
            this.DICounter.Text = "Digital Input Counter";
            // 
            // FormDICounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(445, 290);
            this.Controls.Add(this.DICounter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDICounter";
            this.Text = "Digital Input Counter";
            this.DICounter.ResumeLayout(false);
            this.DICounter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
}
