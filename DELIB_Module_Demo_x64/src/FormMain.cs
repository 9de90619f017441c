/*
 * Opens the module and fills a combo with the module's I/O entries, followed by Watchdog and two
 * calibration entries. The sub forms of the selected entry are hosted side by side in a panel. A
 * background thread ticks every 10 ms under loopLock: it advances MainThreadTimerMS and calls each
 * task in subformTasks. The UI thread swaps forms and tasks, and stops the loop, only through
 * RunWhileLoopWaits, which takes the same lock. Because of that, a tick never runs a task whose
 * form has already been removed. Closing clears running under the lock before the module is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DELIB_Module_Demo_x64;
using DIGITAL_DELIB_APP;

/// <summary>
/// Main window: opens the module, lists its I/O types and shows the sub form of the chosen entry.
/// A background loop steps MainThreadTimerMS and runs the SubformTask of the forms shown.
/// </summary>
public class FormMain : Form
{
    public const uint MODULE_ID = 22;
    public const uint MODULE_NR = 0;
    public const int MAIN_THREAD_TICK_MS = 10;
    /// <summary>
    /// FORM_MODE values tell FormAnalogIn_AD_PT100 whether it works as an analog input form (1) or
    /// a PT100 form (0).
    /// </summary>
    private const uint FORM_MODE_ANALOG_IN = 1, FORM_MODE_PT100 = 0;

    public static DT.Module module;
    /// <summary>
    /// Written only by the loop thread, in steps of MAIN_THREAD_TICK_MS; as a uint it wraps after
    /// about 49.7 days of ticks (2^32 ms).
    /// </summary>
    public static uint MainThreadTimerMS;

    private readonly DT.Log log;
    private readonly ComboBox comboBox_SubForm = new ComboBox();
    private readonly Panel panel_SubForm = new Panel();
    private readonly List<ModuleIO> moduleIOs;
    /// <summary>
    /// Not readonly because the whole list is replaced inside the lock; each tick iterates
    /// whichever list is current when it takes the lock.
    /// </summary>
    private List<Action> subformTasks = new List<Action>();
    private readonly object loopLock = new object();
    /// <summary>
    /// Read by the loop and cleared by OnFormClosing, both only while holding loopLock.
    /// </summary>
    private bool running;

    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new FormMain());
    }

    public FormMain()
    {
        module = new DT.Module(MODULE_ID, MODULE_NR);

        Text = "DELIB Module Demo x64";
        ClientSize = new Size(1310, 605);
        comboBox_SubForm.Name = "comboBox_SubForm";
        comboBox_SubForm.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_SubForm.SetBounds(5, 5, 250, 21);
        panel_SubForm.Name = "panel_SubForm";
        panel_SubForm.SetBounds(5, 35, 865, 565);
        Controls.Add(comboBox_SubForm);
        Controls.Add(panel_SubForm);
        log = new DT.Log(new DT_Log.Constructor()
        {
            formMain = this,
            location = new Point(880, 10),
            autoScrollEnabled = true,
            autoScrollShow = true,
            clearLogShow = true,
            timeStampEnabled = true,
            headlineText = "Log:",
            width = 420
        });
        // A handle of 0 means the open failed. The last DELIB error goes to the log and the window
        // is still built.
        if (module.MS_handle == 0) DELIB_UTILITIES.IsErrorLog(log.AddText);

        // CreateSubForms treats combo index i below moduleIOs.Count as moduleIOs[i]. The items
        // this call adds must therefore match the returned list one to one and come before the
        // three fixed entries added next.
        moduleIOs = FormConfigIONamesUtils.CheckConfigSubModule(module.MS_handle, comboBox_SubForm);
        comboBox_SubForm.Items.Add("Watchdog");
        comboBox_SubForm.Items.Add("Calibration (select)");
        comboBox_SubForm.Items.Add("Calibration (adjust)");
        comboBox_SubForm.SelectedIndexChanged += comboBox_SubForm_SelectedIndexChanged;
        // Setting SelectedIndex fires the handler, so the first entry's sub forms are created
        // here. The loop thread starts only in OnLoad, so RunWhileLoopWaits gets the lock at once.
        comboBox_SubForm.SelectedIndex = 0;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Set before the thread starts so its first tick does not return immediately.
        running = true;
        // A background thread does not keep the process alive once the message loop ends.
        new Thread(MainLoop) { IsBackground = true, Name = "MainLoop" }.Start();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // With running cleared under the lock, the loop returns at its next lock entry, so no sub
        // form task calls the module after module.Close.
        RunWhileLoopWaits(() => running = false);
        module.Close();
        base.OnFormClosing(e);
    }

    private void MainLoop()
    {
        while (true)
        {
            // Sleeping outside the lock leaves a window between ticks in which the UI thread can
            // take it.
            Thread.Sleep(MAIN_THREAD_TICK_MS);
            lock (loopLock)
            {
                if (!running) return;
                // Counts nominal ticks, not measured time. Each real interval is at least 10 ms
                // plus the time the tasks take, so this value falls behind the wall clock.
                MainThreadTimerMS += MAIN_THREAD_TICK_MS;
                // Tasks run on this thread with the lock held. When a task marshals work onto the
                // UI thread while the UI thread is waiting in RunWhileLoopWaits, DoEvents there
                // lets that work run.
                foreach (Action task in subformTasks) task();
            }
        }
    }

    /// <summary>
    /// Runs the action on the UI thread between two ticks of the loop; while it waits, the UI thread
    /// serves the loop's invokes, so the tick can end.
    /// </summary>
    private void RunWhileLoopWaits(Action action)
    {
        while (!Monitor.TryEnter(loopLock, 1)) Application.DoEvents();
        // A blocking Monitor.Enter would stall the UI thread while a tick holding the lock waits
        // on an Invoke to the UI thread, and neither could go on. The finally releases the lock
        // even if the action throws.
        try { action(); }
        finally { Monitor.Exit(loopLock); }
    }

    private void comboBox_SubForm_SelectedIndexChanged(object sender, EventArgs e)
    {
        List<Form> forms = new List<Form>();
        List<Action> tasks = new List<Action>();
        // The new forms are constructed outside the lock, so building them does not hold up ticks.
        CreateSubForms(comboBox_SubForm.SelectedIndex, forms, tasks);
        RunWhileLoopWaits(() =>
        {
            // Old forms are disposed in the same locked step that installs the new task list, so
            // no tick can call a task of a disposed form.
            foreach (Control old in panel_SubForm.Controls) old.Dispose();
            panel_SubForm.Controls.Clear();
            int x = 0;
            foreach (Form form in forms)
            {
                // A Form must stop being top-level before it can be added as a child of the panel.
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Location = new Point(x, 0);
                // Forms are laid out left to right with 5 px gaps: for the calibration entries,
                // CalibrationControl sits at x = 0 and CalibrationSignals at its width + 5.
                x += form.Width + 5;
                panel_SubForm.Controls.Add(form);
                form.Show();
                // Forces the window handles to exist now, so that DT_FormUtils.ThreadInvoke called
                // from the loop finds a handle and marshals to the UI thread.
                form.CreateControl();
            }
            // Swapped last, so the loop sees the new tasks only after their forms are in the
            // panel.
            subformTasks = tasks;
        });
    }

    /// <summary>The forms for combo entry index, each with the task the loop runs for it.</summary>
    private void CreateSubForms(int index, List<Form> forms, List<Action> tasks)
    {
        // Entries after the I/O list are counted from 0. With 4 I/O entries, index 4 gives extra 0
        // (Watchdog), 5 gives 1 (calibration select) and 6 gives 2 (calibration adjust).
        int extra = index - moduleIOs.Count;
        if (extra == 0)
        {
            FormWatchdog watchdog = new FormWatchdog(module, log);
            forms.Add(watchdog); tasks.Add(watchdog.SubformTask);
        }
        else if (extra > 0)
        {
            CalibrationControl control = new CalibrationControl(module, log, extra == 1 ? (uint)DT.GLOB.OP.MODE_SERVICE_SELCT : (uint)DT.GLOB.OP.MODE_SERVICE_ADJUST);
            CalibrationSignals signals = new CalibrationSignals(module, log);
            // The two calibration forms hold references to each other; both links are set before
            // either form is shown or its task runs.
            control.SetCalibrationSignalsReference(signals);
            signals.SetCalibrationControlsReference(control);
            forms.Add(control); tasks.Add(control.SubformTask);
            forms.Add(signals); tasks.Add(signals.SubformTask);
        }
        else
        {
            uint count = moduleIOs[index].amount_channel;
            switch (moduleIOs[index].io_type)
            {
                case IO_TYPE.AD:
                case IO_TYPE.PT100:
                    // A/D and PT100 entries share one form class, which differs only by the mode
                    // constant chosen here.
                    FormAnalogIn_AD_PT100 analogIn = new FormAnalogIn_AD_PT100(module, log, count, moduleIOs[index].io_type == IO_TYPE.AD ? FORM_MODE_ANALOG_IN : FORM_MODE_PT100);
                    forms.Add(analogIn); tasks.Add(analogIn.SubformTask);
                    break;
                case IO_TYPE.DA:
                    FormAnalogOut analogOut = new FormAnalogOut(module, log, count);
                    forms.Add(analogOut); tasks.Add(analogOut.SubformTask);
                    break;
                case IO_TYPE.DI_CNT:
                    FormDICounter counter = new FormDICounter(module, log, count);
                    forms.Add(counter); tasks.Add(counter.SubformTask);
                    break;
                case IO_TYPE.CNT8:
                    FormDICounter48Bit counter48 = new FormDICounter48Bit(module, log, count);
                    forms.Add(counter48); tasks.Add(counter48.SubformTask);
                    break;
                case IO_TYPE.PWM:
                    FormPWMOut pwm = new FormPWMOut(module, log, count);
                    forms.Add(pwm); tasks.Add(pwm.SubformTask);
                    break;
                case IO_TYPE.PULSEGEN:
                    FormPulseGenerator pulseGenerator = new FormPulseGenerator(module, log, count);
                    forms.Add(pulseGenerator); tasks.Add(pulseGenerator.SubformTask);
                    break;
                case IO_TYPE.STEPPER:
                    FormStepper stepper = new FormStepper(module, log, count);
                    forms.Add(stepper); tasks.Add(stepper.SubformTask);
                    break;
                default:
                    // No form and no task is added, so the panel ends up empty and the loop runs
                    // nothing.
                    log.AddText("No sub form for " + comboBox_SubForm.Text);
                    break;
            }
        }
    }
}
