using System;
using System.Collections;
using System.Diagnostics;
using Xunit;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DeLib;

/// <summary>
/// Drives the program as a user does: FormMain opens the module and builds the sub form of the chosen
/// combo entry; the test then queues events through the controls and ticks the forms as the main
/// loop does.
/// </summary>
static class ProgramDriver
{
    /// <summary>A shown FormMain, whose loop ticks the sub forms, with entry text chosen.</summary>
    public static Running Start(string entry)
    {
        Running running = new Running();
        running.Main.Show();
        Select(running.Main, "comboBox_SubForm", entry);
        uint started = FormMain.MainThreadTimerMS;
        Assert.True(WaitFor(() => FormMain.MainThreadTimerMS - started >= 300 && Find<Panel>(running.Main, "panel_SubForm").Controls.Cast<Control>()
            .All(form => ((ICollection)form.GetType().GetField("EventActionList").GetValue(form)).Count == 0), true, 20000));
        return running;
    }

    /// <summary>Serves the window while the main loop ticks, until get() returns expected or the
    /// time passes; returns the last value.</summary>
    public static T WaitFor<T>(Func<T> get, T expected, int milliseconds = 5000)
    {
        Stopwatch waited = Stopwatch.StartNew();
        T value = get();
        while (!Equals(value, expected) && waited.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(5);
            value = get();
        }
        return value;
    }

    public static void WaitForTrue(Func<bool> condition)
    {
        Assert.True(WaitFor(condition, true));
    }

    public static void Serve(int milliseconds)
    {
        Stopwatch waited = Stopwatch.StartNew();
        while (waited.ElapsedMilliseconds < milliseconds) { Application.DoEvents(); Thread.Sleep(5); }
    }

    public static string TextOf(Control parent, string name)
    {
        return Find<Control>(parent, name).Text;
    }

    public static T SubForm<T>(FormMain main) where T : Form
    {
        return Find<Panel>(main, "panel_SubForm").Controls.OfType<T>().Single();
    }

    /// <summary>Chooses the entry with that text in the named combo box, as a user does.</summary>
    public static void Select(Control parent, string combo, string entry)
    {
        ComboBox box = Find<ComboBox>(parent, combo);
        box.SelectedIndex = box.Items.IndexOf(entry);
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)DT_FormUtils.GetElementByName(parent, name);
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static string LogText(FormMain main)
    {
        return Find<TextBox>(main, "textBox_Log").Text;
    }

    /// <summary>A debug channel of the module FormMain opens; DebugText reads what it wrote since.</summary>
    public static uint OpenDebug()
    {
        return DeLibNETExtended.DapiOpenDebugChannel(FormMain.MODULE_ID, 0);
    }

    public static string DebugText(uint channel)
    {
        byte[] buffer = new byte[65536];
        return Encoding.ASCII.GetString(buffer, 0, (int)DeLibNETExtended.DapiReadDebugChannel(channel, buffer, (uint)buffer.Length));
    }

    /// <summary>Waits until the module wrote text on the debug channel.</summary>
    public static void WaitForDebug(uint channel, string text)
    {
        StringBuilder written = new StringBuilder();
        WaitFor(() => written.Append(DebugText(channel)).ToString().Contains(text), true);
        Assert.True(written.ToString().Contains(text), written.ToString());
    }
}

/// <summary>A started FormMain, closed (which ends its loop) when disposed.</summary>
sealed class Running : IDisposable
{
    public readonly FormMain Main = new FormMain();

    public void Dispose()
    {
        Main.Close();
        Main.Dispose();
    }
}

/// <summary>
/// Connects other inputs to the stand-in module: its default settings plus the given lines, in a
/// file that DELIB_STANDIN_SETTINGS names until disposed.
/// </summary>
sealed class ConnectedInputs : IDisposable
{
    private readonly string path = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N") + ".cfg");

    public ConnectedInputs(string lines)
    {
        Change(lines);
        Environment.SetEnvironmentVariable("DELIB_STANDIN_SETTINGS", path);
        Thread.Sleep(150);
    }

    public void Change(string lines)
    {
        File.WriteAllText(path, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeLib.standin.cfg")) + "\n" + lines + "\n");
        Thread.Sleep(150);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("DELIB_STANDIN_SETTINGS", null);
        File.Delete(path);
        Thread.Sleep(150);
    }
}
