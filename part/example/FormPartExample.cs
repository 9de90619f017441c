/*
 * Stand-alone window with its own entry point, used to exercise controls from part. Each control's
 * behaviour is wired in the constructor through anonymous handlers. checkedChangedCount is the
 * only state the form keeps itself, and only the switch's CheckedChanged handler updates it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Example window for the controls of part: a DT_Switch that toggles when clicked, a DtInstaller
/// whose style a button switches, and a button that opens DT_ModuleDebug for FormMain's module.
/// </summary>
public class FormPartExample : Form
{
    private readonly DT_Switch dtSwitch = new DT_Switch { Name = "dtSwitch", Location = new Point(10, 10), Size = new Size(50, 30), BorderStyle = BorderStyle.FixedSingle };
    private readonly Label label_CheckedChanged = new Label { Name = "label_CheckedChanged", Location = new Point(70, 18), AutoSize = true };
    private readonly DtInstaller dtInstaller = new DtInstaller { Name = "dtInstaller", Location = new Point(10, 50) };
    private readonly Button button_StyleMode = new Button { Name = "button_StyleMode", Text = "Switch StyleMode", Location = new Point(580, 50), Width = 130 };
    private readonly Button button_ModuleDebug = new Button { Name = "button_ModuleDebug", Text = "Module debug", Location = new Point(580, 85), Width = 130 };
    private int checkedChangedCount;

    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new FormPartExample());
    }

    public FormPartExample()
    {
        Text = "001_part example";
        ClientSize = new Size(730, 520);
        // The click handler inverts Checked; the label is driven only by the CheckedChanged
        // handler below.
        dtSwitch.Click += delegate { dtSwitch.Checked = !dtSwitch.Checked; };
        dtSwitch.CheckedChanged += delegate
        {
            // Counts CheckedChanged events since the window opened and shows the state after the
            // latest one.
            checkedChangedCount++;
            label_CheckedChanged.Text = "CheckedChanged " + checkedChangedCount + ": " + (dtSwitch.Checked ? "on" : "off");
        };
        button_StyleMode.Click += delegate
        {
            // Toggles between the two styles; any style other than INSTALLER switches to
            // INSTALLER.
            dtInstaller.StyleMode = dtInstaller.StyleMode == DtInstaller.StyleModes.INSTALLER ? DtInstaller.StyleModes.PROGRESS : DtInstaller.StyleModes.INSTALLER;
        };
        // Each click opens another debug window, using the module id constant of FormMain, so this
        // example needs that class in the same build.
        button_ModuleDebug.Click += delegate { new DT_ModuleDebug(FormMain.MODULE_ID).Show(); };
        Controls.AddRange(new Control[] { dtSwitch, label_CheckedChanged, dtInstaller, button_StyleMode, button_ModuleDebug });
    }
}
