using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program as a user does: FormMain opens the module and builds the sub form of the chosen
/// combo entry; the test then queues events through the controls and ticks the forms as the main
/// loop does.
/// </summary>
static class ProgramDriver
{
    /// <summary>A FormMain, not shown (so its own loop does not run), with entry text chosen.</summary>
    public static FormMain Choose(string entry)
    {
        FormMain main = new FormMain();
        ComboBox combo = Find<ComboBox>(main, "comboBox_SubForm");
        combo.SelectedIndex = combo.Items.IndexOf(entry);
        return main;
    }

    public static T SubForm<T>(FormMain main) where T : Form
    {
        return Find<Panel>(main, "panel_SubForm").Controls.OfType<T>().Single();
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)DT_FormUtils.GetElementByName(parent, name);
    }

    /// <summary>Runs the forms' SubformTask for the given number of 100 ms steps of the main loop.</summary>
    public static void Tick(int steps, params Action[] subformTasks)
    {
        for (int i = 0; i < steps; i++)
        {
            FormMain.MainThreadTimerMS += 100;
            foreach (Action task in subformTasks) task();
        }
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static string LogText(FormMain main)
    {
        return Find<TextBox>(main, "textBox_Log").Text;
    }
}
