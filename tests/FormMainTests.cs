/*
 * Checks how FormMain chooses its sub forms and the helpers its forms share. It covers the entries
 * and order of the sub form combo and its live values, how channels are paged into combo entries,
 * combos that pair each entry with a value, and the one-time report of a driver error. The first
 * and last tests start the program or create FormMain to get a module handle; the two combo tests
 * use bare ComboBox objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProgramDriver;

public class FormMainTests
{
    [Fact]
    public void StartListsTheModulesIOTypesAndShowsTheChosenSubFormWithLiveValues()
    {
        using (Running running = Start("Digital Input Counter"))
        {
            FormMain main = running.Main;
            ComboBox combo = Find<ComboBox>(main, "comboBox_SubForm");
            // The whole sequence is compared, so adding or reordering any of the fourteen entries
            // fails the test.
            Assert.Equal(new[] { "Digital Input Counter", "PT 100", "Analog Output", "Analog Input", "Digital Input Counter 48Bit",
                "PWM", "Pulse Generator", "Digital Input", "Digital Output", "Digital Output with Timer", "Stepper",
                "Watchdog", "Calibration (select)", "Calibration (adjust)" }, combo.Items.Cast<object>().Select(o => o.ToString()));

            Select(main, "comboBox_SubForm", "Analog Input");
            TextBox value = Find<TextBox>(SubForm<FormAnalogIn_AD_PT100>(main), "textBox_Value0");
            Assert.Equal(2.5f.ToString("#0.000"), WaitFor(() => value.Text, 2.5f.ToString("#0.000")));

            // Digital Output has no sub form, so the previous Analog Input form must be removed
            // and the log must report the gap.
            Select(main, "comboBox_SubForm", "Digital Output");
            Assert.Empty(Find<Panel>(main, "panel_SubForm").Controls);
            Assert.Contains("No sub form for Digital Output", LogText(main));
        }
    }

    [Fact]
    public void ChannelAreaComboPagesTheChannels()
    {
        ComboBox combo = new ComboBox();
        // Nine channels at eight per page give two entries with 1-based ranges, and the combo is
        // enabled because there is more than one page.
        FormConfigIONamesUtils.FillComboBoxWithChannelNames(combo, 9, 8);
        Assert.Equal(new[] { "Channel (1..8)", "Channel (9..9)" }, combo.Items.Cast<object>().Select(o => o.ToString()));
        Assert.True(combo.Enabled);

        uint start = 0, end = 0;
        // The second page gives start 8 and end 9: the zero-based index of channel 9, with end one
        // past it.
        combo.SelectedIndex = 1;
        FormConfigIONamesUtils.GetLoopValuesFromComboBox(combo, 9, 8, ref start, ref end);
        Assert.Equal(new uint[] { 8, 9 }, new[] { start, end });

        // Eight channels fit on one page, which leaves a single entry and a disabled combo.
        FormConfigIONamesUtils.FillComboBoxWithChannelNames(combo, 8, 8);
        Assert.Equal(new[] { "Channel (1..8)" }, combo.Items.Cast<object>().Select(o => o.ToString()));
        Assert.False(combo.Enabled);
    }

    [Fact]
    public void ComboValueListKeepsTheSelectionForAValueItLacks()
    {
        ComboBox combo = new ComboBox();
        List<uint> values = new List<uint>();
        Assert.Equal(0u, DT_FormUtils.ControlAndList_GetIndex(combo, values));
        DT_FormUtils.ControlAndList_Add(combo, "± 10V", ref values, 64);
        DT_FormUtils.ControlAndList_Add(combo, "0-10V", ref values, 0);
        // SetIndex returns 0 for a listed value; value 0 selects the second entry, 0-10V.
        Assert.Equal(0u, DT_FormUtils.ControlAndList_SetIndex(combo, values, 0));

        // Value 132 is not listed, so SetIndex returns nonzero and the selection stays on 0-10V;
        // GetIndex then returns that entry's value 0, not its index.
        Assert.NotEqual(0u, DT_FormUtils.ControlAndList_SetIndex(combo, values, 132));
        Assert.Equal(1, combo.SelectedIndex);
        Assert.Equal(0u, DT_FormUtils.ControlAndList_GetIndex(combo, values));
        Assert.Equal("0-10V", DT_FormUtils.ControlAndList_GetIndexText(combo));
    }

    [Fact]
    public void IsErrorLogReportsADriverErrorOnce()
    {
        using (FormMain main = new FormMain())
        {
            List<string> logged = new List<string>();
            // MS_io_config.AD as a channel number is one past the last A/D channel, and the logged
            // message must name channel 20.
            DeLib.DeLibNET.DapiADGetMode(FormMain.module.MS_handle, FormMain.module.MS_io_config.AD);
            Assert.True(DELIB_UTILITIES.IsErrorLog(logged.Add));
            Assert.Contains("channel 20", Assert.Single(logged));
            // The second call finds no error left, so each driver error is logged only once.
            Assert.False(DELIB_UTILITIES.IsErrorLog(logged.Add));
        }
    }
}
