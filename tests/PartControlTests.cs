/*
 * Exercises the switch, installer and module-debug controls on FormPartExample, driving them
 * through ProgramDriver's Find, Click, TextOf and WaitFor. Each test builds its own example form
 * inside a using block. The installer and debug tests show the form first, because their checks
 * depend on visibility and on the message loop that WaitFor serves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProgramDriver;

/// <summary>The part controls, as the example program shows them.</summary>
public class PartControlTests
{
    [Fact]
    public void SwitchRaisesCheckedChangedOncePerChangeAndShowsItsImage()
    {
        using (FormPartExample example = new FormPartExample())
        {
            // The image is compared by reference with the off resource before any click.
            DT_Switch dtSwitch = Find<DT_Switch>(example, "dtSwitch");
            Assert.Same(DT_DCU.Properties.Resources.DT_Switch_off, dtSwitch.Image);
            Click(dtSwitch);
            Assert.Equal("CheckedChanged 1: on", TextOf(example, "label_CheckedChanged"));
            Assert.Same(DT_DCU.Properties.Resources.DT_Switch_on, dtSwitch.Image);
            // Setting Checked to the value it already holds raises no event, so the count in the
            // label stays at 1.
            dtSwitch.Checked = true;
            Assert.Equal("CheckedChanged 1: on", TextOf(example, "label_CheckedChanged"));
            Click(dtSwitch);
            Assert.Equal("CheckedChanged 2: off", TextOf(example, "label_CheckedChanged"));
            Assert.Same(DT_DCU.Properties.Resources.DT_Switch_off, dtSwitch.Image);
        }
    }

    [Fact]
    public void InstallerShowsItsLabelsOrItsSwitchesByStyleMode()
    {
        using (FormPartExample example = new FormPartExample())
        {
            example.Show();
            DtInstaller installer = Find<DtInstaller>(example, "dtInstaller");
            // Counts the visible controls of exactly the given type inside the installer's first
            // child. Visible can only be true here because the form was shown.
            Func<Type, int> shown = type => installer.Controls[0].Controls.Cast<Control>().Count(c => c.GetType() == type && c.Visible);
            // In the starting style mode five labels show and no switches. PROGRESS swaps them,
            // and a second click swaps them back.
            Assert.Equal(new[] { 5, 0 }, new[] { shown(typeof(Label)), shown(typeof(DT_Switch)) });
            Click(Find<Button>(example, "button_StyleMode"));
            Assert.Equal(DtInstaller.StyleModes.PROGRESS, installer.StyleMode);
            Assert.Equal(new[] { 0, 5 }, new[] { shown(typeof(Label)), shown(typeof(DT_Switch)) });
            Click(Find<Button>(example, "button_StyleMode"));
            Assert.Equal(new[] { 5, 0 }, new[] { shown(typeof(Label)), shown(typeof(DT_Switch)) });
            example.Close();
        }
    }

    [Fact]
    public void ModuleDebugStreamsTheModulesDebugTextAndItsButtonResetsTheModule()
    {
        using (FormPartExample example = new FormPartExample())
        {
            example.Show();
            Click(Find<Button>(example, "button_ModuleDebug"));
            // The button opens the debug window as a separate form, which is found through
            // Application.OpenForms.
            DT_ModuleDebug debug = Application.OpenForms.OfType<DT_ModuleDebug>().Single();
            TextBox log = Find<TextBox>(debug, "textBox_Log");
            // Counts occurrences of "reset after" by splitting on it: n occurrences give n + 1
            // pieces.
            Func<int> resets = () => log.Text.Split(new[] { "reset after" }, StringSplitOptions.None).Length - 1;
            // Opening the window already logs one reset, and the debug button adds the second.
            Assert.Equal(1, WaitFor(resets, 1));
            Assert.StartsWith("module " + FormMain.MODULE_ID + ": reset after ", log.Text);
            Click(Find<Button>(debug, "button1"));
            Assert.Equal(2, WaitFor(resets, 2));
            // Streamed text lands in the log without any line feed characters.
            Assert.DoesNotContain("\n", log.Text);
            debug.Close();
            example.Close();
        }
    }
}
