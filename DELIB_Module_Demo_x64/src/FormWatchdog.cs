/*
 * Gives a watchdog control panel for one module. Button and checkbox handlers only queue
 * EventAction items on EventActionList. SubformTask, driven by the main loop's shared
 * FormMain.MainThreadTimerMS, drains that queue and then refreshes the status boxes. Control
 * updates go through DT_FormUtils.ThreadInvoke. The auto-retrigger flag, Intervall and
 * IntervallCounter are shared by the queued checkbox action, the interval text box handler and the
 * measure countdown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Runtime.CompilerServices;
using DeLib;

public class FormWatchdog : Form
{
    /// <summary>
    /// Both periods are 100, so queued actions and the measurement run on the same ticks. The
    /// countdown subtracts this value, so it must match the real spacing of measure ticks for
    /// Intervall to mean milliseconds.
    /// </summary>
    public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
    public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;

    /// <summary>
    /// Copied once from module.MS_handle and used for every module call on this form.
    /// </summary>
    private uint handle;
    private DT.Log log;
    private DT.Module module;

    /// <summary>
    /// Filled by UI event handlers and emptied by SubformTask; BlockingCollection makes Add and
    /// TryTake safe across those threads.
    /// </summary>
    public BlockingCollection<EventAction> EventActionList;

    // Task control
    bool cfgAutoRetriggerIsActive = false;
    /// <summary>
    /// Auto-retrigger period in milliseconds, set from the interval text box; IntervallCounter
    /// counts it down in measure-tick steps.
    /// </summary>
    uint Intervall = 1000;
    /// <summary>
    /// Keeps counting down even while auto-retrigger is off, so the first automatic retrigger after
    /// enabling can come sooner than a full interval.
    /// </summary>
    uint IntervallCounter = 1000;
    uint retr_counter = 0;

    public FormWatchdog(DT.Module _module, DT.Log _log)
    {
        // Controls must exist before the text box is filled below.
        InitializeComponent();

        module = _module;
        log = _log;
        handle = module.MS_handle;

        EventActionList = new BlockingCollection<EventAction>();

        // Setting Text fires TextChangedEvent, wired in InitializeComponent, which parses it into
        // Intervall.
        tb_auto_retr_interval.Text = "1000";

        // Overrides the ClientSize set by InitializeComponent.
        Size = DT.SIZE_SUB_FORM;
    }

    /// <summary>
    /// Called from the main thread loop; runs queued button actions and the measurement only when
    /// the shared millisecond timer is a multiple of 100.
    /// </summary>
    public void SubformTask()
    {
        // Runs only on calls where the timer value is an exact multiple, e.g. 1200 but not 1250.
        if (FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS == 0)
        {
            // Each action is taken out as it runs; one added while the loop runs is taken too.
            EventAction queued;
            while (EventActionList.TryTake(out queued))
            {
                // Actions run in the order queued on the thread calling SubformTask, e.g. enable
                // then retrigger.
                queued.action();
            }
        }

        if (FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS == 0)
        {
            SubFormTaskMeasure();
        }
    }

    /// <summary>
    /// Refreshes the status fields from the module on each tick and drives the auto-retrigger
    /// countdown.
    /// </summary>
    private void SubFormTaskMeasure()
    {
        // Each status box is filled from command group 7 with a different second argument: 3, 2, 4
        // and 5.
        DT_FormUtils.ThreadInvoke(tb_status, () => tb_status.Text = DeLibNET.DapiSpecialCommand(handle, 7u, 3u, 0u, 0u).ToString());
        DT_FormUtils.ThreadInvoke(tb_timeout, () => tb_timeout.Text = DeLibNET.DapiSpecialCommand(handle, 7u, 2u, 0u, 0u).ToString());
        DT_FormUtils.ThreadInvoke(tb_watchdog_counter, () => tb_watchdog_counter.Text = DeLibNET.DapiSpecialCommand(handle, 7u, 4u, 0u, 0u).ToString());
        DT_FormUtils.ThreadInvoke(tb_rel_counter, () => tb_rel_counter.Text = DeLibNET.DapiSpecialCommand(handle, 7u, 5u, 0u, 0u).ToString());
        DT_FormUtils.ThreadInvoke(tb_retr_counter, () => tb_retr_counter.Text = retr_counter.ToString());

        // With Intervall 1000 the counter goes 1000, 900 … 100, then reloads and retriggers, so
        // every 10 ticks; any interval up to 100, including 0, retriggers every tick.
        if (IntervallCounter > SUBFORMTASK_MEASURE_TIMER_MS)
        {
            IntervallCounter -= SUBFORMTASK_MEASURE_TIMER_MS;
        }
        else
        {
            // The reload also happens while auto-retrigger is off, keeping the cycle running.
            IntervallCounter = Intervall;
            if (cfgAutoRetriggerIsActive)
            {
                // Automatic retriggers do not increase retr_counter; only the button does.
                DeLibNET.DapiWatchdogRetrigger(handle);
            }
        }
    }

    private void EventWatchdogEnable()
    {
        DeLibNET.DapiWatchdogEnable(handle);
    }

    private void EventWatchdogDisable()
    {
        DeLibNET.DapiWatchdogDisable(handle);
    }

    private void EventWatchdogRetrigger()
    {
        DeLibNET.DapiWatchdogRetrigger(handle);
        // Counted after the call whatever it returned.
        retr_counter++;
    }

    /// <summary>
    /// Runs from the event queue, so the checkbox state is read through ThreadInvoke.
    /// </summary>
    private void EventAutoRetriggerChanged()
    {
        // chk stays false unless the checkbox read below sets it.
        bool chk = false;
        bool enbl;

        DT_FormUtils.ThreadInvoke(chb_auto_retr, () => chk = chb_auto_retr.Checked);

        if (chk)
        {
            if (!cfgAutoRetriggerIsActive)
            {
                cfgAutoRetriggerIsActive = true;
                // Enabling auto-retrigger also enables the watchdog, only on the off-to-on change.
                DeLibNET.DapiWatchdogEnable(handle);
            }
            enbl = false;
        }
        else
        {
            // Clearing the flag only stops automatic retriggers; the watchdog is not disabled
            // here.
            cfgAutoRetriggerIsActive = false;
            enbl = true;
        }

        // The manual buttons and interval field are locked while auto-retrigger is on, so the
        // interval cannot change while retriggering.
        DT_FormUtils.ThreadInvoke(button_wd_enable, () => button_wd_enable.Enabled = enbl);
        DT_FormUtils.ThreadInvoke(button_wd_disable, () => button_wd_disable.Enabled = enbl);
        DT_FormUtils.ThreadInvoke(button_wd_retrigger, () => button_wd_retrigger.Enabled = enbl);
        DT_FormUtils.ThreadInvoke(tb_auto_retr_interval, () => tb_auto_retr_interval.Enabled = enbl);
    }

    private void button_wd_enable_Click(object sender, EventArgs e)
    {
        // The sender is stored with the action; the module call waits for the next event tick.
        EventActionList.Add(new EventAction((Control)sender, () => EventWatchdogEnable()));
    }

    private void button_wd_disable_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventWatchdogDisable()));
    }

    private void button_wd_retrigger_Click(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventWatchdogRetrigger()));
    }

    private void chb_auto_retr_CheckedChanged(object sender, EventArgs e)
    {
        EventActionList.Add(new EventAction((Control)sender, () => EventAutoRetriggerChanged()));
    }

    /// <summary>
    /// Unparsable or empty text leaves the previous interval unchanged.
    /// </summary>
    private void TextChangedEvent(object sender, EventArgs e)
    {
        try
        {
            TextBox tb = (TextBox)sender;
            // Convert.ToUInt32 also fails on text with a comma, which KeyPressEvent lets through
            // (e.g. "1,5"), and on values above 4294967295.
            Intervall = Convert.ToUInt32(tb.Text);
        }
        catch (Exception)
        {
        }
    }

    private void KeyPressEvent(object sender, KeyPressEventArgs e)
    {
        // Allows backspace, comma and digits only; pasted text is not filtered here.
        if (e.KeyChar != (char)8 && e.KeyChar != ',')
        {
            if (!char.IsDigit(e.KeyChar))
            {
                // Marking the key handled drops it, so it never reaches the text box.
                e.Handled = true;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components is never assigned in InitializeComponent, so only base.Dispose releases the
        // controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended until every control is added and positioned, and the click, check and
    /// text handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        this.label_line_1 = new System.Windows.Forms.Label();
        this.Watchdog = new System.Windows.Forms.GroupBox();
        this.gb_auto_retr = new System.Windows.Forms.GroupBox();
        this.label_au_retr_interval = new System.Windows.Forms.Label();
        this.tb_auto_retr_interval = new System.Windows.Forms.TextBox();
        this.chb_auto_retr = new System.Windows.Forms.CheckBox();
        this.button_wd_retrigger = new System.Windows.Forms.Button();
        this.button_wd_disable = new System.Windows.Forms.Button();
        this.button_wd_enable = new System.Windows.Forms.Button();
        this.gb_konf = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label_retr_counter = new System.Windows.Forms.Label();
        this.tb_retr_counter = new System.Windows.Forms.TextBox();
        this.label_rel_counter = new System.Windows.Forms.Label();
        this.label_watchdog_counter = new System.Windows.Forms.Label();
        this.label_timeout = new System.Windows.Forms.Label();
        this.label_status = new System.Windows.Forms.Label();
        this.tb_rel_counter = new System.Windows.Forms.TextBox();
        this.tb_watchdog_counter = new System.Windows.Forms.TextBox();
        this.tb_timeout = new System.Windows.Forms.TextBox();
        this.tb_status = new System.Windows.Forms.TextBox();
        this.Watchdog.SuspendLayout();
        this.gb_auto_retr.SuspendLayout();
        this.gb_konf.SuspendLayout();
        this.SuspendLayout();
        // 
        // label_line_1
        // 
        this.label_line_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label_line_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.label_line_1.Location = new System.Drawing.Point(9, 192);
        this.label_line_1.Name = "label_line_1";
        this.label_line_1.Size = new System.Drawing.Size(430, 2);
        this.label_line_1.TabIndex = 80;
        // 
        // Watchdog
        // 
        this.Watchdog.Controls.Add(this.gb_auto_retr);
        this.Watchdog.Controls.Add(this.button_wd_retrigger);
        this.Watchdog.Controls.Add(this.button_wd_disable);
        this.Watchdog.Controls.Add(this.button_wd_enable);
        this.Watchdog.Controls.Add(this.gb_konf);
        this.Watchdog.Controls.Add(this.label_line_1);
        this.Watchdog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.Watchdog.Location = new System.Drawing.Point(0, 0);
        this.Watchdog.Name = "Watchdog";
        this.Watchdog.Size = new System.Drawing.Size(445, 290);
        this.Watchdog.TabIndex = 120;
        this.Watchdog.TabStop = false;
        this.Watchdog.Text = "Watchdog";
        // 
        // gb_auto_retr
        //         
        this.gb_auto_retr.Controls.Add(this.label_au_retr_interval);
        this.gb_auto_retr.Controls.Add(this.tb_auto_retr_interval);
        this.gb_auto_retr.Controls.Add(this.chb_auto_retr);
        this.gb_auto_retr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.gb_auto_retr.Location = new System.Drawing.Point(26, 206);
        this.gb_auto_retr.Name = "gb_auto_retr";
        this.gb_auto_retr.Size = new System.Drawing.Size(393, 70);
        this.gb_auto_retr.TabIndex = 139;
        this.gb_auto_retr.TabStop = false;
        this.gb_auto_retr.Text = "Watchdog auto retrigger";
        // 
        // label_au_retr_interval 
        //  
        this.label_au_retr_interval.AutoSize = true; 
        this.label_au_retr_interval.Location = new System.Drawing.Point(269, 29); 
        this.label_au_retr_interval.Name = "label_au_retr_interval"; 
        this.label_au_retr_interval.Size = new System.Drawing.Size(44, 13); 
        this.label_au_retr_interval.TabIndex = 2; 
        this.label_au_retr_interval.Text = "Intervall"; 
        // 
        // tb_auto_retr_interval 
        // 
        this.tb_auto_retr_interval.Location = new System.Drawing.Point(170, 26);
        this.tb_auto_retr_interval.Name = "tb_auto_retr_interval"; 
        this.tb_auto_retr_interval.Size = new System.Drawing.Size(82, 20); 
        this.tb_auto_retr_interval.TabIndex = 1; 
        this.tb_auto_retr_interval.TextChanged += new System.EventHandler(this.TextChangedEvent);
        this.tb_auto_retr_interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // chb_auto_retr 
        //         
        this.chb_auto_retr.AutoSize = true; 
        this.chb_auto_retr.Location = new System.Drawing.Point(34, 27); 
        this.chb_auto_retr.Name = "chb_auto_retr"; 
        this.chb_auto_retr.Size = new System.Drawing.Size(58, 17); 
        this.chb_auto_retr.TabIndex = 0; 
        this.chb_auto_retr.Text = "enable"; 
        this.chb_auto_retr.UseVisualStyleBackColor = true;         
        this.chb_auto_retr.CheckedChanged += new System.EventHandler(this.chb_auto_retr_CheckedChanged);
        // 
        // button_wd_retrigger
        // 
        this.button_wd_retrigger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.button_wd_retrigger.Location = new System.Drawing.Point(28, 115);
        this.button_wd_retrigger.Name = "button_wd_retrigger";
        this.button_wd_retrigger.Size = new System.Drawing.Size(108, 23);
        this.button_wd_retrigger.TabIndex = 137;
        this.button_wd_retrigger.Text = "Watchdog retrigger";
        this.button_wd_retrigger.UseVisualStyleBackColor = true;
        this.button_wd_retrigger.Click += new System.EventHandler(this.button_wd_retrigger_Click);
        // 
        // button_wd_disable
        // 
        this.button_wd_disable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.button_wd_disable.Location = new System.Drawing.Point(28, 81);
        this.button_wd_disable.Name = "button_wd_disable";
        this.button_wd_disable.Size = new System.Drawing.Size(108, 23);
        this.button_wd_disable.TabIndex = 136;
        this.button_wd_disable.Text = "Watchdog disable";
        this.button_wd_disable.UseVisualStyleBackColor = true;
        this.button_wd_disable.Click += new System.EventHandler(this.button_wd_disable_Click);
        // 
        // button_wd_enable
        // 
        this.button_wd_enable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.button_wd_enable.Location = new System.Drawing.Point(28, 45);
        this.button_wd_enable.Name = "button_wd_enable";
        this.button_wd_enable.Size = new System.Drawing.Size(108, 23);
        this.button_wd_enable.TabIndex = 135;
        this.button_wd_enable.Text = "Watchdog enable";
        this.button_wd_enable.UseVisualStyleBackColor = true;
        this.button_wd_enable.Click += new System.EventHandler(this.button_wd_enable_Click);
        // 
        // gb_konf
        // 
        this.gb_konf.Controls.Add(this.label2);
        this.gb_konf.Controls.Add(this.label_retr_counter);
        this.gb_konf.Controls.Add(this.tb_retr_counter);
        this.gb_konf.Controls.Add(this.label_rel_counter);
        this.gb_konf.Controls.Add(this.label_watchdog_counter);
        this.gb_konf.Controls.Add(this.label_timeout);
        this.gb_konf.Controls.Add(this.label_status);
        this.gb_konf.Controls.Add(this.tb_rel_counter);
        this.gb_konf.Controls.Add(this.tb_watchdog_counter);
        this.gb_konf.Controls.Add(this.tb_timeout);
        this.gb_konf.Controls.Add(this.tb_status);
        this.gb_konf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.gb_konf.Location = new System.Drawing.Point(169, 7);
        this.gb_konf.Name = "gb_konf";
        this.gb_konf.Size = new System.Drawing.Size(268, 172);
        this.gb_konf.TabIndex = 131;
        this.gb_konf.TabStop = false;
        this.gb_konf.Text = "Status";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(58, 199);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(35, 13);
        this.label2.TabIndex = 12;
        this.label2.Text = "label2";
        // 
        // label_retr_counter
        // 
        this.label_retr_counter.AutoSize = true;
        this.label_retr_counter.Location = new System.Drawing.Point(5, 142);
        this.label_retr_counter.Name = "label_retr_counter";
        this.label_retr_counter.Size = new System.Drawing.Size(143, 13);
        this.label_retr_counter.TabIndex = 11;
        this.label_retr_counter.Text = "Watchdog-Retrigger-Counter";
        // 
        // tb_retr_counter
        // 
        this.tb_retr_counter.Enabled = false;
        this.tb_retr_counter.Location = new System.Drawing.Point(178, 139);
        this.tb_retr_counter.Name = "tb_retr_counter";
        this.tb_retr_counter.Size = new System.Drawing.Size(82, 20);
        this.tb_retr_counter.TabIndex = 10;
        // 
        // label_rel_counter
        // 
        this.label_rel_counter.AutoSize = true;
        this.label_rel_counter.Location = new System.Drawing.Point(5, 114);
        this.label_rel_counter.Name = "label_rel_counter";
        this.label_rel_counter.Size = new System.Drawing.Size(79, 13);
        this.label_rel_counter.TabIndex = 7;
        this.label_rel_counter.Text = "Relais-Counter:";
        // 
        // label_watchdog_counter
        // 
        this.label_watchdog_counter.AutoSize = true;
        this.label_watchdog_counter.Location = new System.Drawing.Point(5, 86);
        this.label_watchdog_counter.Name = "label_watchdog_counter";
        this.label_watchdog_counter.Size = new System.Drawing.Size(100, 13);
        this.label_watchdog_counter.TabIndex = 6;
        this.label_watchdog_counter.Text = "Watchdog-Counter:";
        // 
        // label_timeout
        // 
        this.label_timeout.AutoSize = true;
        this.label_timeout.Location = new System.Drawing.Point(5, 58);
        this.label_timeout.Name = "label_timeout";
        this.label_timeout.Size = new System.Drawing.Size(131, 13);
        this.label_timeout.TabIndex = 5;
        this.label_timeout.Text = "Watchdog-Timeout-Value:";
        // 
        // label_status
        // 
        this.label_status.AutoSize = true;
        this.label_status.Location = new System.Drawing.Point(5, 30);
        this.label_status.Name = "label_status";
        this.label_status.Size = new System.Drawing.Size(40, 13);
        this.label_status.TabIndex = 4;
        this.label_status.Text = "Status:";
        // 
        // tb_rel_counter
        // 
        this.tb_rel_counter.Enabled = false;
        this.tb_rel_counter.Location = new System.Drawing.Point(178, 111);
        this.tb_rel_counter.Name = "tb_rel_counter";
        this.tb_rel_counter.Size = new System.Drawing.Size(82, 20);
        this.tb_rel_counter.TabIndex = 3;
        // 
        // tb_watchdog_counter
        // 
        this.tb_watchdog_counter.Enabled = false;
        this.tb_watchdog_counter.Location = new System.Drawing.Point(178, 83);
        this.tb_watchdog_counter.Name = "tb_watchdog_counter";
        this.tb_watchdog_counter.Size = new System.Drawing.Size(82, 20);
        this.tb_watchdog_counter.TabIndex = 2;
        // 
        // tb_timeout
        // 
        this.tb_timeout.Enabled = false;
        this.tb_timeout.Location = new System.Drawing.Point(178, 55);
        this.tb_timeout.Name = "tb_timeout";
        this.tb_timeout.Size = new System.Drawing.Size(82, 20);
        this.tb_timeout.TabIndex = 1;
        // 
        // tb_status
        // 
        this.tb_status.Enabled = false;
        this.tb_status.Location = new System.Drawing.Point(178, 27);
        this.tb_status.Name = "tb_status";
        this.tb_status.Size = new System.Drawing.Size(82, 20);
        this.tb_status.TabIndex = 0;
        // 
        // FormWatchdog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(445, 290);
        this.Controls.Add(this.Watchdog);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "FormWatchdog";
        this.Text = "Watchdog";
        this.Watchdog.ResumeLayout(false);
        this.gb_auto_retr.ResumeLayout(false);
        this.gb_auto_retr.PerformLayout();
        this.gb_konf.ResumeLayout(false);
        this.gb_konf.PerformLayout();
        this.ResumeLayout(false);
    }

    System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label_line_1;
    private System.Windows.Forms.GroupBox Watchdog;
    private System.Windows.Forms.GroupBox gb_konf;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label_retr_counter;
    private System.Windows.Forms.TextBox tb_retr_counter;
    private System.Windows.Forms.Label label_rel_counter;
    private System.Windows.Forms.Label label_watchdog_counter;
    private System.Windows.Forms.Label label_timeout;
    private System.Windows.Forms.Label label_status;
    private System.Windows.Forms.TextBox tb_rel_counter;
    private System.Windows.Forms.TextBox tb_watchdog_counter;
    private System.Windows.Forms.TextBox tb_timeout;
    private System.Windows.Forms.TextBox tb_status;
    private System.Windows.Forms.Button button_wd_retrigger;
    private System.Windows.Forms.Button button_wd_disable;
    private System.Windows.Forms.Button button_wd_enable;
    private System.Windows.Forms.GroupBox gb_auto_retr;
    private System.Windows.Forms.Label label_au_retr_interval;
    private System.Windows.Forms.TextBox tb_auto_retr_interval; 
    private System.Windows.Forms.CheckBox chb_auto_retr;
}
