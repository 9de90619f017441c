/*
 * Guides a user through manual calibration of a module's A/D, D/A and PT100 channels as a numbered
 * state machine on a borderless form of labels and buttons. Click and combo handlers only queue
 * actions into EventActionList; SubformTask drains that queue on 100 ms ticks of
 * FormMain.MainThreadTimerMS and then calls SubFormTaskMeasure, which runs the case of one state
 * per tick. States relabel buttons through guiButtonSet, which stores the state each button leads
 * to, and write the five status lines; then they either advance with ++ or wait for a button. Work
 * for the paired CalibrationSignals view goes into that view's own queue, and the view reports the
 * end of a PT100 step through EventSendStatusReadyToControlForm. SetCalibrationSignalsReference
 * has to be called before any mode change or channel-area change, since both queue into that view.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using DELIB_Module_Demo_x64;
using DeLib;

public class CalibrationControl : Form
{
    public const int MAX_CH_PER_FORM = 16;
    /// <summary>
    /// Subformtask timer in ms
    /// </summary>
    public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
    /// <summary>
    /// Both periods are 100 ms, so on every tick that drains the queue the state machine also
    /// steps, and it always steps after the drain.
    /// </summary>
    public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;

    /// <summary>
    /// Mode numbers kept at the same index as the entries of comboBox_Mode; the constructor fills
    /// both together, and EventChangeMode reads back the number of the selected entry.
    /// </summary>
    private List<uint> comboMode = new List<uint>();

    /// <summary>
    /// This form's queue, filled by the widget handlers and emptied only in SubformTask; TryTake
    /// returns false on an empty queue, so the drain ends instead of waiting.
    /// </summary>
    public BlockingCollection<EventAction> EventActionList;

    /// <summary>
    /// Copied from module.MS_handle in the constructor and passed to every DeLibNET D/A write and
    /// E2 factory-settings save in the D/A states.
    /// </summary>
    private uint handle;
    /// <summary>
    /// Receives the mode text in CHANGE_A_D, the combo fill line in EventChangeMode and the output
    /// of the error checks after each D/A write.
    /// </summary>
    private DT.Log log;
    private DT.Module module;
    /// <summary>
    /// Null until SetCalibrationSignalsReference stores it; every state that queues work to the
    /// signal view or reads ad_adval_r goes through it.
    /// </summary>
    private CalibrationSignals calibrationSignals;

    /// <summary>
    /// Given to the constructor; it decides which entries the mode combo gets and which branch
    /// EventChangeMode takes.
    /// </summary>
    public uint cfgOperatingMode;
    /// <summary>
    /// Mode number of the selected combo entry, read in the constructor and again at each
    /// EventChangeMode.
    /// </summary>
    public uint cfgMeasureMode;
    /// <summary>
    /// Channel count of the selected kind, taken from module.MS_io_config in EventChangeMode; 0 for
    /// a mode it does not know.
    /// </summary>
    public uint cfgChannelCount;
    public uint cfgChannelPerModule;    // Typischerweise 16 bei AIVI64, bei AO ist es 4

    /// <summary>
    /// Target states of the buttons, written by guiButtonSet and read by the queued click actions;
    /// a blank button holds DT.CALIB_SM.STATE.NOP.
    /// </summary>
    public uint state_when_button_Start;
    public uint state_when_button_Links;
    public uint state_when_button_Mitte;
    public uint state_when_button_Rechts;
    public uint state_when_button_0;
    public uint state_when_button_1;
    public uint state_when_button_2;
    public uint state_when_button_3;
    public uint state_when_button_4;
    public uint state_when_button_5;
    public uint state_when_button_6;
    public uint state_when_button_7;

    /// <summary>
    /// Written by guiStatusReadyReceivedGotoState and used as the jump target by
    /// EventSendStatusReadyToControlForm.
    /// </summary>
    public uint state_when_StatusReceived;

    /// <summary>
    /// Disposes of all resources
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires each button's Click and both combos' SelectedIndexChanged to
    /// the handlers at the end of the class; the status labels start with placeholder text that
    /// GUICalib_sm_clear blanks in the READY state.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox_AbgleichControls = new System.Windows.Forms.GroupBox();
        this.label_Namearea = new System.Windows.Forms.Label();
        this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
        this.label_Status4 = new System.Windows.Forms.Label();
        this.label_Status3 = new System.Windows.Forms.Label();
        this.label_Status2 = new System.Windows.Forms.Label();
        this.label_Status1 = new System.Windows.Forms.Label();
        this.button_5 = new System.Windows.Forms.Button();
        this.button_6 = new System.Windows.Forms.Button();
        this.button_7 = new System.Windows.Forms.Button();
        this.button_4 = new System.Windows.Forms.Button();
        this.button_3 = new System.Windows.Forms.Button();
        this.button_2 = new System.Windows.Forms.Button();
        this.button_1 = new System.Windows.Forms.Button();
        this.button_0 = new System.Windows.Forms.Button();
        this.button_Rechts = new System.Windows.Forms.Button();
        this.button_Mitte = new System.Windows.Forms.Button();
        this.button_Links = new System.Windows.Forms.Button();
        this.button_Start = new System.Windows.Forms.Button();
        this.label_Status0 = new System.Windows.Forms.Label();
        this.comboBox_Mode = new System.Windows.Forms.ComboBox();
        this.groupBox_AbgleichControls.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox_AbgleichControls
        // 
        this.groupBox_AbgleichControls.Controls.Add(this.label_Namearea);
        this.groupBox_AbgleichControls.Controls.Add(this.comboBox_ChannelArea);
        this.groupBox_AbgleichControls.Controls.Add(this.label_Status4);
        this.groupBox_AbgleichControls.Controls.Add(this.label_Status3);
        this.groupBox_AbgleichControls.Controls.Add(this.label_Status2);
        this.groupBox_AbgleichControls.Controls.Add(this.label_Status1);
        this.groupBox_AbgleichControls.Controls.Add(this.button_5);
        this.groupBox_AbgleichControls.Controls.Add(this.button_6);
        this.groupBox_AbgleichControls.Controls.Add(this.button_7);
        this.groupBox_AbgleichControls.Controls.Add(this.button_4);
        this.groupBox_AbgleichControls.Controls.Add(this.button_3);
        this.groupBox_AbgleichControls.Controls.Add(this.button_2);
        this.groupBox_AbgleichControls.Controls.Add(this.button_1);
        this.groupBox_AbgleichControls.Controls.Add(this.button_0);
        this.groupBox_AbgleichControls.Controls.Add(this.button_Rechts);
        this.groupBox_AbgleichControls.Controls.Add(this.button_Mitte);
        this.groupBox_AbgleichControls.Controls.Add(this.button_Links);
        this.groupBox_AbgleichControls.Controls.Add(this.button_Start);
        this.groupBox_AbgleichControls.Controls.Add(this.label_Status0);
        this.groupBox_AbgleichControls.Controls.Add(this.comboBox_Mode);
        this.groupBox_AbgleichControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBox_AbgleichControls.Location = new System.Drawing.Point(3, 1);
        this.groupBox_AbgleichControls.Name = "groupBox_AbgleichControls";
        this.groupBox_AbgleichControls.Size = new System.Drawing.Size(401, 290);
        this.groupBox_AbgleichControls.TabIndex = 0;
        this.groupBox_AbgleichControls.TabStop = false;
        this.groupBox_AbgleichControls.Text = "Calibration Controls";
        // 
        // label_Namearea
        // 
        this.label_Namearea.AutoSize = true;
        this.label_Namearea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Namearea.Location = new System.Drawing.Point(206, 27);
        this.label_Namearea.Name = "label_Namearea";
        this.label_Namearea.Size = new System.Drawing.Size(70, 13);
        this.label_Namearea.TabIndex = 149;
        this.label_Namearea.Text = "Channel area";
        // 
        // comboBox_ChannelArea
        // 
        this.comboBox_ChannelArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_ChannelArea.FormattingEnabled = true;
        this.comboBox_ChannelArea.Location = new System.Drawing.Point(281, 23);
        this.comboBox_ChannelArea.Name = "comboBox_ChannelArea";
        this.comboBox_ChannelArea.Size = new System.Drawing.Size(101, 21);
        this.comboBox_ChannelArea.TabIndex = 148;
        this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
        // 
        // label_Status4
        // 
        this.label_Status4.AutoSize = true;
        this.label_Status4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Status4.Location = new System.Drawing.Point(132, 165);
        this.label_Status4.Name = "label_Status4";
        this.label_Status4.Size = new System.Drawing.Size(182, 15);
        this.label_Status4.TabIndex = 147;
        this.label_Status4.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
        // 
        // label_Status3
        // 
        this.label_Status3.AutoSize = true;
        this.label_Status3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Status3.Location = new System.Drawing.Point(132, 136);
        this.label_Status3.Name = "label_Status3";
        this.label_Status3.Size = new System.Drawing.Size(182, 15);
        this.label_Status3.TabIndex = 146;
        this.label_Status3.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
        // 
        // label_Status2
        // 
        this.label_Status2.AutoSize = true;
        this.label_Status2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Status2.Location = new System.Drawing.Point(132, 107);
        this.label_Status2.Name = "label_Status2";
        this.label_Status2.Size = new System.Drawing.Size(157, 15);
        this.label_Status2.TabIndex = 145;
        this.label_Status2.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
        // 
        // label_Status1
        // 
        this.label_Status1.AutoSize = true;
        this.label_Status1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Status1.Location = new System.Drawing.Point(132, 78);
        this.label_Status1.Name = "label_Status1";
        this.label_Status1.Size = new System.Drawing.Size(157, 15);
        this.label_Status1.TabIndex = 144;
        this.label_Status1.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
        // 
        // button_5
        // 
        this.button_5.Location = new System.Drawing.Point(9, 165);
        this.button_5.Name = "button_5";
        this.button_5.Size = new System.Drawing.Size(75, 23);
        this.button_5.TabIndex = 143;
        this.button_5.Text = "button_5";
        this.button_5.UseVisualStyleBackColor = true;
        this.button_5.Click += new System.EventHandler(this.button_5_Click);
        // 
        // button_6
        // 
        this.button_6.Location = new System.Drawing.Point(9, 194);
        this.button_6.Name = "button_6";
        this.button_6.Size = new System.Drawing.Size(75, 23);
        this.button_6.TabIndex = 142;
        this.button_6.Text = "button_6";
        this.button_6.UseVisualStyleBackColor = true;
        this.button_6.Click += new System.EventHandler(this.button_6_Click);
        // 
        // button_7
        // 
        this.button_7.Location = new System.Drawing.Point(9, 223);
        this.button_7.Name = "button_7";
        this.button_7.Size = new System.Drawing.Size(75, 23);
        this.button_7.TabIndex = 141;
        this.button_7.Text = "button_7";
        this.button_7.UseVisualStyleBackColor = true;
        this.button_7.Click += new System.EventHandler(this.button_7_Click);
        // 
        // button_4
        // 
        this.button_4.Location = new System.Drawing.Point(9, 136);
        this.button_4.Name = "button_4";
        this.button_4.Size = new System.Drawing.Size(75, 23);
        this.button_4.TabIndex = 140;
        this.button_4.Text = "button_4";
        this.button_4.UseVisualStyleBackColor = true;
        this.button_4.Click += new System.EventHandler(this.button_4_Click);
        // 
        // button_3
        // 
        this.button_3.Location = new System.Drawing.Point(9, 107);
        this.button_3.Name = "button_3";
        this.button_3.Size = new System.Drawing.Size(75, 23);
        this.button_3.TabIndex = 139;
        this.button_3.Text = "button_3";
        this.button_3.UseVisualStyleBackColor = true;
        this.button_3.Click += new System.EventHandler(this.button_3_Click);
        // 
        // button_2
        // 
        this.button_2.Location = new System.Drawing.Point(9, 78);
        this.button_2.Name = "button_2";
        this.button_2.Size = new System.Drawing.Size(75, 23);
        this.button_2.TabIndex = 138;
        this.button_2.Text = "button_2";
        this.button_2.UseVisualStyleBackColor = true;
        this.button_2.Click += new System.EventHandler(this.button_2_Click);
        // 
        // button_1
        // 
        this.button_1.Location = new System.Drawing.Point(9, 49);
        this.button_1.Name = "button_1";
        this.button_1.Size = new System.Drawing.Size(75, 23);
        this.button_1.TabIndex = 137;
        this.button_1.Text = "button_1";
        this.button_1.UseVisualStyleBackColor = true;
        this.button_1.Click += new System.EventHandler(this.button_1_Click);
        // 
        // button_0
        // 
        this.button_0.Location = new System.Drawing.Point(9, 20);
        this.button_0.Name = "button_0";
        this.button_0.Size = new System.Drawing.Size(75, 23);
        this.button_0.TabIndex = 136;
        this.button_0.Text = "button_0";
        this.button_0.UseVisualStyleBackColor = true;
        this.button_0.Click += new System.EventHandler(this.button_0_Click);
        // 
        // button_Rechts
        // 
        this.button_Rechts.Location = new System.Drawing.Point(320, 201);
        this.button_Rechts.Name = "button_Rechts";
        this.button_Rechts.Size = new System.Drawing.Size(75, 23);
        this.button_Rechts.TabIndex = 135;
        this.button_Rechts.Text = "button_R";
        this.button_Rechts.UseVisualStyleBackColor = true;
        this.button_Rechts.Click += new System.EventHandler(this.button_Rechts_Click);
        // 
        // button_Mitte
        // 
        this.button_Mitte.Location = new System.Drawing.Point(239, 201);
        this.button_Mitte.Name = "button_Mitte";
        this.button_Mitte.Size = new System.Drawing.Size(75, 23);
        this.button_Mitte.TabIndex = 134;
        this.button_Mitte.Text = "buttonM";
        this.button_Mitte.UseVisualStyleBackColor = true;
        this.button_Mitte.Click += new System.EventHandler(this.button_Mitte_Click);
        // 
        // button_Links
        // 
        this.button_Links.Location = new System.Drawing.Point(158, 201);
        this.button_Links.Name = "button_Links";
        this.button_Links.Size = new System.Drawing.Size(75, 23);
        this.button_Links.TabIndex = 133;
        this.button_Links.Text = "button_L";
        this.button_Links.UseVisualStyleBackColor = true;
        this.button_Links.Click += new System.EventHandler(this.button_Links_Click);
        // 
        // button_Start
        // 
        this.button_Start.Location = new System.Drawing.Point(158, 256);
        this.button_Start.Name = "button_Start";
        this.button_Start.Size = new System.Drawing.Size(237, 23);
        this.button_Start.TabIndex = 132;
        this.button_Start.Text = "button_Start";
        this.button_Start.UseVisualStyleBackColor = true;
        this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
        // 
        // label_Status0
        // 
        this.label_Status0.AutoSize = true;
        this.label_Status0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Status0.Location = new System.Drawing.Point(132, 49);
        this.label_Status0.Name = "label_Status0";
        this.label_Status0.Size = new System.Drawing.Size(157, 15);
        this.label_Status0.TabIndex = 131;
        this.label_Status0.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
        // 
        // comboBox_Mode
        // 
        this.comboBox_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_Mode.FormattingEnabled = true;
        this.comboBox_Mode.Location = new System.Drawing.Point(9, 256);
        this.comboBox_Mode.Name = "comboBox_Mode";
        this.comboBox_Mode.Size = new System.Drawing.Size(121, 21);
        this.comboBox_Mode.TabIndex = 0;
        this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
        // 
        // CalibrationControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(410, 290);
        this.Controls.Add(this.groupBox_AbgleichControls);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "CalibrationControl";
        this.Text = "AbgleichSignals";
        this.groupBox_AbgleichControls.ResumeLayout(false);
        this.groupBox_AbgleichControls.PerformLayout();
        this.ResumeLayout(false);

    }

    #region Generator

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.GroupBox groupBox_AbgleichControls;
    private System.Windows.Forms.ComboBox comboBox_Mode;
    private System.Windows.Forms.Label label_Status0;
    private System.Windows.Forms.Button button_Rechts;
    private System.Windows.Forms.Button button_Mitte;
    private System.Windows.Forms.Button button_Links;
    private System.Windows.Forms.Button button_Start;
    private System.Windows.Forms.Button button_3;
    private System.Windows.Forms.Button button_2;
    private System.Windows.Forms.Button button_1;
    private System.Windows.Forms.Button button_0;
    private System.Windows.Forms.Button button_4;
    private System.Windows.Forms.Button button_5;
    private System.Windows.Forms.Button button_6;
    private System.Windows.Forms.Button button_7;
    private System.Windows.Forms.Label label_Status4;
    private System.Windows.Forms.Label label_Status3;
    private System.Windows.Forms.Label label_Status2;
    private System.Windows.Forms.Label label_Status1;
    private System.Windows.Forms.Label label_Namearea;
    private System.Windows.Forms.ComboBox comboBox_ChannelArea;

    #endregion

    #region Declarations

    /// <summary>
    /// Step between measured channels handed to EventSetChannelStart_Count; EventChangeMode sets it
    /// only for the A/D modes, so D/A, PT100 or an unknown mode keep the last value, for example 16
    /// after MODUL_ANALOG_INPUT3.
    /// </summary>
    public uint cfgChannelSteps = 1;

    #endregion

    /// <summary>
    /// Besides ++ inside SubFormTaskMeasure, this is set by the queued button actions,
    /// EventChangeMode, EventSendStatusReadyToControlForm and the channel-area handler. The flows
    /// rely on ++ reaching the next number, as 1004 to 1005 and 2202 to 2203 show.
    /// </summary>
    public uint calib_sm_state = 0;
    public uint calib_sm_state_last = 999999;
    /// <summary>
    /// Chosen per mode by EventChangeMode; it is the target of the last Weiter button in the D/A
    /// and A/D flows and, in adjust mode, the state entered right after a mode change.
    /// </summary>
    public uint calib_sm_Restart = 0;
    /// <summary>
    /// Selected channel for the PT100 steps and also the loop counter of the D/A states, so after
    /// those states it holds the value the loop stopped at. Queued PT100 actions read it when they
    /// run, not when they are queued.
    /// </summary>
    public uint sm_ch = 0;
    /// <summary>
    /// Shared by every waiting state that calls Calib_sm_beep and not reset on a state change, so
    /// the first beep of a new wait can come sooner than the full period.
    /// </summary>
    public uint calib_sm_beep_cnt = 0;
    public uint calib_sm_blink_cnt = 0;
    /// <summary>
    /// Set in CHANGE_A_D from the signal view's unit; picks the I-mode or U-mode texts and gain
    /// value for the A/D flow.
    /// </summary>
    public bool abgleich_ui_mode_is_i_mode = false;



    /// <summary>
    /// CalibrationControl Class initialisation
    /// </summary>
    /// <param name="_module"></param>
    /// <param name="_log"></param>
    /// <param name="_operatingMode"></param>
    public CalibrationControl(DT.Module _module, DT.Log _log, uint _operatingMode)
    {
        // Controls have to exist before the status label and mode combo are filled below.
        InitializeComponent();

        module = _module;
        log = _log;
        // The D/A states use this copy of the handle for all their writes.
        handle = module.MS_handle;
        cfgOperatingMode = _operatingMode;

        // Only this form's queue; the signal view has its own EventActionList, which the states of
        // this form also fill.
        EventActionList = new BlockingCollection<EventAction>();

        label_Status0.Text = "";

        // Each mode entry pairs a combo text with a mode number in comboMode, kept at the same
        // index.
        DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboMode);

        // Operating modes other than the two handled here leave the mode combo empty.
        switch (this.cfgOperatingMode)
        {

            // In select mode a module with A/D channels gets three A/D entries, numbered 1 to 3,
            // with 1 preselected; temperature channels add PT100 as 5.
            case (uint)DT.GLOB.OP.MODE_SERVICE_SELCT:
                {
                    // ADC
                    if (module.MS_io_config.AD != 0)
                    {
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "A/D", ref comboMode, 1);
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "A/D fast", ref comboMode, 2);
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "A/D mix", ref comboMode, 3);
                        // Each SetIndex overrides the one before, so the last available type is
                        // the one preselected.
                        DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboMode, 1);
                    }
                    // TEMP
                    if (module.MS_io_config.Temp != 0)
                    {
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "PT100", ref comboMode, 5);
                        DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboMode, 5);
                    }

                    break;
                }
            // In adjust mode each kind gets one entry: A/D as 1, D/A as 4, PT100 as 5. A module
            // with A/D and D/A but no temperature channels gets "A/D Abgleich" and "D/A Abgleich",
            // with D/A preselected.
            case (uint)DT.GLOB.OP.MODE_SERVICE_ADJUST:
                {
                    // ADC
                    if (module.MS_io_config.AD != 0)
                    {
                        // EventChangeMode matches this 1 with a literal case 1 in adjust mode.
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "A/D Abgleich", ref comboMode, 1);
                        DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboMode, 1);
                    }
                    // DAC
                    if (module.MS_io_config.DA != 0)
                    {
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "D/A Abgleich", ref comboMode, 4);
                        DT_FormUtils.ControlAndList_SetIndex(
                            comboBox_Mode,
                            comboMode,
                            4);
                    }
                    // TEMP
                    if (module.MS_io_config.Temp != 0)
                    {
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, "PT100", ref comboMode, 5);
                        DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboMode, 5);
                    }
                    break;
                }


        }

        // Als initial wert einlesen was in der Combobox ausgewaehlt wurde   
        calib_sm_state = DT.CALIB_SM.STATE.READY;
        // Reads the preselection; the channel settings and restart state are set only by
        // EventChangeMode.
        cfgMeasureMode = DT_FormUtils.ControlAndList_GetIndex(comboBox_Mode, comboMode);

    }

    #region events

    /// <summary>
    /// Must be called before the first tick that reaches a state using calibrationSignals, and
    /// before any mode change.
    /// </summary>
    public void SetCalibrationSignalsReference(CalibrationSignals _calibrationSignals)
    {
        // Stores the view that receives this form's queued signal actions and whose ad_adval_r
        // readings the PT100 checks read.
        calibrationSignals = _calibrationSignals;
    }

    #region subformtask
    /// <summary>
    /// sub task loop
    /// </summary>
    public void SubformTask()
    {
        // Work queued by the click and combo handlers runs only here, once every 100 ms of the
        // main timer, so handlers never change the state machine in the middle of a step.
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0)
        {
            EventAction queued;
            while (EventActionList.TryTake(out queued))
            {
                // Each action is taken out as it runs, so an action that queues another one in
                // this list has it run in the same tick.
                queued.action();
            }
        }

        // Runs after the drain, so a click queued before this tick has already changed
        // calib_sm_state. With MainThreadTimerMS = 1250 neither part runs, since 1250 % 100 = 50.
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0)
        {
            SubFormTaskMeasure();
        }
    }

    /// <summary>
    /// Runs only the case of the current state; a state that moves on with ++ is handled in its new
    /// form on the next call, about 100 ms later.
    /// </summary>
    public void SubFormTaskMeasure()
    {
        bool blink;

        // calib_sm_state_last starts at 999999 so the first tick always sees a change.
        if (calib_sm_state != calib_sm_state_last)
        {
            calib_sm_state_last = calib_sm_state;
        }

        // The counter runs 1..10 and back to 0; at the 100 ms tick status line 3 is shown for
        // counts 5 to 10 and hidden for 1 to 4, about half a second each.
        calib_sm_blink_cnt++;
        blink = false;
        if (calib_sm_blink_cnt > 4)
        {
            blink = true;
        }
        if (calib_sm_blink_cnt > 9)
        {
            calib_sm_blink_cnt = 0;
        }
        DT_FormUtils.SetControl(
            label_Status3,
            blink);

        // StateMachine
        switch (this.calib_sm_state)
        {
            // Runs once after construction, then ++ lands in the idle state until a mode is
            // chosen.
            case DT.CALIB_SM.STATE.READY:
                // Blanks all buttons and lines; Start stays without text and leads to NOP until a
                // mode change sets a flow state.
                GUICalib_sm_clear();
                guiButtonSet("S", "", DT.CALIB_SM.STATE.NOP);
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_IDLE:
                break;

            /************ zum Umschalten ***********************************************************/
            case DT.CALIB_SM.STATE.CHANGE_CH_0123:
                // These states do not advance, so they keep rewriting status line 0 every tick
                // until another button sets a new state. The value given to sm_ch is the first
                // channel of the pair used by the PT100 steps.
                this.sm_ch = 0;
                // Button targets are not touched here, so Start still leads to PT100_WARTE1, now
                // with the newly chosen sm_ch.
                guiStatusSet(0, "Ausgewählte Kanäle: " + this.sm_ch + ", " + (this.sm_ch + 1));
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_01:
                this.sm_ch = 1;
                guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_4567:
                this.sm_ch = 2;
                guiStatusSet(0, "Ausgewählte Kanäle: " + this.sm_ch + ", " + (this.sm_ch + 1));
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_23:
                this.sm_ch = 3;
                guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_45:
                this.sm_ch = 4;
                guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_67:
                this.sm_ch = 5;
                guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_89:
                this.sm_ch = 6;
                guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);
                break;
            case DT.CALIB_SM.STATE.CHANGE_CH_EF:
                this.sm_ch = 7;
                guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);
                break;

            /************ zum Umschalten ENDE ********************************************************/

            // ************ zum weitermachen ********************************************//
            case DT.CALIB_SM.STATE.PT100_START_1:
                {

                    // Entry of the PT100 flow, reached from EventChangeMode or from state 2300.
                    GUICalib_sm_clear();
                    guiButtonSet("S", "Start mit PT-100 Abgleich", DT.CALIB_SM.STATE.PT100_WARTE1);

                    guiButtonSet("0", "Ch 0+1", DT.CALIB_SM.STATE.CHANGE_CH_0123);
                    guiButtonSet("2", "Ch 2+3", DT.CALIB_SM.STATE.CHANGE_CH_4567);

                    // Only buttons 0 and 2 are offered, so in this flow sm_ch is 0 or 2 and the
                    // pair checked is sm_ch and sm_ch + 1.
                    guiStatusSet(0, "Ausgewählter Kanal: " + this.sm_ch);

                    // ++ reaches PT100_START_2, which waits for Start or a channel button.
                    calib_sm_state++;
                }
                break;
            case DT.CALIB_SM.STATE.PT100_START_2:
                break;
            case DT.CALIB_SM.STATE.PT100_WARTE1:
                guiButtonSet("S", "", DT.CALIB_SM.STATE.NOP);
                // Weiter jumps past PT100_WARTE11, the beeping state that ++ enters while the user
                // applies 100 Ohm.
                guiButtonSet("L", "Weiter", DT.CALIB_SM.STATE.PT100_WARTE12);
                guiStatusSet(2, "Die Kanäle des PT-100 werden abgeglichen.");
                guiStatusSet(4, "Bitte 100 Ohm anlegen");

                // Both requests go to the signal view's queue and run on its next tick, after this
                // state has already moved on.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventPT100Abgleich_HighlightChannels(this.sm_ch); }));
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventPT100Abgleich_Start(this.sm_ch); }));
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.PT100_WARTE11:
                // Waiting for Weiter; beeps about every 5 s as a reminder.
                Calib_sm_beep(5);
                break;
            case DT.CALIB_SM.STATE.PT100_WARTE12:
                // Stays in this state and re-checks every tick until the reading lies in 95..105
                // Ohm; only then is the second channel checked.
                if ( calibrationSignals.ad_adval_r[this.sm_ch ] < 95f ||  calibrationSignals.ad_adval_r[this.sm_ch] > 105)
                {
                    // A reading of 97.3 passes; 94.9 or 105.2 leaves this message and the state as
                    // they are. The message stays after a later pass until PT100_WARTE14 replaces
                    // it.
                    guiStatusSet(3, "Kanal " + this.sm_ch + " ist nicht auf 100 Ohm");
                    break;
                }
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.PT100_WARTE13:
                // Reads index sm_ch + 1, so sm_ch has to leave room for a second channel in
                // ad_adval_r.
                if (calibrationSignals.ad_adval_r[this.sm_ch+1] < 95f || calibrationSignals.ad_adval_r[this.sm_ch+1] > 105)
                {
                    guiStatusSet(3, "Kanal " + (this.sm_ch+1) + " ist nicht auf 100 Ohm");
                    break;
                }
                calib_sm_state++;
                break;
            // Weiter is blanked and its target set to NOP, so the button no longer leads back into
            // the checks while the step runs.
            case DT.CALIB_SM.STATE.PT100_WARTE14:
                guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
                guiStatusSet(3, "Abgleich läuft");
                guiStatusSet(4, "");

                // The next state is not reached by ++ here: it is registered for
                // EventSendStatusReadyToControlForm, which the signal view calls once the 100 Ohm
                // step is done.
                guiStatusReadyReceivedGotoState(DT.CALIB_SM.STATE.PT100_REG1);

                // The jump target above is stored before this step is queued, so it is in place
                // before the signal view can report back.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventPT100Abgleich_100_OhmStart(this.sm_ch); }));

                // ++ reaches PT100_WARTE15, which does nothing until that report arrives.
                calib_sm_state++;
               
                break;
            case DT.CALIB_SM.STATE.PT100_WARTE15:
                break;
            case DT.CALIB_SM.STATE.PT100_REG1:
                // Button L keeps the blank NOP target from PT100_WARTE14; this step uses M for
                // Weiter.
                guiButtonSet("S", "", DT.CALIB_SM.STATE.NOP);
                // Weiter skips the beeping wait state and goes straight to the first 300 Ohm
                // check.
                guiButtonSet("M", "Weiter", 2202);
                guiStatusSet(2, "Die Kanäle des PT-100 werden abgeglichen.");
                guiStatusSet(3, "");
                guiStatusSet(4, "Bitte 300 Ohm anlegen");
                calib_sm_state++;
                break;
            case 2201:
                // Same reminder of about 5 s while 300 Ohm is applied.
                Calib_sm_beep(5);
                break;
            case 2202:
                // Same pattern as the 100 Ohm check, with the band 295..305 Ohm.
                if (calibrationSignals.ad_adval_r[this.sm_ch] < 295f || calibrationSignals.ad_adval_r[this.sm_ch] > 305)
                {
                    // A reading of 301.4 passes; 294 keeps this message and the state.
                    guiStatusSet(3, "Kanal " + this.sm_ch + " ist nicht auf 300 Ohm");
                    break;
                }
                calib_sm_state++;
                break;
            case 2203:
                if (calibrationSignals.ad_adval_r[this.sm_ch + 1] < 295f || calibrationSignals.ad_adval_r[this.sm_ch + 1] > 305)
                {
                    guiStatusSet(3, "Kanal " + (this.sm_ch + 1) + " ist nicht auf 300 Ohm");
                    break;
                }
                calib_sm_state++;
                break;
            case 2204:
                // Weiter is blanked while the 300 Ohm step runs.
                guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
                guiStatusSet(3, "Abgleich läuft");
                guiStatusSet(4, "");

                // After the 300 Ohm step reports ready, state 2300 closes the pair.
                guiStatusReadyReceivedGotoState(2300);

                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventPT100Abgleich_300_OhmStart(this.sm_ch); }));

                // ++ reaches 2205, which waits for the report that jumps to 2300.
                calib_sm_state++;
                break;
            case 2205:
                break;
            case 2300:
                guiStatusSet(3, "");
                // Returns to the pair selection so the next channel pair can be calibrated.
                calib_sm_state = DT.CALIB_SM.STATE.PT100_START_1;
                // Written after the jump is set; on the next tick PT100_START_1 runs
                // GUICalib_sm_clear and blanks it again. sm_ch is kept, so the last pair stays
                // selected.
                guiStatusSet(4, "Der Abgleich dieses Kanals ist fertig");
                break;
            /************ zum Abgleichen D A ***********************************************************/
            case DT.CALIB_SM.STATE.CHANGE_D_A:
                // Entry of the D/A flow, reached from EventChangeMode in adjust mode.
                GUICalib_sm_clear();

                guiButtonSet("S", "Start mit D/A Abgleich", DT.CALIB_SM.STATE.AD_WARTE12);
                guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
                guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
                guiButtonSet("R", "", DT.CALIB_SM.STATE.NOP);
                guiStatusSet(4, "");
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.AD_WARTE12:
                guiButtonSet("S", "", DT.CALIB_SM.STATE.NOP);
                // Weiter jumps to AD_WARTE14, past AD_WARTE13, which ++ enters below.
                guiButtonSet("L", "Weiter", DT.CALIB_SM.STATE.AD_WARTE14);
                guiStatusSet(1, "Kanal 0 des D/A Wandler nachmessen");
                guiStatusSet(2, "Mit dem D/A Abgleich Poti");
                guiStatusSet(4, "exakt 9,9 Volt einstellen");
                // Stores the factory settings of every D/A channel before any output is driven.
                for (this.sm_ch = 0; this.sm_ch != module.MS_io_config.DA; this.sm_ch++)
                {
                    // Called once per channel, 0 to DA - 1; with DA = 0 neither loop here writes
                    // anything.
                    DT_E2Utils.RO.DA16.E2ChannelSaveFactorySettings(handle, this.sm_ch);
                }
                // Schalte Kanäle ein
                for (this.sm_ch = 0; this.sm_ch < module.MS_io_config.DA; this.sm_ch += 2)
                {
                    DeLibNET.DapiDASetVolt(handle, this.sm_ch, 9.9f);
                    // Each DELIB call is followed by IsErrorLog with log.AddText before the next
                    // write.
                    DELIB_UTILITIES.IsErrorLog(log.AddText);
                    DeLibNET.DapiDASetVolt(handle, this.sm_ch + 1, -9.9f);
                    DELIB_UTILITIES.IsErrorLog(log.AddText);
                }
                // ++ reaches AD_WARTE13, which waits for Weiter.
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.AD_WARTE13:
                break;
            case DT.CALIB_SM.STATE.AD_WARTE14:
                guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
                // Weiter jumps to AD_WARTE16, past AD_WARTE15.
                guiButtonSet("M", "Weiter", DT.CALIB_SM.STATE.AD_WARTE16);
                guiStatusSet(1, "Alle D/A Wandler checken.");
                guiStatusSet(2, " Ch0=9,8V Ch1=9,7V Ch2=9,6V Ch3=9,5V....dann wieder 9,8 .. 9,7 .. usw.");
                guiStatusSet(4, "");
                // Schalte Kanäle ein
                this.sm_ch = 0;
                // Pattern per group of four: 9.8, 9.7, 9.6, 9.5 V. The bound checks let a last,
                // incomplete group stop early; with DA = 6, channels 4 and 5 get 9.8 and 9.7 V.
                while (this.sm_ch < module.MS_io_config.DA)
                {
                    if (module.MS_io_config.DA > this.sm_ch)
                    {
                        DeLibNET.DapiDASetVolt(handle, this.sm_ch, 9.8f);
                        DELIB_UTILITIES.IsErrorLog(log.AddText);
                    }
                    if (module.MS_io_config.DA > (this.sm_ch + 1))
                    {
                        DeLibNET.DapiDASetVolt(handle, this.sm_ch + 1, 9.7f);
                        DELIB_UTILITIES.IsErrorLog(log.AddText);
                    }
                    if (module.MS_io_config.DA > (this.sm_ch + 2))
                    {
                        DeLibNET.DapiDASetVolt(handle, this.sm_ch + 2, 9.6f);
                        DELIB_UTILITIES.IsErrorLog(log.AddText);
                    }
                    if (module.MS_io_config.DA > (this.sm_ch + 3))
                    {
                        DeLibNET.DapiDASetVolt(handle, this.sm_ch + 3, 9.5f);
                        DELIB_UTILITIES.IsErrorLog(log.AddText);
                    }
                    this.sm_ch += 4;
                }
                // ++ reaches AD_WARTE15, which waits for Weiter.
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.AD_WARTE15:
                break;
            case DT.CALIB_SM.STATE.AD_WARTE16:
                guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
                // Weiter goes to the restart state chosen for the current mode in EventChangeMode.
                guiButtonSet("R", "Weiter", this.calib_sm_Restart);
                guiStatusSet(4, "Fertig !");

                // ++ reaches AD_WARTE17, which waits for the last Weiter.
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.AD_WARTE17:
                break;
            /************ zum Abgleichen A D  ***********************************************************/
            case DT.CALIB_SM.STATE.CHANGE_A_D:
                // Logs the mode number each time the A/D flow starts.
                log.AddText("cfgMeasureMode=" + cfgMeasureMode);
                this.abgleich_ui_mode_is_i_mode = false;
                // Any unit other than "V" is treated as current mode; this only changes the texts
                // and the gain step request.
                if (calibrationSignals.cfgUnit_1 != "V")
                {
                    this.abgleich_ui_mode_is_i_mode = true;
                }
                GUICalib_sm_clear();
                if (abgleich_ui_mode_is_i_mode == true)
                {
                    // Both labels lead to the same state; only the texts and the gain value later
                    // differ.
                    guiButtonSet("S", "Start mit A/D Abgleich (I-Mode)", DT.CALIB_SM.STATE.AD_START_WARTE32);
                }
                else
                {
                    guiButtonSet("S", "Start mit A/D Abgleich (U-Mode)", DT.CALIB_SM.STATE.AD_START_WARTE32);
                }
                guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
                guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
                guiButtonSet("R", "", DT.CALIB_SM.STATE.NOP);
                guiStatusSet(4, "");
                // ++ reaches AD_START_WARTE31, the state the channel-area handler checks to
                // rebuild this start screen.
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.AD_START_WARTE31:
                break;
            case DT.CALIB_SM.STATE.AD_START_WARTE32:
                guiButtonSet("S", "", DT.CALIB_SM.STATE.NOP);
                // Weiter jumps to the literal state 1004, past AD_START_WARTE33.
                guiButtonSet("L", "Weiter", 1004);
                guiStatusSet(1, "Kanal 15 des A/D Wandler wird gemessen.");
                if (abgleich_ui_mode_is_i_mode == true)
                {
                    guiStatusSet(2, "Bitte Kanal 15 mit AGND verbinden.");
                    guiStatusSet(4, "Mit dem Offset Poti 0 mA einstellen");
                }
                else
                {
                    guiStatusSet(2, "Bitte Kanal 15 mit AGND verbinden.");
                    guiStatusSet(4, "Mit dem Offset Poti 0 Volt einstellen");
                }
                // Averaging is switched off and the filter set for the selected channel area
                // before the offset request, so the potentiometer reading follows the adjustment
                // directly.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventMittelwertbildung1secSet(false); }));
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventSetFilter((uint)comboBox_ChannelArea.SelectedIndex, 0); }));
                // EventADAbgleichDo gets channel 15 and the value 253 as they stand, matching the
                // channel named in the status lines.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventADAbgleichDo(15, 253, true); }));
                // ++ reaches AD_START_WARTE33, which waits for Weiter.
                calib_sm_state++;
                break;
            case DT.CALIB_SM.STATE.AD_START_WARTE33:
                break;
            case 1004:
                guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
                // Weiter jumps to 1006, past 1005.
                guiButtonSet("M", "Weiter", 1006);
                guiStatusSet(1, "Kanal 15 des A/D Wandler wird gemessen.");
                if (abgleich_ui_mode_is_i_mode == true)
                {
                    guiStatusSet(2, "Bitte Kanal 15 mit 19mA verbinden.");
                    guiStatusSet(4, "Mit dem GAIN Poti diesen Strom einstellen");
                    // Current and voltage mode request different gain steps; the numbers are
                    // passed to the signal view as they stand.
                    calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventADAbgleichDo(15, 132, true); }));
                }
                else
                {
                    guiStatusSet(2, "Bitte Kanal 15 mit 9V verbinden.");
                    guiStatusSet(4, "Mit dem GAIN Poti diese Spannung einstellen");
                    calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventADAbgleichDo(15, 64, true); }));
                }
                // ++ reaches 1005, which waits for Weiter.
                calib_sm_state++;
                break;
            case 1005:
                break;
            case 1006:
                // Weiter jumps to 1008, past 1007.
                guiButtonSet("L", "Weiter", 1008);
                guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
                guiStatusSet(1, "Qualitätskontrolle durch Mittelwertbildung");
                guiStatusSet(2, "");
                guiStatusSet(3, "");
                guiStatusSet(4, "");

                // Starts a 10 s min/max run in the signal view; the user moves on with Weiter when
                // it is done.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventMinMaxMeasurement10secStart(); }));

                calib_sm_state++;
                break;
            case 1007:
                break;
            case 1008:
                // Has the signal view show channel 15's value line in black bold.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.guiCalcValuesLineSetColor(15, System.Drawing.Color.Black, System.Drawing.FontStyle.Bold); }));
                guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
                guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
                guiButtonSet("R", "Weiter", this.calib_sm_Restart);
                guiStatusSet(1, "");
                guiStatusSet(2, "");
                guiStatusSet(4, "Fertig !");

                // ++ reaches 1009, which waits for the last Weiter.
                calib_sm_state++;
                break;
            case 1009:
                break;

        }
    }
    #endregion

    #region eventhandling

    /// <summary>
    /// Disables every control while a measurement runs; EventStopMeasurement passes true to the
    /// same calls and enables them again.
    /// </summary>
    public void EventStartMeasurement()
    {
        bool enabled = false;
        DT_FormUtils.SetControl(this.label_Namearea, false, enabled);
        DT_FormUtils.SetControl(this.comboBox_Mode, false, enabled);
        DT_FormUtils.SetControl(this.comboBox_ChannelArea, false, enabled);
        DT_FormUtils.SetControl(this.button_Links, false, enabled);
        DT_FormUtils.SetControl(this.button_Mitte, false, enabled);
        DT_FormUtils.SetControl(this.button_Rechts, false, enabled);
        DT_FormUtils.SetControl(this.button_Start, false, enabled);
        DT_FormUtils.SetControl(this.button_0, false, enabled);
        DT_FormUtils.SetControl(this.button_1, false, enabled);
        DT_FormUtils.SetControl(this.button_2, false, enabled);
        DT_FormUtils.SetControl(this.button_3, false, enabled);
        DT_FormUtils.SetControl(this.button_4, false, enabled);
        DT_FormUtils.SetControl(this.button_5, false, enabled);
        DT_FormUtils.SetControl(this.button_6, false, enabled);
        DT_FormUtils.SetControl(this.button_7, false, enabled);
    }

    public void EventStopMeasurement()
    {
        bool enabled = true;
        DT_FormUtils.SetControl(this.label_Namearea, false, enabled);
        DT_FormUtils.SetControl(this.comboBox_Mode, false, enabled);
        DT_FormUtils.SetControl(this.comboBox_ChannelArea, false, enabled);
        DT_FormUtils.SetControl(this.button_Links, false, enabled);
        DT_FormUtils.SetControl(this.button_Mitte, false, enabled);
        DT_FormUtils.SetControl(this.button_Rechts, false, enabled);
        DT_FormUtils.SetControl(this.button_Start, false, enabled);
        DT_FormUtils.SetControl(this.button_0, false, enabled);
        DT_FormUtils.SetControl(this.button_1, false, enabled);
        DT_FormUtils.SetControl(this.button_2, false, enabled);
        DT_FormUtils.SetControl(this.button_3, false, enabled);
        DT_FormUtils.SetControl(this.button_4, false, enabled);
        DT_FormUtils.SetControl(this.button_5, false, enabled);
        DT_FormUtils.SetControl(this.button_6, false, enabled);
        DT_FormUtils.SetControl(this.button_7, false, enabled);
    }

    /// <summary>
    /// Called from the queued button actions; the state is taken as given, with no check that it
    /// exists.
    /// </summary>
    public void EventGoStateWhenButtonPressed(uint state)
    {
        // A blank button's action passes NOP, its stored target.
        calib_sm_state = state;
    }

    /// <summary>
    /// Change the calibration mode
    /// </summary>
    public void EventChangeMode()
    {
        // Read again here, so the number used is the one selected when the queued action runs.
        this.cfgMeasureMode = DT_FormUtils.ControlAndList_GetIndex(comboBox_Mode, comboMode);

        // Fill in the ChannelSteps accordingly by the selected item in Combobox (AIVI or DAO module?)
        switch (this.cfgMeasureMode)
        {
            // These two modes step through every channel of 16-channel modules.
            case (uint)DT.GLOB.MEASURE_MODE.MODUL_ANALOG_INPUT1:
            case (uint)DT.GLOB.MEASURE_MODE.MODUL_ANALOG_INPUT2:
                cfgChannelCount = module.MS_io_config.AD;
                cfgChannelPerModule = 16;
                cfgChannelSteps = 1;
                break;
            case (uint)DT.GLOB.MEASURE_MODE.MODUL_ANALOG_INPUT3:
                cfgChannelCount = module.MS_io_config.AD;
                cfgChannelPerModule = 16;
                // In this mode one channel per module is measured, so the step covers a whole
                // module.
                cfgChannelSteps = 16;

                // Queued before the filters, so the signal view sets start, count and step first;
                // start 0 covers every module.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventSetChannelStart_Count(0, cfgChannelCount, cfgChannelSteps); }));

                for (uint i=0; i*16<cfgChannelCount; i++)
                {
                    // Copied into a local inside the loop so each queued delegate keeps its own
                    // module; with cfgChannelCount = 48 the filters go to modules 0, 1 and 2.
                    uint filterModule = i;
                    calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventSetFilter(filterModule, 0); }));
                }

                break;
            case (uint)DT.GLOB.MEASURE_MODE.MODUL_ANALOG_OUTPUT:
                // D/A and temperature leave cfgChannelSteps as it was.
                cfgChannelCount = module.MS_io_config.DA;
                cfgChannelPerModule = 4;
                break;
            case (uint)DT.GLOB.MEASURE_MODE.MODUL_TEMPERATURE:
                cfgChannelCount = module.MS_io_config.Temp;
                cfgChannelPerModule = 4;
                break;
            default:
                // An unknown mode gives 0 channels, so the channel-area combo is filled for 0
                // channels.
                cfgChannelCount = 0;
                cfgChannelPerModule = 0;
                break;
        }   

        // The second switch picks the flow and what the signal view is told; other operating modes
        // do nothing more here.
        switch (this.cfgOperatingMode)
        {
            case (uint)DT.GLOB.OP.MODE_SERVICE_ADJUST:
                switch (cfgMeasureMode)
                {
                    // AIVI
                    case 1:
                        // Mode 1 is the only A/D entry offered in adjust mode.
                        calib_sm_Restart = DT.CALIB_SM.STATE.CHANGE_A_D;
                        // The delegate reads cfgOperatingMode and cfgMeasureMode when it runs in
                        // the signal view, not now.
                        calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventChangeModulType(this.cfgOperatingMode, this.cfgMeasureMode); }));
                        break;
                    case (uint)DT.GLOB.MEASURE_MODE.MODUL_ANALOG_OUTPUT:
                        // The D/A case queues no module type to the signal view.
                        calib_sm_Restart = DT.CALIB_SM.STATE.CHANGE_D_A;
                        break;
                    case (uint)DT.GLOB.MEASURE_MODE.MODUL_TEMPERATURE:
                        // The signal view is told type 5 directly, the number the constructor
                        // gives PT100.
                        calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventChangeModulType(this.cfgOperatingMode, 5); }));
                        calib_sm_Restart = DT.CALIB_SM.STATE.PT100_START_1;
                        break;
                    default:
                        // With restart 0 the machine goes back to READY, which clears all buttons
                        // and status lines.
                        calib_sm_Restart = 0;
                        break;
                }
                // Each adjust-mode change hides the signal view's channel selection.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventChannelSelectionVisible(false); }));

                log.AddText("FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount = " + cfgChannelCount + ", cfgChannelPerModule = " + cfgChannelPerModule + ");");
                FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, cfgChannelPerModule);

                // Starts the flow for the new mode right away, so a mode change ends any running
                // step.
                this.calib_sm_state = this.calib_sm_Restart;
                break;
            case (uint)DT.GLOB.OP.MODE_SERVICE_SELCT:

                // In select mode both messages are queued, but no restart state is chosen and
                // calib_sm_state is left as it is.
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventChannelSelectionVisible(false); }));
                calibrationSignals.EventActionList.Add(new EventAction(label_Status0, delegate() { calibrationSignals.EventChangeModulType(this.cfgOperatingMode, this.cfgMeasureMode); }));

                FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, cfgChannelPerModule);
                break;
        }


        
    }


    /// <summary>
    /// Jumps to the state last registered with guiStatusReadyReceivedGotoState; it is only ever set
    /// before a PT100 step starts.
    /// </summary>
    public void EventSendStatusReadyToControlForm()
    {
        // Sets the state on every call, so a second report jumps to the same target again.
        this.calib_sm_state = state_when_StatusReceived;
    }
    #endregion

    #region state actions

    /// <summary>
    /// To clear the status/button grids
    /// </summary>
    private void GUICalib_sm_clear()
    {
        // Right
        guiButtonSet("S", "", DT.CALIB_SM.STATE.NOP);
        // Together these calls leave every button blank with target NOP and every status line
        // empty; READY, PT100_START_1, CHANGE_D_A and CHANGE_A_D each start from this.
        guiButtonSet("L", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("M", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("R", "", DT.CALIB_SM.STATE.NOP);

        // Left
        guiButtonSet("0", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("1", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("2", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("3", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("4", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("5", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("6", "", DT.CALIB_SM.STATE.NOP);
        guiButtonSet("7", "", DT.CALIB_SM.STATE.NOP);

        // Status lines
        guiStatusSet(0, "");
        guiStatusSet(1, "");
        guiStatusSet(2, "");
        guiStatusSet(3, "");
        guiStatusSet(4, "");
    }

    /// <summary>
    /// Lines other than 0..4 are ignored.
    /// </summary>
    private void guiStatusSet(uint line, string text)
    {
        switch (line)
        {
            case 0:
                DT_FormUtils.SetControl(this.label_Status0, text);
                break;
            case 1:
                DT_FormUtils.SetControl(this.label_Status1, text);
                break;
            case 2:
                DT_FormUtils.SetControl(this.label_Status2, text);
                break;
            case 3:
                DT_FormUtils.SetControl(this.label_Status3, text);
                break;
            case 4:
                DT_FormUtils.SetControl(this.label_Status4, text);
                break;
        }
    }

    /// <summary>
    /// Only stores the target; EventSendStatusReadyToControlForm makes the jump.
    /// </summary>
    private void guiStatusReadyReceivedGotoState(uint new_state)
    {
        state_when_StatusReceived = new_state;
    }

    /// <summary>
    /// A button with text gets true as its state flag and a blank one false, so empty text also
    /// switches the button off. The target is read when the queued click runs, not when the button
    /// is clicked, so a new target set in between is the one used.
    /// </summary>
    private void guiButtonSet(string type, string text, uint new_state)
    {
        bool enabled = true;
        // Only the exact empty string gives false; a text of spaces gives true.
        if (text == "")
        {
            enabled = false;
        }

        // A type other than S, L, M, R or 0 to 7 matches no case and changes nothing.
        switch (type)
        {
            case "S":
                DT_FormUtils.SetControl(this.button_Start, enabled);
                DT_FormUtils.SetControl(this.button_Start, text);
                this.state_when_button_Start = new_state;
                break;
            case "L":
                DT_FormUtils.SetControl(this.button_Links, enabled);
                DT_FormUtils.SetControl(this.button_Links, text);
                this.state_when_button_Links = new_state;
                break;
            case "M":
                DT_FormUtils.SetControl(this.button_Mitte, enabled);
                DT_FormUtils.SetControl(this.button_Mitte, text);
                this.state_when_button_Mitte = new_state;
                break;
            case "R":
                DT_FormUtils.SetControl(this.button_Rechts, enabled);
                DT_FormUtils.SetControl(this.button_Rechts, text);
                this.state_when_button_Rechts = new_state;
                break;
            case "0":
                DT_FormUtils.SetControl(this.button_0, enabled);
                DT_FormUtils.SetControl(this.button_0, text);
                this.state_when_button_0 = new_state;
                break;
            case "1":
                DT_FormUtils.SetControl(this.button_1, enabled);
                DT_FormUtils.SetControl(this.button_1, text);
                this.state_when_button_1 = new_state;
                break;
            case "2":
                DT_FormUtils.SetControl(this.button_2, enabled);
                DT_FormUtils.SetControl(this.button_2, text);
                this.state_when_button_2 = new_state;
                break;
            case "3":
                DT_FormUtils.SetControl(this.button_3, enabled);
                DT_FormUtils.SetControl(this.button_3, text);
                this.state_when_button_3 = new_state;
                break;
            case "4":
                DT_FormUtils.SetControl(this.button_4, enabled);
                DT_FormUtils.SetControl(this.button_4, text);
                this.state_when_button_4 = new_state;
                break;
            case "5":
                DT_FormUtils.SetControl(this.button_5, enabled);
                DT_FormUtils.SetControl(this.button_5, text);
                this.state_when_button_5 = new_state;
                break;
            case "6":
                DT_FormUtils.SetControl(this.button_6, enabled);
                DT_FormUtils.SetControl(this.button_6, text);
                this.state_when_button_6 = new_state;
                break;
            case "7":
                DT_FormUtils.SetControl(this.button_7, enabled);
                DT_FormUtils.SetControl(this.button_7, text);
                this.state_when_button_7 = new_state;
                break;
        }
    }

    /// <summary>
    /// To count up the beep 
    /// </summary>
    private void Calib_sm_beep(uint s)
    {
        // With s = 5 and 100 ms ticks the beep comes when the count reaches 51, so about every 5.1
        // s, and counting starts again from 0.
        calib_sm_beep_cnt++;
        if (calib_sm_beep_cnt > (s * 10))
        {
            calib_sm_beep_cnt = 0;
            SystemSounds.Beep.Play();
        }
    }

    #endregion

    #region widget events
    /// <summary>
    /// Only queues the change; nothing else happens until the next SubformTask tick.
    /// </summary>
    private void comboBox_Mode_SelectedIndexChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventChangeMode(); }));
    }

    /// <summary>
    /// All twelve button handlers follow this pattern: they queue one call to
    /// EventGoStateWhenButtonPressed and never set the state themselves.
    /// </summary>
    private void button_Start_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_Start); }));
    }

    private void button_Links_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_Links); }));
    }

    private void button_Mitte_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_Mitte); }));
    }

    private void button_Rechts_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_Rechts); }));
    }

    private void button_0_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_0); }));
    }

    private void button_1_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_1); }));
    }

    private void button_2_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_2); }));
    }

    private void button_3_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_3); }));
    }

    private void button_4_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_4); }));
    }

    private void button_5_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_5); }));
    }

    private void button_6_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_6); }));
    }

    private void button_7_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, delegate() { EventGoStateWhenButtonPressed(this.state_when_button_7); }));
    }

    /// <summary>
    /// Queues into the signal view's list at once, so calibrationSignals has to be set before the
    /// area combo changes.
    /// </summary>
    private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Taken before queueing, so the queued action uses the index of this selection even if the
        // combo changes again before the tick.
        uint channelArea = (uint)this.comboBox_ChannelArea.SelectedIndex;
        // First channel = area * channels per module; area 2 with 16 per module starts at channel
        // 32.
        calibrationSignals.EventActionList.Add(new EventAction((Control)sender, delegate() { calibrationSignals.EventSetChannelStart_Count(channelArea * this.cfgChannelPerModule, this.cfgChannelCount, this.cfgChannelSteps); }));
        // The area index is passed as the module number for the filter, as EventChangeMode does
        // with its module loop.
        calibrationSignals.EventActionList.Add(new EventAction((Control)sender, delegate() { calibrationSignals.EventSetFilter(channelArea, 0); }));
 
        // While the A/D flow is still waiting for Start, a new area rebuilds the start screen; in
        // later steps the current step goes on.
        if (calib_sm_state == DT.CALIB_SM.STATE.AD_START_WARTE31)
        {
            // Unlike the button handlers, this sets calib_sm_state in the handler itself, not
            // through EventActionList; the next tick then runs CHANGE_A_D.
            calib_sm_state = DT.CALIB_SM.STATE.CHANGE_A_D;
        }

    }
    #endregion
    #endregion

}
