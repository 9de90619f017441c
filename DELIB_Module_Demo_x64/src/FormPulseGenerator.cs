/*
 * Shows up to eight pulse-generator channel rows at a time, each with low time, high time, pulse
 * count, a Go button and a frequency label. Picking a channel area or pressing Go only adds an
 * EventAction to EventActionList. SubformTask runs the queued actions later from the main thread
 * loop, and those actions reach the controls through DT_FormUtils.ThreadInvoke. A row index plus
 * cfgChannelStart gives the hardware channel. The constructor must call InitializeComponent, then
 * GUIGetReferences, then EventSetChannelStart_Count, because each step needs what the one before
 * it set up.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class FormPulseGenerator : Form
{
    #region NONSTATIC MEMBER

    /// <summary>
    /// This is the number of channel rows the form has. Area switching steps through the channels
    /// in blocks of this size.
    /// </summary>
    public const int MAX_CH_PER_FORM = 8;
    /// <summary>
    /// SubformTask uses this as a modulus on FormMain.MainThreadTimerMS, so the queue is drained
    /// only on timer values that are multiples of 100.
    /// </summary>
    public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
    /// <summary>
    /// Same modulus test as the event interval, but it gates SubFormTaskMeasure instead.
    /// </summary>
    public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;
    /// <summary>
    /// The selected index picks a block of MAX_CH_PER_FORM channels, and the change handler turns
    /// it into cfgChannelStart.
    /// </summary>
    private ComboBox comboBox_ChannelArea;
    private Label label_Namearea;
    private Label label_Name0;
    private Label label_Name2;
    private Label label_Name1;
    private Label label_Name3;
    private Label label_Name4;
    private Label label_Name5;
    private Label label_Name6;
    private Label label_Name7;
    private Label label_low;
    private TextBox textBox_ValueLow0;
    private TextBox textBox_ValueLow1;
    private TextBox textBox_ValueLow2;
    private TextBox textBox_ValueLow3;
    private TextBox textBox_ValueLow4;
    private TextBox textBox_ValueLow5;
    private TextBox textBox_ValueLow6;
    private TextBox textBox_ValueLow7;
    private TextBox textBox_ValueHigh7;
    private TextBox textBox_ValueHigh6;
    private TextBox textBox_ValueHigh5;
    private TextBox textBox_ValueHigh4;
    private TextBox textBox_ValueHigh3;
    private TextBox textBox_ValueHigh2;
    private TextBox textBox_ValueHigh1;
    private TextBox textBox_ValueHigh0;
    private Label label_high;
    private Label label_line_2;
    private GroupBox PulseGenerator;
    private Button button_Go7;
    private Button button_Go6;
    private Button button_Go5;
    private Button button_Go4;
    private Button button_Go3;
    private Button button_Go2;
    private Button button_Go1;
    private Button button_Go0;
    private TextBox textBox_NoOfPulses7;
    private TextBox textBox_NoOfPulses6;
    private TextBox textBox_NoOfPulses5;
    private TextBox textBox_NoOfPulses4;
    private TextBox textBox_NoOfPulses3;
    private TextBox textBox_NoOfPulses2;
    private TextBox textBox_NoOfPulses1;
    private TextBox textBox_NoOfPulses0;
    private Label label_no_pulse;
    /// <summary>
    /// The frequency labels start with no text and are filled only after a Go action has run for
    /// their row.
    /// </summary>
    private Label label_Frequency0;
    private Label label_Frequency7;
    private Label label_Frequency6;
    private Label label_Frequency5;
    private Label label_Frequency4;
    private Label label_Frequency3;
    private Label label_Frequency2;
    private Label label_Frequency1;
    private Label label_freq;
    // Variable to store DELIB-DeviceHandle
    uint handle;

    // Variable to store Log
    DT.Log log;

    // Variable to store Module
    DT.Module module;

    // Variable to store List of EventActions to perform in Subform-Thread
    public BlockingCollection<EventAction> EventActionList;

    // Channel Settings of Subform
    uint cfgChannelCount = 0;
    /// <summary>
    /// This is the first hardware channel shown in row 0. GUI row plus this value gives the driver
    /// channel.
    /// </summary>
    uint cfgChannelStart = 0;
    /// <summary>
    /// This is the number of rows currently in use, at most MAX_CH_PER_FORM.
    /// </summary>
    uint cfgLoopEnd = 0;

    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // InitializeComponent as shown never assigns components, so this branch is skipped; the
        // child controls are disposed by base.Dispose through the form's Controls collection.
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
            this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
            this.label_Namearea = new System.Windows.Forms.Label();
            this.label_Name0 = new System.Windows.Forms.Label();
            this.label_Name2 = new System.Windows.Forms.Label();
            this.label_Name1 = new System.Windows.Forms.Label();
            this.label_Name3 = new System.Windows.Forms.Label();
            this.label_Name4 = new System.Windows.Forms.Label();
            this.label_Name5 = new System.Windows.Forms.Label();
            this.label_Name6 = new System.Windows.Forms.Label();
            this.label_Name7 = new System.Windows.Forms.Label();
            this.label_low = new System.Windows.Forms.Label();
            this.textBox_ValueLow0 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow1 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow2 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow3 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow4 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow5 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow6 = new System.Windows.Forms.TextBox();
            this.textBox_ValueLow7 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh7 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh6 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh5 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh4 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh3 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh2 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh1 = new System.Windows.Forms.TextBox();
            this.textBox_ValueHigh0 = new System.Windows.Forms.TextBox();
            this.label_high = new System.Windows.Forms.Label();
            this.label_line_2 = new System.Windows.Forms.Label();
            this.PulseGenerator = new System.Windows.Forms.GroupBox();
            this.label_freq = new System.Windows.Forms.Label();
            this.label_Frequency7 = new System.Windows.Forms.Label();
            this.label_Frequency6 = new System.Windows.Forms.Label();
            this.label_Frequency5 = new System.Windows.Forms.Label();
            this.label_Frequency4 = new System.Windows.Forms.Label();
            this.label_Frequency3 = new System.Windows.Forms.Label();
            this.label_Frequency2 = new System.Windows.Forms.Label();
            this.label_Frequency1 = new System.Windows.Forms.Label();
            this.label_Frequency0 = new System.Windows.Forms.Label();
            this.button_Go7 = new System.Windows.Forms.Button();
            this.button_Go6 = new System.Windows.Forms.Button();
            this.button_Go5 = new System.Windows.Forms.Button();
            this.button_Go4 = new System.Windows.Forms.Button();
            this.button_Go3 = new System.Windows.Forms.Button();
            this.button_Go2 = new System.Windows.Forms.Button();
            this.button_Go1 = new System.Windows.Forms.Button();
            this.button_Go0 = new System.Windows.Forms.Button();
            this.textBox_NoOfPulses7 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses6 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses5 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses4 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses3 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses2 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses1 = new System.Windows.Forms.TextBox();
            this.textBox_NoOfPulses0 = new System.Windows.Forms.TextBox();
            this.label_no_pulse = new System.Windows.Forms.Label();
            this.PulseGenerator.SuspendLayout();
            this.SuspendLayout();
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
            // label_Name0
            // 
            this.label_Name0.AutoSize = true;
            this.label_Name0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name0.Location = new System.Drawing.Point(10, 97);
            this.label_Name0.Name = "label_Name0";
            this.label_Name0.Size = new System.Drawing.Size(37, 13);
            this.label_Name0.TabIndex = 21;
            this.label_Name0.Tag = "control";
            this.label_Name0.Text = "CH 01";
            // 
            // label_Name2
            // 
            this.label_Name2.AutoSize = true;
            this.label_Name2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name2.Location = new System.Drawing.Point(10, 145);
            this.label_Name2.Name = "label_Name2";
            this.label_Name2.Size = new System.Drawing.Size(37, 13);
            this.label_Name2.TabIndex = 22;
            this.label_Name2.Tag = "control";
            this.label_Name2.Text = "CH 03";
            // 
            // label_Name1
            // 
            this.label_Name1.AutoSize = true;
            this.label_Name1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name1.Location = new System.Drawing.Point(10, 121);
            this.label_Name1.Name = "label_Name1";
            this.label_Name1.Size = new System.Drawing.Size(37, 13);
            this.label_Name1.TabIndex = 23;
            this.label_Name1.Tag = "control";
            this.label_Name1.Text = "CH 02";
            // 
            // label_Name3
            // 
            this.label_Name3.AutoSize = true;
            this.label_Name3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name3.Location = new System.Drawing.Point(10, 169);
            this.label_Name3.Name = "label_Name3";
            this.label_Name3.Size = new System.Drawing.Size(37, 13);
            this.label_Name3.TabIndex = 24;
            this.label_Name3.Tag = "control";
            this.label_Name3.Text = "CH 04";
            // 
            // label_Name4
            // 
            this.label_Name4.AutoSize = true;
            this.label_Name4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name4.Location = new System.Drawing.Point(10, 193);
            this.label_Name4.Name = "label_Name4";
            this.label_Name4.Size = new System.Drawing.Size(37, 13);
            this.label_Name4.TabIndex = 25;
            this.label_Name4.Tag = "control";
            this.label_Name4.Text = "CH 05";
            // 
            // label_Name5
            // 
            this.label_Name5.AutoSize = true;
            this.label_Name5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name5.Location = new System.Drawing.Point(10, 217);
            this.label_Name5.Name = "label_Name5";
            this.label_Name5.Size = new System.Drawing.Size(37, 13);
            this.label_Name5.TabIndex = 26;
            this.label_Name5.Tag = "control";
            this.label_Name5.Text = "CH 06";
            // 
            // label_Name6
            // 
            this.label_Name6.AutoSize = true;
            this.label_Name6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name6.Location = new System.Drawing.Point(10, 241);
            this.label_Name6.Name = "label_Name6";
            this.label_Name6.Size = new System.Drawing.Size(37, 13);
            this.label_Name6.TabIndex = 27;
            this.label_Name6.Tag = "control";
            this.label_Name6.Text = "CH 07";
            // 
            // label_Name7
            // 
            this.label_Name7.AutoSize = true;
            this.label_Name7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name7.Location = new System.Drawing.Point(10, 265);
            this.label_Name7.Name = "label_Name7";
            this.label_Name7.Size = new System.Drawing.Size(37, 13);
            this.label_Name7.TabIndex = 28;
            this.label_Name7.Tag = "control";
            this.label_Name7.Text = "CH 08";
            // 
            // label_low
            // 
            this.label_low.AutoSize = true;
            this.label_low.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_low.Location = new System.Drawing.Point(108, 76);
            this.label_low.Name = "label_low";
            this.label_low.Size = new System.Drawing.Size(70, 13);
            this.label_low.TabIndex = 29;
            this.label_low.Text = "Low-Time[ns]";
            // 
            // textBox_ValueLow0
            // 
            this.textBox_ValueLow0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow0.Location = new System.Drawing.Point(118, 93);
            this.textBox_ValueLow0.Name = "textBox_ValueLow0";
            this.textBox_ValueLow0.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow0.TabIndex = 33;
            this.textBox_ValueLow0.Tag = "control";
            this.textBox_ValueLow0.Text = "0";
            this.textBox_ValueLow0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow1
            // 
            this.textBox_ValueLow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow1.Location = new System.Drawing.Point(118, 117);
            this.textBox_ValueLow1.Name = "textBox_ValueLow1";
            this.textBox_ValueLow1.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow1.TabIndex = 34;
            this.textBox_ValueLow1.Tag = "control";
            this.textBox_ValueLow1.Text = "0";
            this.textBox_ValueLow1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow2
            // 
            this.textBox_ValueLow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow2.Location = new System.Drawing.Point(118, 141);
            this.textBox_ValueLow2.Name = "textBox_ValueLow2";
            this.textBox_ValueLow2.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow2.TabIndex = 35;
            this.textBox_ValueLow2.Tag = "control";
            this.textBox_ValueLow2.Text = "0";
            this.textBox_ValueLow2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow3
            // 
            this.textBox_ValueLow3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow3.Location = new System.Drawing.Point(118, 165);
            this.textBox_ValueLow3.Name = "textBox_ValueLow3";
            this.textBox_ValueLow3.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow3.TabIndex = 36;
            this.textBox_ValueLow3.Tag = "control";
            this.textBox_ValueLow3.Text = "0";
            this.textBox_ValueLow3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow4
            // 
            this.textBox_ValueLow4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow4.Location = new System.Drawing.Point(118, 189);
            this.textBox_ValueLow4.Name = "textBox_ValueLow4";
            this.textBox_ValueLow4.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow4.TabIndex = 37;
            this.textBox_ValueLow4.Tag = "control";
            this.textBox_ValueLow4.Text = "0";
            this.textBox_ValueLow4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow5
            // 
            this.textBox_ValueLow5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow5.Location = new System.Drawing.Point(118, 213);
            this.textBox_ValueLow5.Name = "textBox_ValueLow5";
            this.textBox_ValueLow5.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow5.TabIndex = 38;
            this.textBox_ValueLow5.Tag = "control";
            this.textBox_ValueLow5.Text = "0";
            this.textBox_ValueLow5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow6
            // 
            this.textBox_ValueLow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow6.Location = new System.Drawing.Point(118, 237);
            this.textBox_ValueLow6.Name = "textBox_ValueLow6";
            this.textBox_ValueLow6.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow6.TabIndex = 39;
            this.textBox_ValueLow6.Tag = "control";
            this.textBox_ValueLow6.Text = "0";
            this.textBox_ValueLow6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueLow7
            // 
            this.textBox_ValueLow7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueLow7.Location = new System.Drawing.Point(118, 261);
            this.textBox_ValueLow7.Name = "textBox_ValueLow7";
            this.textBox_ValueLow7.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueLow7.TabIndex = 40;
            this.textBox_ValueLow7.Tag = "control";
            this.textBox_ValueLow7.Text = "0";
            this.textBox_ValueLow7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh7
            // 
            this.textBox_ValueHigh7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh7.Location = new System.Drawing.Point(186, 261);
            this.textBox_ValueHigh7.Name = "textBox_ValueHigh7";
            this.textBox_ValueHigh7.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh7.TabIndex = 71;
            this.textBox_ValueHigh7.Tag = "control";
            this.textBox_ValueHigh7.Text = "0";
            this.textBox_ValueHigh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh6
            // 
            this.textBox_ValueHigh6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh6.Location = new System.Drawing.Point(186, 237);
            this.textBox_ValueHigh6.Name = "textBox_ValueHigh6";
            this.textBox_ValueHigh6.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh6.TabIndex = 70;
            this.textBox_ValueHigh6.Tag = "control";
            this.textBox_ValueHigh6.Text = "0";
            this.textBox_ValueHigh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh5
            // 
            this.textBox_ValueHigh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh5.Location = new System.Drawing.Point(186, 213);
            this.textBox_ValueHigh5.Name = "textBox_ValueHigh5";
            this.textBox_ValueHigh5.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh5.TabIndex = 69;
            this.textBox_ValueHigh5.Tag = "control";
            this.textBox_ValueHigh5.Text = "0";
            this.textBox_ValueHigh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh4
            // 
            this.textBox_ValueHigh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh4.Location = new System.Drawing.Point(186, 189);
            this.textBox_ValueHigh4.Name = "textBox_ValueHigh4";
            this.textBox_ValueHigh4.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh4.TabIndex = 68;
            this.textBox_ValueHigh4.Tag = "control";
            this.textBox_ValueHigh4.Text = "0";
            this.textBox_ValueHigh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh3
            // 
            this.textBox_ValueHigh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh3.Location = new System.Drawing.Point(186, 165);
            this.textBox_ValueHigh3.Name = "textBox_ValueHigh3";
            this.textBox_ValueHigh3.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh3.TabIndex = 67;
            this.textBox_ValueHigh3.Tag = "control";
            this.textBox_ValueHigh3.Text = "0";
            this.textBox_ValueHigh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh2
            // 
            this.textBox_ValueHigh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh2.Location = new System.Drawing.Point(186, 141);
            this.textBox_ValueHigh2.Name = "textBox_ValueHigh2";
            this.textBox_ValueHigh2.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh2.TabIndex = 66;
            this.textBox_ValueHigh2.Tag = "control";
            this.textBox_ValueHigh2.Text = "0";
            this.textBox_ValueHigh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh1
            // 
            this.textBox_ValueHigh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh1.Location = new System.Drawing.Point(186, 117);
            this.textBox_ValueHigh1.Name = "textBox_ValueHigh1";
            this.textBox_ValueHigh1.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh1.TabIndex = 65;
            this.textBox_ValueHigh1.Tag = "control";
            this.textBox_ValueHigh1.Text = "0";
            this.textBox_ValueHigh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_ValueHigh0
            // 
            this.textBox_ValueHigh0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ValueHigh0.Location = new System.Drawing.Point(186, 93);
            this.textBox_ValueHigh0.Name = "textBox_ValueHigh0";
            this.textBox_ValueHigh0.Size = new System.Drawing.Size(50, 20);
            this.textBox_ValueHigh0.TabIndex = 64;
            this.textBox_ValueHigh0.Tag = "control";
            this.textBox_ValueHigh0.Text = "0";
            this.textBox_ValueHigh0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // label_high
            // 
            this.label_high.AutoSize = true;
            this.label_high.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_high.Location = new System.Drawing.Point(175, 76);
            this.label_high.Name = "label_high";
            this.label_high.Size = new System.Drawing.Size(72, 13);
            this.label_high.TabIndex = 62;
            this.label_high.Text = "High-Time[ns]";
            // 
            // label_line_2
            // 
            this.label_line_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_line_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_line_2.Location = new System.Drawing.Point(8, 72);
            this.label_line_2.Name = "label_line_2";
            this.label_line_2.Size = new System.Drawing.Size(430, 2);
            this.label_line_2.TabIndex = 81;
            // 
            // PulseGenerator
            // 
            this.PulseGenerator.Controls.Add(this.label_freq);
            this.PulseGenerator.Controls.Add(this.label_Frequency7);
            this.PulseGenerator.Controls.Add(this.label_Frequency6);
            this.PulseGenerator.Controls.Add(this.label_Frequency5);
            this.PulseGenerator.Controls.Add(this.label_Frequency4);
            this.PulseGenerator.Controls.Add(this.label_Frequency3);
            this.PulseGenerator.Controls.Add(this.label_Frequency2);
            this.PulseGenerator.Controls.Add(this.label_Frequency1);
            this.PulseGenerator.Controls.Add(this.label_Frequency0);
            this.PulseGenerator.Controls.Add(this.button_Go7);
            this.PulseGenerator.Controls.Add(this.button_Go6);
            this.PulseGenerator.Controls.Add(this.button_Go5);
            this.PulseGenerator.Controls.Add(this.button_Go4);
            this.PulseGenerator.Controls.Add(this.button_Go3);
            this.PulseGenerator.Controls.Add(this.button_Go2);
            this.PulseGenerator.Controls.Add(this.button_Go1);
            this.PulseGenerator.Controls.Add(this.button_Go0);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses7);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses6);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses5);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses4);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses3);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses2);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses1);
            this.PulseGenerator.Controls.Add(this.textBox_NoOfPulses0);
            this.PulseGenerator.Controls.Add(this.label_no_pulse);
            this.PulseGenerator.Controls.Add(this.label_line_2);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh7);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh6);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh5);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh4);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh3);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh2);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh1);
            this.PulseGenerator.Controls.Add(this.textBox_ValueHigh0);
            this.PulseGenerator.Controls.Add(this.label_high);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow7);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow6);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow5);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow4);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow3);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow2);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow1);
            this.PulseGenerator.Controls.Add(this.textBox_ValueLow0);
            this.PulseGenerator.Controls.Add(this.label_low);
            this.PulseGenerator.Controls.Add(this.label_Name7);
            this.PulseGenerator.Controls.Add(this.label_Name6);
            this.PulseGenerator.Controls.Add(this.label_Name5);
            this.PulseGenerator.Controls.Add(this.label_Name4);
            this.PulseGenerator.Controls.Add(this.label_Name3);
            this.PulseGenerator.Controls.Add(this.label_Name1);
            this.PulseGenerator.Controls.Add(this.label_Name2);
            this.PulseGenerator.Controls.Add(this.label_Name0);
            this.PulseGenerator.Controls.Add(this.label_Namearea);
            this.PulseGenerator.Controls.Add(this.comboBox_ChannelArea);
            this.PulseGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseGenerator.Location = new System.Drawing.Point(0, 0);
            this.PulseGenerator.Name = "PulseGenerator";
            this.PulseGenerator.Size = new System.Drawing.Size(445, 290);
            this.PulseGenerator.TabIndex = 82;
            this.PulseGenerator.TabStop = false;
            this.PulseGenerator.Text = "Pulse Generator";
            // 
            // label_freq
            // 
            this.label_freq.AutoSize = true;
            this.label_freq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_freq.Location = new System.Drawing.Point(379, 76);
            this.label_freq.Name = "label_freq";
            this.label_freq.Size = new System.Drawing.Size(51, 13);
            this.label_freq.TabIndex = 107;
            this.label_freq.Text = "Frequenz";
            // 
            // label_Frequency7
            // 
            this.label_Frequency7.AutoSize = true;
            this.label_Frequency7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency7.Location = new System.Drawing.Point(384, 265);
            this.label_Frequency7.Name = "label_Frequency7";
            this.label_Frequency7.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency7.TabIndex = 106;
            this.label_Frequency7.Tag = "control";
            // 
            // label_Frequency6
            // 
            this.label_Frequency6.AutoSize = true;
            this.label_Frequency6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency6.Location = new System.Drawing.Point(384, 241);
            this.label_Frequency6.Name = "label_Frequency6";
            this.label_Frequency6.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency6.TabIndex = 105;
            this.label_Frequency6.Tag = "control";
            // 
            // label_Frequency5
            // 
            this.label_Frequency5.AutoSize = true;
            this.label_Frequency5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency5.Location = new System.Drawing.Point(384, 217);
            this.label_Frequency5.Name = "label_Frequency5";
            this.label_Frequency5.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency5.TabIndex = 104;
            this.label_Frequency5.Tag = "control";
            // 
            // label_Frequency4
            // 
            this.label_Frequency4.AutoSize = true;
            this.label_Frequency4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency4.Location = new System.Drawing.Point(384, 193);
            this.label_Frequency4.Name = "label_Frequency4";
            this.label_Frequency4.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency4.TabIndex = 103;
            this.label_Frequency4.Tag = "control";
            // 
            // label_Frequency3
            // 
            this.label_Frequency3.AutoSize = true;
            this.label_Frequency3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency3.Location = new System.Drawing.Point(384, 169);
            this.label_Frequency3.Name = "label_Frequency3";
            this.label_Frequency3.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency3.TabIndex = 102;
            this.label_Frequency3.Tag = "control";
            // 
            // label_Frequency2
            // 
            this.label_Frequency2.AutoSize = true;
            this.label_Frequency2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency2.Location = new System.Drawing.Point(384, 145);
            this.label_Frequency2.Name = "label_Frequency2";
            this.label_Frequency2.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency2.TabIndex = 101;
            this.label_Frequency2.Tag = "control";
            // 
            // label_Frequency1
            // 
            this.label_Frequency1.AutoSize = true;
            this.label_Frequency1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency1.Location = new System.Drawing.Point(384, 121);
            this.label_Frequency1.Name = "label_Frequency1";
            this.label_Frequency1.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency1.TabIndex = 100;
            this.label_Frequency1.Tag = "control";
            // 
            // label_Frequency0
            // 
            this.label_Frequency0.AutoSize = true;
            this.label_Frequency0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Frequency0.Location = new System.Drawing.Point(384, 97);
            this.label_Frequency0.Name = "label_Frequency0";
            this.label_Frequency0.Size = new System.Drawing.Size(0, 13);
            this.label_Frequency0.TabIndex = 99;
            this.label_Frequency0.Tag = "control";
            // 
            // button_Go7
            // 
            this.button_Go7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go7.Location = new System.Drawing.Point(315, 261);
            this.button_Go7.Name = "button_Go7";
            this.button_Go7.Size = new System.Drawing.Size(60, 23);
            this.button_Go7.TabIndex = 98;
            this.button_Go7.Tag = "control";
            this.button_Go7.Text = "Go";
            this.button_Go7.UseVisualStyleBackColor = true;
            this.button_Go7.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go6
            // 
            this.button_Go6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go6.Location = new System.Drawing.Point(315, 237);
            this.button_Go6.Name = "button_Go6";
            this.button_Go6.Size = new System.Drawing.Size(60, 23);
            this.button_Go6.TabIndex = 97;
            this.button_Go6.Tag = "control";
            this.button_Go6.Text = "Go";
            this.button_Go6.UseVisualStyleBackColor = true;
            this.button_Go6.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go5
            // 
            this.button_Go5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go5.Location = new System.Drawing.Point(315, 213);
            this.button_Go5.Name = "button_Go5";
            this.button_Go5.Size = new System.Drawing.Size(60, 23);
            this.button_Go5.TabIndex = 96;
            this.button_Go5.Tag = "control";
            this.button_Go5.Text = "Go";
            this.button_Go5.UseVisualStyleBackColor = true;
            this.button_Go5.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go4
            // 
            this.button_Go4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go4.Location = new System.Drawing.Point(315, 189);
            this.button_Go4.Name = "button_Go4";
            this.button_Go4.Size = new System.Drawing.Size(60, 23);
            this.button_Go4.TabIndex = 95;
            this.button_Go4.Tag = "control";
            this.button_Go4.Text = "Go";
            this.button_Go4.UseVisualStyleBackColor = true;
            this.button_Go4.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go3
            // 
            this.button_Go3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go3.Location = new System.Drawing.Point(315, 165);
            this.button_Go3.Name = "button_Go3";
            this.button_Go3.Size = new System.Drawing.Size(60, 23);
            this.button_Go3.TabIndex = 94;
            this.button_Go3.Tag = "control";
            this.button_Go3.Text = "Go";
            this.button_Go3.UseVisualStyleBackColor = true;
            this.button_Go3.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go2
            // 
            this.button_Go2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go2.Location = new System.Drawing.Point(315, 141);
            this.button_Go2.Name = "button_Go2";
            this.button_Go2.Size = new System.Drawing.Size(60, 23);
            this.button_Go2.TabIndex = 93;
            this.button_Go2.Tag = "control";
            this.button_Go2.Text = "Go";
            this.button_Go2.UseVisualStyleBackColor = true;
            this.button_Go2.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go1
            // 
            this.button_Go1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go1.Location = new System.Drawing.Point(315, 117);
            this.button_Go1.Name = "button_Go1";
            this.button_Go1.Size = new System.Drawing.Size(60, 23);
            this.button_Go1.TabIndex = 92;
            this.button_Go1.Tag = "control";
            this.button_Go1.Text = "Go";
            this.button_Go1.UseVisualStyleBackColor = true;
            this.button_Go1.Click += new System.EventHandler(this.GenSet);
            // 
            // button_Go0
            // 
            this.button_Go0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go0.Location = new System.Drawing.Point(315, 93);
            this.button_Go0.Name = "button_Go0";
            this.button_Go0.Size = new System.Drawing.Size(60, 23);
            this.button_Go0.TabIndex = 91;
            this.button_Go0.Tag = "control";
            this.button_Go0.Text = "Go";
            this.button_Go0.UseVisualStyleBackColor = true;
            this.button_Go0.Click += new System.EventHandler(this.GenSet);
            // 
            // textBox_NoOfPulses7
            // 
            this.textBox_NoOfPulses7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses7.Location = new System.Drawing.Point(255, 261);
            this.textBox_NoOfPulses7.Name = "textBox_NoOfPulses7";
            this.textBox_NoOfPulses7.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses7.TabIndex = 90;
            this.textBox_NoOfPulses7.Tag = "control";
            this.textBox_NoOfPulses7.Text = "0";
            this.textBox_NoOfPulses7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses6
            // 
            this.textBox_NoOfPulses6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses6.Location = new System.Drawing.Point(255, 237);
            this.textBox_NoOfPulses6.Name = "textBox_NoOfPulses6";
            this.textBox_NoOfPulses6.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses6.TabIndex = 89;
            this.textBox_NoOfPulses6.Tag = "control";
            this.textBox_NoOfPulses6.Text = "0";
            this.textBox_NoOfPulses6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses5
            // 
            this.textBox_NoOfPulses5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses5.Location = new System.Drawing.Point(255, 213);
            this.textBox_NoOfPulses5.Name = "textBox_NoOfPulses5";
            this.textBox_NoOfPulses5.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses5.TabIndex = 88;
            this.textBox_NoOfPulses5.Tag = "control";
            this.textBox_NoOfPulses5.Text = "0";
            this.textBox_NoOfPulses5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses4
            // 
            this.textBox_NoOfPulses4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses4.Location = new System.Drawing.Point(255, 189);
            this.textBox_NoOfPulses4.Name = "textBox_NoOfPulses4";
            this.textBox_NoOfPulses4.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses4.TabIndex = 87;
            this.textBox_NoOfPulses4.Tag = "control";
            this.textBox_NoOfPulses4.Text = "0";
            this.textBox_NoOfPulses4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses3
            // 
            this.textBox_NoOfPulses3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses3.Location = new System.Drawing.Point(255, 165);
            this.textBox_NoOfPulses3.Name = "textBox_NoOfPulses3";
            this.textBox_NoOfPulses3.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses3.TabIndex = 86;
            this.textBox_NoOfPulses3.Tag = "control";
            this.textBox_NoOfPulses3.Text = "0";
            this.textBox_NoOfPulses3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses2
            // 
            this.textBox_NoOfPulses2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses2.Location = new System.Drawing.Point(255, 141);
            this.textBox_NoOfPulses2.Name = "textBox_NoOfPulses2";
            this.textBox_NoOfPulses2.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses2.TabIndex = 85;
            this.textBox_NoOfPulses2.Tag = "control";
            this.textBox_NoOfPulses2.Text = "0";
            this.textBox_NoOfPulses2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses1
            // 
            this.textBox_NoOfPulses1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses1.Location = new System.Drawing.Point(255, 117);
            this.textBox_NoOfPulses1.Name = "textBox_NoOfPulses1";
            this.textBox_NoOfPulses1.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses1.TabIndex = 84;
            this.textBox_NoOfPulses1.Tag = "control";
            this.textBox_NoOfPulses1.Text = "0";
            this.textBox_NoOfPulses1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // textBox_NoOfPulses0
            // 
            this.textBox_NoOfPulses0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NoOfPulses0.Location = new System.Drawing.Point(255, 93);
            this.textBox_NoOfPulses0.Name = "textBox_NoOfPulses0";
            this.textBox_NoOfPulses0.Size = new System.Drawing.Size(50, 20);
            this.textBox_NoOfPulses0.TabIndex = 83;
            this.textBox_NoOfPulses0.Tag = "control";
            this.textBox_NoOfPulses0.Text = "0";
            this.textBox_NoOfPulses0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
            // 
            // label_no_pulse
            // 
            this.label_no_pulse.AutoSize = true;
            this.label_no_pulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_no_pulse.Location = new System.Drawing.Point(245, 76);
            this.label_no_pulse.Name = "label_no_pulse";
            this.label_no_pulse.Size = new System.Drawing.Size(70, 13);
            this.label_no_pulse.TabIndex = 82;
            this.label_no_pulse.Text = "No. of Pulses";
            // 
            // FormPulseGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(445, 290);
            this.Controls.Add(this.PulseGenerator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPulseGenerator";
            this.Text = "Pulse Generator";
            this.PulseGenerator.ResumeLayout(false);
            this.PulseGenerator.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Stays null here because no designer component needs a container.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// This and the arrays below hold one slot per row, and the slot index is the row index.
    /// </summary>
    private Label[] arrayLabelNames = new Label[8];

    private TextBox[] arraytextBox_ValueLow = new TextBox[8];

    private TextBox[] arraytextBox_ValueHigh = new TextBox[8];

    private TextBox[] arraytextBox_ValueNoOfPulses = new TextBox[8];

    private Button[] arrayButtonGo = new Button[8];
    /// <summary>
    /// Only EventStartPulseGeneration writes to these labels.
    /// </summary>
    private Label[] arrayLabelFrequency = new Label[8];

    /// <summary>
    /// The channel count passed in is the total number of pulse-generator channels, and it is not
    /// limited to MAX_CH_PER_FORM.
    /// </summary>
    public FormPulseGenerator(DT.Module _module,  DT.Log _log, uint _channel_count)
    {

        // The named controls must exist before GUIGetReferences looks them up by name.
        InitializeComponent();

        // The module must be set before its MS_handle is read a few lines below.
        module = _module;
        log = _log;

        // assign in Form supported Channel Count
        cfgChannelCount = _channel_count;

        //module handle standard
        handle = module.MS_handle;

        // init this forms Event-Action-List
        EventActionList = new BlockingCollection<EventAction>();

        // Starts at 0 until EventSetChannelStart_Count works out the real row count for area 0.
        cfgLoopEnd = 0;

        // References must be collected before the channel setup below, which indexes into these
        // arrays.
        GUIGetReferences();

        // fill combo box with subform channel names
        FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);
        
        // adjust subform name
        PulseGenerator.Text = "Pulse Generator" + " (CH " + cfgChannelCount + ")";

        // set Channel Start and Count
        EventSetChannelStart_Count(0, cfgChannelCount);
        // fill combo box with subform channel names
        FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);

        // resize Subform
        Size = DT.SIZE_SUB_FORM;
    }

    /// <summary>
    /// This is called from the main thread loop. It handles queued GUI requests and measuring at
    /// their own intervals.
    /// </summary>
    public void SubformTask()
    {

        // Event Action processing
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0)
        {

            // check event action queue; each action is taken out as it runs
            EventAction queued;
            // TryTake without a timeout returns false at once on an empty queue, so this loop
            // never blocks the main thread; actions added while it drains are run in the same
            // pass.
            while (EventActionList.TryTake(out queued))
            {
                // The action runs on the main-loop thread with no try/catch, so an exception
                // leaves SubformTask and the remaining actions stay queued.
                queued.action();
            }
        }

        // Measureing
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0)
        {

            // Runs on its own interval test, which is independent of whether any event actions
            // were queued.
            SubFormTaskMeasure();
        }
    }

    private void SubFormTaskMeasure()
    {

    }

    /// <summary>
    /// This sets the first hardware channel shown in row 0, then shows, hides and resets the 8 rows
    /// to match.
    /// </summary>
    private void EventSetChannelStart_Count(uint channelStart, uint ChannelCount)
    {
        // The combo handler passes the current cfgChannelCount back in, so only the start changes
        // when switching areas.
        cfgChannelStart = channelStart;
        cfgChannelCount = ChannelCount;

        // The number of visible rows is the smaller of 8 and the channels left after the area
        // start. For example, 12 channels starting at 8 leave 4 rows, and starting at 0 leave 8.
        cfgLoopEnd = MAX_CH_PER_FORM;
        if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart)) cfgLoopEnd = cfgChannelCount - cfgChannelStart;

        // set names
        for (int i = 0; i < MAX_CH_PER_FORM; i++)
        {

            // t and vis are declared inside the loop body, so each iteration's lambdas capture
            // their own copy of these values.
            string t;
            bool vis;

            // Label channel names
            t = FormConfigIONamesUtils.GetChannelName(IO_TYPE.PULSEGEN, (uint)(i + cfgChannelStart));
            // Rows are named after hardware channels, so area 1 labels row 0 with channel 8's
            // name; hidden rows get a name too.
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => arrayLabelNames[i].Text = t);

            // channels only for cfg count         
            if (i < cfgLoopEnd)
            {
                vis = true;
            }
            else
            {
                vis = false;
            }
            // Rows past cfgLoopEnd are only hidden, not removed, so array indices and row
            // positions stay fixed.
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => arrayLabelNames[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueLow[i], () => arraytextBox_ValueLow[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueHigh[i], () => arraytextBox_ValueHigh[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueNoOfPulses[i], () => arraytextBox_ValueNoOfPulses[i].Visible = vis);
            DT_FormUtils.ThreadInvoke(arrayButtonGo[i], () => arrayButtonGo[i].Visible = vis);
            // Switching areas resets every row's entries to 0, so values typed for another area
            // are not carried over.
            DT_FormUtils.ThreadInvoke( arraytextBox_ValueLow[i], () => arraytextBox_ValueLow[i].Text = "0");
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueHigh[i], () => arraytextBox_ValueHigh[i].Text = "0");
            DT_FormUtils.ThreadInvoke(arraytextBox_ValueNoOfPulses[i], () => arraytextBox_ValueNoOfPulses[i].Text = "0");
        }
        
    }
    /// <summary>
    /// gui_line must be 0 to 7 because it indexes the eight-slot arrays. The method reads that
    /// row's three boxes, sends one DapiPulseGenSet for hardware channel gui_line +
    /// cfgChannelStart, and then writes the resulting frequency to the row's label.
    /// </summary>
    public void EventStartPulseGeneration(uint gui_line)
    {
       
        string t, val_low, val_high, val_no;
        float freq;
        uint no, low, high;
        // calc ctrl_line
        uint ctrl_line;
        // For example, row 3 in combo area 1 gives 3 + 8 = 11.
        ctrl_line = gui_line + cfgChannelStart;

        // These start as empty strings because assignments made inside the lambdas below do not
        // count as definite assignment for the later reads.
        t = "";
        val_low = "";
        val_high = "";
        val_no = "";
        // Reading the text boxes goes through ThreadInvoke because this method runs from the event
        // action queue, not from a UI event.
        DT_FormUtils.ThreadInvoke(arraytextBox_ValueLow[gui_line], () => val_low = arraytextBox_ValueLow[gui_line].Text);
        DT_FormUtils.ThreadInvoke(arraytextBox_ValueHigh[gui_line], () => val_high = arraytextBox_ValueHigh[gui_line].Text);
        DT_FormUtils.ThreadInvoke(arraytextBox_ValueNoOfPulses[gui_line], () => val_no = arraytextBox_ValueNoOfPulses[gui_line].Text);

        // Entries are parsed as 16-bit values. Text that is empty, non-numeric or above 65535
        // makes the parse throw, so the value is replaced by uint.MaxValue instead.
        try { no = Convert.ToUInt16(val_no); } catch (Exception) { no = uint.MaxValue; }
        try { low = Convert.ToUInt16(val_low); } catch (Exception) { low = uint.MaxValue; }
        // Values stay in ns up to here, and the driver call divides by 10 with integer division:
        // 500 ns sends 49, while 5 ns and 15 ns both send 0.
        try { high = Convert.ToUInt16(val_high); } catch (Exception) { high = uint.MaxValue; }

        //low 10*ns und high 10 *ns ist erforderlich. Below 10 ns the shortest time, 10 ns, is set.
        DeLib.DeLibNET.DapiPulseGenSet(handle, gui_line + cfgChannelStart, 0, no, Math.Max(low/10, 1)-1, Math.Max(high/10, 1)-1);
        // Stays directly after DapiPulseGenSet, with log.AddText passed as the output for whatever
        // it reports.
        DELIB_UTILITIES.IsErrorLog(log.AddText);

        // Low and high are in ns, so 1000 / period gives MHz: 500 and 300 give 1.25. If both are 0,
        // the result is infinity and the label is left empty.
        freq = 1000 / ((float)low + (float)high);

        // Float division by zero yields positive infinity instead of throwing, which is how the
        // case where both times are 0 arrives here.
        if (float.IsInfinity(freq))
        {
            t = "";
        }
        else
        {

            // Values of 1 and above get the MHz suffix. Values below 1 are scaled by 1000 and get
            // the KHz suffix.
            if (freq >= 1)
            {
                // The format "##0.##" keeps at most two decimals and drops trailing zeros, so 1.25
                // shows as "1.25" and 2 as "2".
                t = freq.ToString("##0.##") + " MHz";
            }

            // For example, 65535 ns low plus 65535 ns high gives 1000 / 131070 ≈ 0.00763, which is
            // shown as "7.63 KHz". A value already formatted as MHz is still at least 1, so this
            // branch does not overwrite it.
            if (freq < 1)
            {
                freq *= 1000;
                t = freq.ToString("##0.##") + " KHz";
            }
        }

        // The frequency label belongs to the GUI row, not to the hardware channel.
        DT_FormUtils.ThreadInvoke(arrayLabelFrequency[gui_line], () => arrayLabelFrequency[gui_line].Text = t);

       
    }

    // GUIGetReferences
    private void GUIGetReferences()
    {
        int i;
        // Array slots are filled by looking up the designer names with suffixes 0 to 7. The array
        // index therefore equals the on-screen row, and every other method relies on that mapping.
        for (i = 0; i < arrayLabelNames.Length; i++)
        {
            // The cast throws InvalidCastException if the control found under this name is not a
            // Label; the same holds for the other casts below.
            arrayLabelNames[i] = (Label)DT_FormUtils.GetElementByName(this, "label_Name" + i);
        }
        for (i = 0; i < arraytextBox_ValueLow.Length; i++)
        {
            arraytextBox_ValueLow[i] = (TextBox)DT_FormUtils.GetElementByName(this, "textBox_ValueLow" + i);
        }
        for (i = 0; i < arraytextBox_ValueHigh.Length; i++)
        {
            arraytextBox_ValueHigh[i] = (TextBox)DT_FormUtils.GetElementByName(this, "textBox_ValueHigh" + i);
        }
        for (i = 0; i < arraytextBox_ValueNoOfPulses.Length; i++)
        {
            arraytextBox_ValueNoOfPulses[i] = (TextBox)DT_FormUtils.GetElementByName(this, "textBox_NoOfPulses" + i);
        }
        for (i = 0; i < arrayButtonGo.Length; i++)
        {
            arrayButtonGo[i] = (Button)DT_FormUtils.GetElementByName(this, "button_Go" + i);
        }
        for (i = 0; i < arrayLabelFrequency.Length; i++)
        {
            arrayLabelFrequency[i] = (Label)DT_FormUtils.GetElementByName(this, "label_Frequency" + i);
        }

    }

 
    /// <summary>
    /// Runs on the UI thread and touches no hardware itself.
    /// </summary>
    private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Each event gets its own channelStart, so the queued lambda keeps this selection's start.
        // cfgChannelCount, however, is read when the action runs.
        uint channelStart;
        // Each combo entry covers one block of 8 channels. Index 1 starts at channel 8, index 2 at
        // channel 16.
        channelStart = (uint)comboBox_ChannelArea.SelectedIndex * MAX_CH_PER_FORM;
        // The switch is queued, not done at once. It runs on the next SubformTask pass that hits
        // the event interval.
        EventActionList.Add(new EventAction((Control)sender, () => EventSetChannelStart_Count(channelStart, cfgChannelCount)));         
    }
    /// <summary>
    /// All eight Go buttons share this handler and are told apart only by their Name.
    /// </summary>
    public void GenSet(object sender, EventArgs e)
    {

        Button button;
        string name;
        // Each click gets its own gui_line, so several quick clicks queue separate actions for
        // their own rows.
        uint gui_line;

        gui_line = 0;
        button = (Button)sender;
        name = button.Name;
        button = (Button)DT_FormUtils.GetElementByName(this, button.Name);

       

        // The row index comes from the digit at the end of the button name. Renaming a Go button
        // would break this parse.
        gui_line = Convert.ToUInt32(name.Replace("button_Go", ""));
        // Pulse output is queued, so all driver calls happen inside SubformTask.
        EventActionList.Add(new EventAction((Control)sender, () => EventStartPulseGeneration(gui_line)));

    }

    /// <summary>
    /// Shared by the low, high and pulse-count boxes.
    /// </summary>
    private void KeyPressEvent(object sender, KeyPressEventArgs e)
    {
        // only numbers and backspace
        if (e.KeyChar != 8)
            if (!Char.IsDigit(e.KeyChar))
            {
                // Setting Handled keeps the TextBox from inserting the character. Char.IsDigit
                // also accepts non-ASCII digits, which Convert.ToUInt16 later rejects, and the
                // value then becomes uint.MaxValue.
                e.Handled = true;
            }
    }
}
