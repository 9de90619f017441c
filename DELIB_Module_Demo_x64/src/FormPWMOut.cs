/*
 * Drives a panel of 16 PWM output rows for a DELIB module. Each row pairs a channel name, a value
 * box in percent and a unit label, and the channel area combo shifts which channels the rows
 * address. GUI handlers never call the device themselves: they capture their inputs and queue an
 * EventAction into EventActionList. SubformTask drains that queue whenever
 * FormMain.MainThreadTimerMS reaches a multiple of 100, so the DapiPWMOutSet and
 * DapiSpecialCommand calls run one after another in queue order. cfgChannelStart, cfgChannelCount
 * and cfgLoopEnd hold the page state; EventSetChannelStart_Count writes them and the queued
 * actions read them when they run. Frequency, load and save commands go to the block chosen in the
 * channel area combo. A load writes the returned frequency back into the frequency combo.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;


public class FormPWMOut : Form
{
	#region DEFINES
	public const int   MAX_CH_PER_FORM             = 16;       // number of channels on this form 
	/// <summary>
	/// Both periods are used as a modulus of FormMain.MainThreadTimerMS, so a step runs only when
	/// that counter lands exactly on a multiple of the period.
	/// </summary>
	public const int   SUBFORMTASK_EVENT_TIMER_MS  = 100;      // time period when new GUI event can be taken [ms] 
	public const int   SUBFORMTASK_MEASURE_TIMER_MS= 100;      // time period when new measurement is rune and displayed  [ms] 
	#endregion
	
	#region PRIVATE FIELDS
	/// <summary>
	/// Module handle passed as the first argument of every DeLib call on this form.
	/// </summary>
	private uint handle;
	private DT.Log log;
	private DT.Module module;
	/// <summary>
	/// Handlers add to this queue and SubformTask takes from it. BlockingCollection allows both
	/// sides without a separate lock.
	/// </summary>
	public BlockingCollection<EventAction> EventActionList;
	
	/// <summary>
	/// Total PWM channels on the module; it is also the upper bound for the last page.
	/// </summary>
	private uint cfgChannelCount;
	/// <summary>
	/// First absolute channel shown in row 0 of the current page, a multiple of MAX_CH_PER_FORM.
	/// </summary>
	private uint cfgChannelStart;
	/// <summary>
	/// Number of visible rows on the current page, from 0 to MAX_CH_PER_FORM.
	/// </summary>
	private uint cfgLoopEnd;
	#endregion

	#region FIELDS
	private Label[]   arrayLabelNames   = new Label[MAX_CH_PER_FORM];  //channel name label
	private TextBox[] arraytextBox_Values = new TextBox[MAX_CH_PER_FORM];  //channel value box
	private Label[]   arraylabel_Units = new Label[MAX_CH_PER_FORM];  //channel unit label

	/// <summary>
	/// Device frequency values, one per frequency combo entry in the same order, so an index in the
	/// combo maps to a value here.
	/// </summary>
	private List<uint> comboVal_Frequency = new List<uint>();
	private List<uint>[] arrayComboVal_Mode = new List<uint>[MAX_CH_PER_FORM];
	#endregion

	#region NON_GUI_METHODS

	//Form constructor
	public FormPWMOut(DT.Module _module,DT.Log _log,uint _channel_count)
	{
		// Must run first, because GUIGetReferences finds the row controls by name.
		InitializeComponent();

		module = _module;
		log = _log;
		cfgChannelCount = _channel_count;

		// Taken once here; later calls reuse this handle and do not read module again.
		handle = module.MS_handle;
		
		EventActionList = new BlockingCollection<EventAction>();
		
		cfgLoopEnd = 0;
		
		// Fills the three row arrays, which the page setup and the TextChanged loop below index.
		GUIGetReferences();
		for (int i = 0; i < MAX_CH_PER_FORM; i++) {
			arrayComboVal_Mode[i] = new List<uint>();
		}
		
		FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);
		// Shows the total count in the group box title, e.g. "PWM Output (CH 20)" for 20 channels.
		PWMOut.Text = "PWM Output (CH " + cfgChannelCount + ")";

		// Shows the first page and sets cfgLoopEnd, which the handler loop below depends on.
		EventSetChannelStart_Count(0, cfgChannelCount);
		
		FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, cfgChannelCount, MAX_CH_PER_FORM);
		// Only the first cfgLoopEnd boxes get a TextChanged handler, counted from the first page
		// at construction; boxes that become visible later on a larger page never send values.
		for (int i = 0; i < cfgLoopEnd; i++) {
			// The handler is attached only after InitializeComponent has set each box to "0", so
			// that initial text queues no device write.
			DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => arraytextBox_Values[i].TextChanged += new EventHandler(TextChangedEvent));
		}
		
		DT_FormUtils.ControlAndList_Clear(comboBox_pwm_frequency, ref comboVal_Frequency);
		// The list value is the frequency divided by 10: 10Hz maps to 1 and 1000Hz to 100. This is
		// the value sent to the device and matched when read back.
		DT_FormUtils.ControlAndList_Add(comboBox_pwm_frequency, "10Hz",  ref comboVal_Frequency,  1);
		DT_FormUtils.ControlAndList_Add(comboBox_pwm_frequency, "100Hz", ref comboVal_Frequency,  10);
		DT_FormUtils.ControlAndList_Add(comboBox_pwm_frequency, "250Hz", ref comboVal_Frequency,  25);
		DT_FormUtils.ControlAndList_Add(comboBox_pwm_frequency, "1000Hz",ref comboVal_Frequency,  100);
		// 100 selects the 1000Hz entry as the initial choice.
		DT_FormUtils.ControlAndList_SetIndex(comboBox_pwm_frequency, comboVal_Frequency, 100);
		
		// Replaces the designer client size of 445 by 290 with the shared sub-form size.
		this.Size = DT.SIZE_SUB_FORM;
	}
	#endregion
	
	#region SUB-FORM

	/// <summary>
	/// Both steps test FormMain.MainThreadTimerMS, so the caller must call this on every timer step
	/// for the 100 ms multiples to be seen. With equal periods both steps run on the same ticks,
	/// events first.
	/// </summary>
	public void SubformTask ()
	{
		// Clicks and edits only queue actions; they run here on a timer tick, each taken out of
		// the queue as it runs, so device calls happen in order and at most once per tick per event.
		if( FormMain.MainThreadTimerMS%SUBFORMTASK_EVENT_TIMER_MS == 0){  //tick SUBFORMTASK_EVENT_TIMER_MS
			EventAction queued;
			// Items added while the loop runs are taken in the same pass. If an action throws, the
			// loop stops and the rest stay queued for a later tick.
			while(EventActionList.TryTake(out queued))
			{
				queued.action();
			}
		}
		// The measure step is empty for this panel; the call keeps the same tick pattern as the
		// event step.
		if (FormMain.MainThreadTimerMS%SUBFORMTASK_MEASURE_TIMER_MS == 0) {
			SubFormTaskMeasure ();
		}
	}

	private void SubFormTaskMeasure ()
	{
		
	}
	
	#endregion
	
	
	#region GUI_METHODS
	/// <summary>
	/// Sets the page state and redraws the 16 rows. The constructor calls it directly; after that
	/// it runs only as a queued action.
	/// </summary>
	private void EventSetChannelStart_Count(uint channelStart,uint ChannelCount)
	{
		cfgChannelStart = channelStart;
		cfgChannelCount = ChannelCount;
		// Starts from a full page and only shrinks it for the last, partial page.
		cfgLoopEnd = MAX_CH_PER_FORM;
		// Clamps the last page to the channels that remain: with 20 channels and start 16, only 4
		// rows stay visible. If start were past the count, the unsigned subtraction would wrap and
		// no clamp would apply.
		if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart)) {
			cfgLoopEnd = cfgChannelCount - cfgChannelStart;
		}
		for(int i = 0; i < MAX_CH_PER_FORM; i++)
		{
			// Names are fetched for all 16 rows, also hidden ones, so labels past the last channel
			// may get names of channels that do not exist.
			string t = FormConfigIONamesUtils.GetChannelName(IO_TYPE.PWM, (uint)(i + cfgChannelStart));
			DT_FormUtils.ThreadInvoke(arrayLabelNames[i], ()=>arrayLabelNames[i].Text = t );
			
			bool vis;
			// Example with 20 channels on the second page: cfgLoopEnd is 4, so rows 0 to 3 show
			// and rows 4 to 15 hide.
			if (i < cfgLoopEnd) {
				vis = true;
			} else {
				vis = false;
			}
			DT_FormUtils.ThreadInvoke(arrayLabelNames[i], ()=>arrayLabelNames[i].Visible = vis );
			
			DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], ()=>arraytextBox_Values[i].Visible = vis );
			
			DT_FormUtils.ThreadInvoke(arraylabel_Units[i], ()=>arraylabel_Units[i].Visible = vis );
		}
	}
	

	/// <summary>
	/// ch_nr is the absolute channel, that is the row index plus cfgChannelStart. The value goes to
	/// the device as a float, in the percent shown by the unit labels.
	/// </summary>
	private void EventTextChangedEvent(uint ch_nr, float tb_ch_value)
	{
		DeLib.DeLibNET.DapiPWMOutSet(handle, ch_nr, tb_ch_value);
		// Passes log.AddText so that an error seen after the call is written to this form's log.
		DELIB_UTILITIES.IsErrorLog(log.AddText);
	}

	private void EventSetPWMFrequency(uint ch_area, uint frequency)
	{
		// Sub-command 4 of special command 19 sets the frequency of the chosen channel block.
		DeLib.DeLibNET.DapiSpecialCommand(handle, 19, 4, ch_area, frequency);
		DELIB_UTILITIES.IsErrorLog(log.AddText);
	}
	
	private void EventRW_PWM_EE(uint ch_area, uint subcmd){
		// Sub-command 1 loads the default, 2 saves to non-volatile memory, 3 loads from it. Only 1
		// and 3 return a frequency that is shown again in the list.
		uint freq = DeLib.DeLibNET.DapiSpecialCommand(handle, 19, subcmd, ch_area, 0);
		DELIB_UTILITIES.IsErrorLog(log.AddText);
		// Sub-command 2 falls through with no case, so the frequency combo keeps its current
		// selection after a save.
		switch (subcmd) {
			case 1:
			case 3:
				GUIRefreshFreqencyAfterEECmd(freq);
			break;
		}
	}
	
	private void GUIRefreshFreqencyAfterEECmd(uint frequency)
	{
		// The returned frequency must match one of the list values (1, 10, 25, 100) to be
		// selected.
		DT_FormUtils.ControlAndList_SetIndex(comboBox_pwm_frequency, comboVal_Frequency, frequency);
	}

	/// <summary>
	/// Binds each array slot to the control named with the prefix plus the slot number, e.g.
	/// "label_Unit7". The "as" cast leaves a slot null if the found control is not of the expected
	/// type.
	/// </summary>
	private void GUIGetReferences()
	{
		for (int i = 0; i < arrayLabelNames.Length; i++) {
			arrayLabelNames[i] = DT_FormUtils.GetElementByName(this, "label_Name" + i) as Label;
		}
		for (int i = 0; i < arraytextBox_Values.Length; i++) {
			arraytextBox_Values[i] = DT_FormUtils.GetElementByName(this, "textBox_Value" + i) as TextBox;
		}
		// The loop uses the name array's length; all three arrays have MAX_CH_PER_FORM entries, so
		// the bound matches.
		for (int i = 0; i < arrayLabelNames.Length; i++) {
			arraylabel_Units[i] = DT_FormUtils.GetElementByName(this, "label_Unit" + i) as Label;
		}
	}
	
	//------------------even handler methods-------------------
	void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Page index times 16 gives the first channel of the page: index 1 starts at channel 16.
		uint channelStart = (uint)(comboBox_ChannelArea.SelectedIndex * MAX_CH_PER_FORM);
		// Only the start index is captured. The page is redrawn when the action is taken off the
		// queue, not at the moment of selection.
		EventActionList.Add(new EventAction((Control)sender, () =>
		                                    {
		                                    	// cfgChannelCount is passed back unchanged, so only
		                                    	// the start of the page moves.
		                                    	EventSetChannelStart_Count(channelStart,cfgChannelCount);
		                                    }));
	}
	

	void TextChangedEvent(object sender, EventArgs e)
	{
		// Example: a change in textBox_Value3 while the second page is shown gives ch 3 here and
		// device channel 19 once the action runs.
		TextBox tb = (TextBox)sender;
		string name = tb.Name;
		tb = (TextBox)DT_FormUtils.GetElementByName(this, tb.Name);
		// The channel index is taken from the control name, so every value box must be named
		// "textBox_Value" plus its 0-based slot; a renamed box throws here.
		uint ch = Convert.ToUInt32(name.Replace("textBox_Value", ""));
		float val;
		try {
			// Empty or non-numeric text sends 0. The text is read in the current culture, so the
			// comma that KeyPressEvent lets through is the decimal comma of a German system.
			val = Convert.ToSingle(arraytextBox_Values[ch].Text);
		} catch (Exception) {
			val = 0;
		}
		// The value is parsed now, on the UI thread, and only the channel offset is added later.
		EventActionList.Add(new EventAction((Control)sender, () =>
		                                    {
		                                    	// cfgChannelStart is read when the queued action
		                                    	// runs, not when the text changed, so a page switch
		                                    	// queued before it shifts the target channel.
		                                    	EventTextChangedEvent(ch + cfgChannelStart,val);
		                                    }));
	}
	
	private void KeyPressEvent(object sender, KeyPressEventArgs e)
	{
		// Only backspace (char 8), the comma and digits pass; every other key is swallowed so the
		// box stays close to numeric.
		if (!((e.KeyChar == 8) || (e.KeyChar == ',') || Char.IsDigit(e.KeyChar)))
		{
			// Handled keeps the key out of the box. Pasted text does not go through this filter,
			// so TextChangedEvent still parses what it gets.
			e.Handled = true;
		}
	}
	
	void comboBox_pwm_frequency_SelectedIndexChanged(object sender, EventArgs e)
	{
		uint ch_area;
		try {
			// If the channel area has no usable value, block 0 is used.
			ch_area  = (uint)DT_FormUtils.GetControlVal(comboBox_ChannelArea);
		} catch (Exception) {
			ch_area  = 0;
		}
		uint frequency = 0;
		frequency = DT_FormUtils.ControlAndList_GetIndex (comboBox_pwm_frequency, comboVal_Frequency);
		EventActionList.Add(new EventAction(this, () =>
		                                    {
		                                    	EventSetPWMFrequency(ch_area, frequency);
		                                    }));
	}
	
	void button_eeeprom_save_Click(object sender, EventArgs e)
	{
		// Unlike the frequency handler, this has no fallback, so a failed read of the area throws
		// in the click handler.
		uint ch_area = (uint)DT_FormUtils.GetControlVal(comboBox_ChannelArea);
		EventActionList.Add(new EventAction(this, () => {
		                                    	EventRW_PWM_EE(ch_area, 2);
		                                    }));
		
	}
	void button_eeeprom_load_Click(object sender, EventArgs e)
	{
		// Sub-command 3 loads from non-volatile memory, and its returned frequency updates the
		// frequency combo.
		uint ch_area = (uint)DT_FormUtils.GetControlVal(comboBox_ChannelArea);
		EventActionList.Add(new EventAction(this, () => {
		                                    	EventRW_PWM_EE(ch_area, 3);
		                                    }));
	}
	void button_default_Click(object sender, EventArgs e)
	{
		// Sub-command 1 loads the default, and its returned frequency updates the frequency combo
		// the same way as a load.
		uint ch_area = (uint)DT_FormUtils.GetControlVal(comboBox_ChannelArea);
		EventActionList.Add(new EventAction(this, () => {
		                                    	EventRW_PWM_EE(ch_area, 1);
		                                    }));
	}
	#endregion
	#region FORM_MAIN_GENERATED

	private System.Windows.Forms.Label label_Name0;
	private System.Windows.Forms.Label label_Name2;
	private System.Windows.Forms.Label label_Name1;
	private System.Windows.Forms.Label label_Name3;
	private System.Windows.Forms.Label label_Name4;
	private System.Windows.Forms.Label label_Name5;
	private System.Windows.Forms.Label label_Name6;
	private System.Windows.Forms.Label label_Name7;
	private System.Windows.Forms.Label label_Value_1;
	private System.Windows.Forms.TextBox textBox_Value0;
	private System.Windows.Forms.TextBox textBox_Value1;
	private System.Windows.Forms.TextBox textBox_Value2;
	private System.Windows.Forms.TextBox textBox_Value3;
	private System.Windows.Forms.TextBox textBox_Value4;
	private System.Windows.Forms.TextBox textBox_Value5;
	private System.Windows.Forms.TextBox textBox_Value6;
	private System.Windows.Forms.TextBox textBox_Value7;
	private System.Windows.Forms.Label label_line_2;
	private System.Windows.Forms.Label label_Value_2;
	private System.Windows.Forms.TextBox textBox_Value15;
	private System.Windows.Forms.TextBox textBox_Value14;
	private System.Windows.Forms.TextBox textBox_Value13;
	private System.Windows.Forms.TextBox textBox_Value12;
	private System.Windows.Forms.TextBox textBox_Value11;
	private System.Windows.Forms.TextBox textBox_Value10;
	private System.Windows.Forms.TextBox textBox_Value9;
	private System.Windows.Forms.TextBox textBox_Value8;
	private System.Windows.Forms.Label label_Name15;
	private System.Windows.Forms.Label label_Name14;
	private System.Windows.Forms.Label label_Name13;
	private System.Windows.Forms.Label label_Name12;
	private System.Windows.Forms.Label label_Name11;
	private System.Windows.Forms.Label label_Name9;
	private System.Windows.Forms.Label label_Name10;
	private System.Windows.Forms.Label label_Name8;
	private System.Windows.Forms.Label label_Namearea;
	private System.Windows.Forms.ComboBox comboBox_ChannelArea;
	private System.Windows.Forms.GroupBox PWMOut;
	private System.Windows.Forms.Label label_Unit0;
	private System.Windows.Forms.Label label_Unit7;
	private System.Windows.Forms.Label label_Unit6;
	private System.Windows.Forms.Label label_Unit5;
	private System.Windows.Forms.Label label_Unit4;
	private System.Windows.Forms.Label label_Unit3;
	private System.Windows.Forms.Label label_Unit2;
	private System.Windows.Forms.Label label_Unit1;
	private System.Windows.Forms.Label label_Unit15;
	private System.Windows.Forms.Label label_Unit14;
	private System.Windows.Forms.Label label_Unit13;
	private System.Windows.Forms.Label label_Unit12;
	private System.Windows.Forms.Label label_Unit11;
	private System.Windows.Forms.Label label_Unit10;
	private System.Windows.Forms.Label label_Unit9;
	private System.Windows.Forms.Label label_Unit8;
	private System.Windows.Forms.ComboBox comboBox_pwm_frequency;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button button_eeeprom_save;
	private System.Windows.Forms.Button button_eeeprom_load;
	private System.Windows.Forms.Button button_default;
	private System.ComponentModel.IContainer components = null;

	//Clean up any resources being used.
	protected override void Dispose(bool disposing)
	{
		// components stays null on this form, so only base.Dispose releases the controls.
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// Only the KeyPress filter of the value boxes is wired here. TextChanged is added in the
	/// constructor, and only for the first page's visible rows.
	/// </summary>
	private void InitializeComponent()
	{
		this.label_Name0 = new System.Windows.Forms.Label();
		this.label_Name2 = new System.Windows.Forms.Label();
		this.label_Name1 = new System.Windows.Forms.Label();
		this.label_Name3 = new System.Windows.Forms.Label();
		this.label_Name4 = new System.Windows.Forms.Label();
		this.label_Name5 = new System.Windows.Forms.Label();
		this.label_Name6 = new System.Windows.Forms.Label();
		this.label_Name7 = new System.Windows.Forms.Label();
		this.label_Value_1 = new System.Windows.Forms.Label();
		this.textBox_Value0 = new System.Windows.Forms.TextBox();
		this.textBox_Value1 = new System.Windows.Forms.TextBox();
		this.textBox_Value2 = new System.Windows.Forms.TextBox();
		this.textBox_Value3 = new System.Windows.Forms.TextBox();
		this.textBox_Value4 = new System.Windows.Forms.TextBox();
		this.textBox_Value5 = new System.Windows.Forms.TextBox();
		this.textBox_Value6 = new System.Windows.Forms.TextBox();
		this.textBox_Value7 = new System.Windows.Forms.TextBox();
		this.label_line_2 = new System.Windows.Forms.Label();
		this.label_Value_2 = new System.Windows.Forms.Label();
		this.textBox_Value15 = new System.Windows.Forms.TextBox();
		this.textBox_Value14 = new System.Windows.Forms.TextBox();
		this.textBox_Value13 = new System.Windows.Forms.TextBox();
		this.textBox_Value12 = new System.Windows.Forms.TextBox();
		this.textBox_Value11 = new System.Windows.Forms.TextBox();
		this.textBox_Value10 = new System.Windows.Forms.TextBox();
		this.textBox_Value9 = new System.Windows.Forms.TextBox();
		this.textBox_Value8 = new System.Windows.Forms.TextBox();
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
		this.PWMOut = new System.Windows.Forms.GroupBox();
		this.comboBox_pwm_frequency = new System.Windows.Forms.ComboBox();
		this.label1 = new System.Windows.Forms.Label();
		this.button_eeeprom_save = new System.Windows.Forms.Button();
		this.label_Unit15 = new System.Windows.Forms.Label();
		this.button_eeeprom_load = new System.Windows.Forms.Button();
		this.label_Unit14 = new System.Windows.Forms.Label();
		this.button_default = new System.Windows.Forms.Button();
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
		this.PWMOut.SuspendLayout();
		this.SuspendLayout();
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
		// label_Value_1
		// 
		this.label_Value_1.AutoSize = true;
		this.label_Value_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Value_1.Location = new System.Drawing.Point(142, 76);
		this.label_Value_1.Name = "label_Value_1";
		this.label_Value_1.Size = new System.Drawing.Size(37, 13);
		this.label_Value_1.TabIndex = 29;
		this.label_Value_1.Text = "Value:";
		// 
		// textBox_Value0
		// 
		this.textBox_Value0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value0.Location = new System.Drawing.Point(135, 93);
		this.textBox_Value0.Name = "textBox_Value0";
		this.textBox_Value0.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value0.TabIndex = 33;
		this.textBox_Value0.Text = "0";
		this.textBox_Value0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value1
		// 
		this.textBox_Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value1.Location = new System.Drawing.Point(135, 117);
		this.textBox_Value1.Name = "textBox_Value1";
		this.textBox_Value1.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value1.TabIndex = 34;
		this.textBox_Value1.Text = "0";
		this.textBox_Value1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value2
		// 
		this.textBox_Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value2.Location = new System.Drawing.Point(135, 141);
		this.textBox_Value2.Name = "textBox_Value2";
		this.textBox_Value2.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value2.TabIndex = 35;
		this.textBox_Value2.Text = "0";
		this.textBox_Value2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value3
		// 
		this.textBox_Value3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value3.Location = new System.Drawing.Point(135, 165);
		this.textBox_Value3.Name = "textBox_Value3";
		this.textBox_Value3.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value3.TabIndex = 36;
		this.textBox_Value3.Text = "0";
		this.textBox_Value3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value4
		// 
		this.textBox_Value4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value4.Location = new System.Drawing.Point(135, 189);
		this.textBox_Value4.Name = "textBox_Value4";
		this.textBox_Value4.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value4.TabIndex = 37;
		this.textBox_Value4.Text = "0";
		this.textBox_Value4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value5
		// 
		this.textBox_Value5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value5.Location = new System.Drawing.Point(135, 213);
		this.textBox_Value5.Name = "textBox_Value5";
		this.textBox_Value5.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value5.TabIndex = 38;
		this.textBox_Value5.Text = "0";
		this.textBox_Value5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value6
		// 
		this.textBox_Value6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value6.Location = new System.Drawing.Point(135, 237);
		this.textBox_Value6.Name = "textBox_Value6";
		this.textBox_Value6.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value6.TabIndex = 39;
		this.textBox_Value6.Text = "0";
		this.textBox_Value6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value7
		// 
		this.textBox_Value7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value7.Location = new System.Drawing.Point(135, 261);
		this.textBox_Value7.Name = "textBox_Value7";
		this.textBox_Value7.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value7.TabIndex = 40;
		this.textBox_Value7.Text = "0";
		this.textBox_Value7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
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
		// label_Value_2
		// 
		this.label_Value_2.AutoSize = true;
		this.label_Value_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Value_2.Location = new System.Drawing.Point(350, 76);
		this.label_Value_2.Name = "label_Value_2";
		this.label_Value_2.Size = new System.Drawing.Size(37, 13);
		this.label_Value_2.TabIndex = 62;
		this.label_Value_2.Text = "Value:";
		// 
		// textBox_Value15
		// 
		this.textBox_Value15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value15.Location = new System.Drawing.Point(343, 261);
		this.textBox_Value15.Name = "textBox_Value15";
		this.textBox_Value15.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value15.TabIndex = 109;
		this.textBox_Value15.Text = "0";
		this.textBox_Value15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value14
		// 
		this.textBox_Value14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value14.Location = new System.Drawing.Point(343, 237);
		this.textBox_Value14.Name = "textBox_Value14";
		this.textBox_Value14.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value14.TabIndex = 108;
		this.textBox_Value14.Text = "0";
		this.textBox_Value14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value13
		// 
		this.textBox_Value13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value13.Location = new System.Drawing.Point(343, 213);
		this.textBox_Value13.Name = "textBox_Value13";
		this.textBox_Value13.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value13.TabIndex = 107;
		this.textBox_Value13.Text = "0";
		this.textBox_Value13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value12
		// 
		this.textBox_Value12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value12.Location = new System.Drawing.Point(343, 189);
		this.textBox_Value12.Name = "textBox_Value12";
		this.textBox_Value12.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value12.TabIndex = 106;
		this.textBox_Value12.Text = "0";
		this.textBox_Value12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value11
		// 
		this.textBox_Value11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value11.Location = new System.Drawing.Point(343, 165);
		this.textBox_Value11.Name = "textBox_Value11";
		this.textBox_Value11.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value11.TabIndex = 105;
		this.textBox_Value11.Text = "0";
		this.textBox_Value11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value10
		// 
		this.textBox_Value10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value10.Location = new System.Drawing.Point(343, 141);
		this.textBox_Value10.Name = "textBox_Value10";
		this.textBox_Value10.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value10.TabIndex = 104;
		this.textBox_Value10.Text = "0";
		this.textBox_Value10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value9
		// 
		this.textBox_Value9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value9.Location = new System.Drawing.Point(343, 117);
		this.textBox_Value9.Name = "textBox_Value9";
		this.textBox_Value9.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value9.TabIndex = 103;
		this.textBox_Value9.Text = "0";
		this.textBox_Value9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
		// 
		// textBox_Value8
		// 
		this.textBox_Value8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBox_Value8.Location = new System.Drawing.Point(343, 93);
		this.textBox_Value8.Name = "textBox_Value8";
		this.textBox_Value8.Size = new System.Drawing.Size(50, 20);
		this.textBox_Value8.TabIndex = 102;
		this.textBox_Value8.Text = "0";
		this.textBox_Value8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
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
		this.comboBox_ChannelArea.Size = new System.Drawing.Size(137, 21);
		this.comboBox_ChannelArea.TabIndex = 118;
		this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
		// 
		// PWMOut
		// 
		this.PWMOut.Controls.Add(this.comboBox_pwm_frequency);
		this.PWMOut.Controls.Add(this.label1);
		this.PWMOut.Controls.Add(this.button_eeeprom_save);
		this.PWMOut.Controls.Add(this.label_Unit15);
		this.PWMOut.Controls.Add(this.button_eeeprom_load);
		this.PWMOut.Controls.Add(this.label_Unit14);
		this.PWMOut.Controls.Add(this.button_default);
		this.PWMOut.Controls.Add(this.label_Unit13);
		this.PWMOut.Controls.Add(this.label_Unit12);
		this.PWMOut.Controls.Add(this.label_Unit11);
		this.PWMOut.Controls.Add(this.label_Unit10);
		this.PWMOut.Controls.Add(this.label_Unit9);
		this.PWMOut.Controls.Add(this.label_Unit8);
		this.PWMOut.Controls.Add(this.label_Unit0);
		this.PWMOut.Controls.Add(this.label_Unit7);
		this.PWMOut.Controls.Add(this.label_Unit6);
		this.PWMOut.Controls.Add(this.label_Unit5);
		this.PWMOut.Controls.Add(this.label_Unit4);
		this.PWMOut.Controls.Add(this.label_Unit3);
		this.PWMOut.Controls.Add(this.label_Unit2);
		this.PWMOut.Controls.Add(this.label_Unit1);
		this.PWMOut.Controls.Add(this.label_Namearea);
		this.PWMOut.Controls.Add(this.comboBox_ChannelArea);
		this.PWMOut.Controls.Add(this.label_Name0);
		this.PWMOut.Controls.Add(this.label_Name2);
		this.PWMOut.Controls.Add(this.label_Name1);
		this.PWMOut.Controls.Add(this.label_Name3);
		this.PWMOut.Controls.Add(this.label_Name4);
		this.PWMOut.Controls.Add(this.label_Name5);
		this.PWMOut.Controls.Add(this.label_Name6);
		this.PWMOut.Controls.Add(this.label_Name7);
		this.PWMOut.Controls.Add(this.label_Value_1);
		this.PWMOut.Controls.Add(this.textBox_Value15);
		this.PWMOut.Controls.Add(this.textBox_Value0);
		this.PWMOut.Controls.Add(this.textBox_Value14);
		this.PWMOut.Controls.Add(this.textBox_Value1);
		this.PWMOut.Controls.Add(this.textBox_Value13);
		this.PWMOut.Controls.Add(this.textBox_Value2);
		this.PWMOut.Controls.Add(this.textBox_Value12);
		this.PWMOut.Controls.Add(this.textBox_Value3);
		this.PWMOut.Controls.Add(this.textBox_Value11);
		this.PWMOut.Controls.Add(this.textBox_Value4);
		this.PWMOut.Controls.Add(this.textBox_Value10);
		this.PWMOut.Controls.Add(this.textBox_Value5);
		this.PWMOut.Controls.Add(this.textBox_Value9);
		this.PWMOut.Controls.Add(this.textBox_Value6);
		this.PWMOut.Controls.Add(this.textBox_Value8);
		this.PWMOut.Controls.Add(this.textBox_Value7);
		this.PWMOut.Controls.Add(this.label_Name15);
		this.PWMOut.Controls.Add(this.label_Value_2);
		this.PWMOut.Controls.Add(this.label_Name14);
		this.PWMOut.Controls.Add(this.label_Name13);
		this.PWMOut.Controls.Add(this.label_line_2);
		this.PWMOut.Controls.Add(this.label_Name12);
		this.PWMOut.Controls.Add(this.label_Name11);
		this.PWMOut.Controls.Add(this.label_Name9);
		this.PWMOut.Controls.Add(this.label_Name10);
		this.PWMOut.Controls.Add(this.label_Name8);
		this.PWMOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.PWMOut.Location = new System.Drawing.Point(0, 0);
		this.PWMOut.Name = "PWMOut";
		this.PWMOut.Size = new System.Drawing.Size(445, 290);
		this.PWMOut.TabIndex = 120;
		this.PWMOut.TabStop = false;
		this.PWMOut.Text = "PWM";
		// 
		// comboBox_pwm_frequency
		// 
		this.comboBox_pwm_frequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.comboBox_pwm_frequency.FormattingEnabled = true;
		this.comboBox_pwm_frequency.Items.AddRange(new object[] {
		                                           	"100 Hz",
		                                           	"200 Hz",
		                                           	"500 Hz",
		                                           	"1 KHz"});
		this.comboBox_pwm_frequency.Location = new System.Drawing.Point(316, 19);
		this.comboBox_pwm_frequency.Name = "comboBox_pwm_frequency";
		this.comboBox_pwm_frequency.Size = new System.Drawing.Size(99, 21);
		this.comboBox_pwm_frequency.TabIndex = 163;
		this.comboBox_pwm_frequency.SelectedIndexChanged += new System.EventHandler(this.comboBox_pwm_frequency_SelectedIndexChanged);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label1.Location = new System.Drawing.Point(253, 22);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(57, 13);
		this.label1.TabIndex = 162;
		this.label1.Text = "Frequency";
		// 
		// button_eeeprom_save
		// 
		this.button_eeeprom_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button_eeeprom_save.Location = new System.Drawing.Point(15, 46);
		this.button_eeeprom_save.Name = "button_eeeprom_save";
		this.button_eeeprom_save.Size = new System.Drawing.Size(55, 23);
		this.button_eeeprom_save.TabIndex = 121;
		this.button_eeeprom_save.Text = "EE save";
		this.button_eeeprom_save.UseVisualStyleBackColor = true;
		this.button_eeeprom_save.Click += new System.EventHandler(this.button_eeeprom_save_Click);
		// 
		// label_Unit15
		// 
		this.label_Unit15.AutoSize = true;
		this.label_Unit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit15.Location = new System.Drawing.Point(400, 264);
		this.label_Unit15.Name = "label_Unit15";
		this.label_Unit15.Size = new System.Drawing.Size(15, 13);
		this.label_Unit15.TabIndex = 161;
		this.label_Unit15.Text = "%";
		// 
		// button_eeeprom_load
		// 
		this.button_eeeprom_load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button_eeeprom_load.Location = new System.Drawing.Point(76, 46);
		this.button_eeeprom_load.Name = "button_eeeprom_load";
		this.button_eeeprom_load.Size = new System.Drawing.Size(59, 23);
		this.button_eeeprom_load.TabIndex = 122;
		this.button_eeeprom_load.Text = "EE load";
		this.button_eeeprom_load.UseVisualStyleBackColor = true;
		this.button_eeeprom_load.Click += new System.EventHandler(this.button_eeeprom_load_Click);
		// 
		// label_Unit14
		// 
		this.label_Unit14.AutoSize = true;
		this.label_Unit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit14.Location = new System.Drawing.Point(400, 240);
		this.label_Unit14.Name = "label_Unit14";
		this.label_Unit14.Size = new System.Drawing.Size(15, 13);
		this.label_Unit14.TabIndex = 160;
		this.label_Unit14.Text = "%";
		// 
		// button_default
		// 
		this.button_default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button_default.Location = new System.Drawing.Point(141, 46);
		this.button_default.Name = "button_default";
		this.button_default.Size = new System.Drawing.Size(100, 23);
		this.button_default.TabIndex = 123;
		this.button_default.Text = "Default load";
		this.button_default.UseVisualStyleBackColor = true;
		this.button_default.Click += new System.EventHandler(this.button_default_Click);
		// 
		// label_Unit13
		// 
		this.label_Unit13.AutoSize = true;
		this.label_Unit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit13.Location = new System.Drawing.Point(400, 216);
		this.label_Unit13.Name = "label_Unit13";
		this.label_Unit13.Size = new System.Drawing.Size(15, 13);
		this.label_Unit13.TabIndex = 159;
		this.label_Unit13.Text = "%";
		// 
		// label_Unit12
		// 
		this.label_Unit12.AutoSize = true;
		this.label_Unit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit12.Location = new System.Drawing.Point(400, 192);
		this.label_Unit12.Name = "label_Unit12";
		this.label_Unit12.Size = new System.Drawing.Size(15, 13);
		this.label_Unit12.TabIndex = 158;
		this.label_Unit12.Text = "%";
		// 
		// label_Unit11
		// 
		this.label_Unit11.AutoSize = true;
		this.label_Unit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit11.Location = new System.Drawing.Point(400, 168);
		this.label_Unit11.Name = "label_Unit11";
		this.label_Unit11.Size = new System.Drawing.Size(15, 13);
		this.label_Unit11.TabIndex = 157;
		this.label_Unit11.Text = "%";
		// 
		// label_Unit10
		// 
		this.label_Unit10.AutoSize = true;
		this.label_Unit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit10.Location = new System.Drawing.Point(400, 144);
		this.label_Unit10.Name = "label_Unit10";
		this.label_Unit10.Size = new System.Drawing.Size(15, 13);
		this.label_Unit10.TabIndex = 156;
		this.label_Unit10.Text = "%";
		// 
		// label_Unit9
		// 
		this.label_Unit9.AutoSize = true;
		this.label_Unit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit9.Location = new System.Drawing.Point(400, 120);
		this.label_Unit9.Name = "label_Unit9";
		this.label_Unit9.Size = new System.Drawing.Size(15, 13);
		this.label_Unit9.TabIndex = 155;
		this.label_Unit9.Text = "%";
		// 
		// label_Unit8
		// 
		this.label_Unit8.AutoSize = true;
		this.label_Unit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit8.Location = new System.Drawing.Point(400, 96);
		this.label_Unit8.Name = "label_Unit8";
		this.label_Unit8.Size = new System.Drawing.Size(15, 13);
		this.label_Unit8.TabIndex = 154;
		this.label_Unit8.Text = "%";
		// 
		// label_Unit0
		// 
		this.label_Unit0.AutoSize = true;
		this.label_Unit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit0.Location = new System.Drawing.Point(192, 96);
		this.label_Unit0.Name = "label_Unit0";
		this.label_Unit0.Size = new System.Drawing.Size(15, 13);
		this.label_Unit0.TabIndex = 153;
		this.label_Unit0.Text = "%";
		// 
		// label_Unit7
		// 
		this.label_Unit7.AutoSize = true;
		this.label_Unit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit7.Location = new System.Drawing.Point(192, 264);
		this.label_Unit7.Name = "label_Unit7";
		this.label_Unit7.Size = new System.Drawing.Size(15, 13);
		this.label_Unit7.TabIndex = 152;
		this.label_Unit7.Text = "%";
		// 
		// label_Unit6
		// 
		this.label_Unit6.AutoSize = true;
		this.label_Unit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit6.Location = new System.Drawing.Point(192, 240);
		this.label_Unit6.Name = "label_Unit6";
		this.label_Unit6.Size = new System.Drawing.Size(15, 13);
		this.label_Unit6.TabIndex = 151;
		this.label_Unit6.Text = "%";
		// 
		// label_Unit5
		// 
		this.label_Unit5.AutoSize = true;
		this.label_Unit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit5.Location = new System.Drawing.Point(192, 216);
		this.label_Unit5.Name = "label_Unit5";
		this.label_Unit5.Size = new System.Drawing.Size(15, 13);
		this.label_Unit5.TabIndex = 150;
		this.label_Unit5.Text = "%";
		// 
		// label_Unit4
		// 
		this.label_Unit4.AutoSize = true;
		this.label_Unit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit4.Location = new System.Drawing.Point(192, 192);
		this.label_Unit4.Name = "label_Unit4";
		this.label_Unit4.Size = new System.Drawing.Size(15, 13);
		this.label_Unit4.TabIndex = 149;
		this.label_Unit4.Text = "%";
		// 
		// label_Unit3
		// 
		this.label_Unit3.AutoSize = true;
		this.label_Unit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit3.Location = new System.Drawing.Point(192, 168);
		this.label_Unit3.Name = "label_Unit3";
		this.label_Unit3.Size = new System.Drawing.Size(15, 13);
		this.label_Unit3.TabIndex = 148;
		this.label_Unit3.Text = "%";
		// 
		// label_Unit2
		// 
		this.label_Unit2.AutoSize = true;
		this.label_Unit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit2.Location = new System.Drawing.Point(192, 144);
		this.label_Unit2.Name = "label_Unit2";
		this.label_Unit2.Size = new System.Drawing.Size(15, 13);
		this.label_Unit2.TabIndex = 147;
		this.label_Unit2.Text = "%";
		// 
		// label_Unit1
		// 
		this.label_Unit1.AutoSize = true;
		this.label_Unit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label_Unit1.Location = new System.Drawing.Point(192, 120);
		this.label_Unit1.Name = "label_Unit1";
		this.label_Unit1.Size = new System.Drawing.Size(15, 13);
		this.label_Unit1.TabIndex = 146;
		this.label_Unit1.Text = "%";
		// 
		// FormPWMOut
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Window;
		this.ClientSize = new System.Drawing.Size(445, 290);
		this.Controls.Add(this.PWMOut);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "FormPWMOut";
		this.Text = "PWM Output";
		this.PWMOut.ResumeLayout(false);
		this.PWMOut.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion
}
