using System;
using System.Windows.Forms;
using DeLib;
using DELIB_Module_Demo_x64;
using Xunit;
using static ProgramDriver;

/// <summary>The calibration forms, chosen in FormMain: the control form's flows and the signal view.</summary>
public class CalibrationTests
{
    /// <summary>How long a job of about 100 measuring ticks may take here.</summary>
    private const int SAMPLES_101 = 90000;

    [Fact]
    public void SelectShowsPt100ReadingsWithResistanceAndAveragedAnalogInputs()
    {
        // The key names only channel 1; StandInSettings.Channel looks up type.ch.what before
        // type.what, so no other channel gets this value from it.
        using (new ConnectedInputs("pt100.1.ohm = 138.5"))
        using (Running running = Start("Calibration (select)"))
        {
            CalibrationControl control = SubForm<CalibrationControl>(running.Main);
            CalibrationSignals signals = SubForm<CalibrationSignals>(running.Main);
            // Expected reading is 138.5 * 0.99 - 0.3 = 136.815, the same gain and offset the
            // adjust test expects for an uncalibrated Pt100 channel.
            float ohm = 138.5f * 0.99f - 0.3f;
            Assert.Equal(ohm + "Ohm", WaitFor(() => TextOf(signals, "label_ValueDiffN1"), ohm + "Ohm"));
            // The text box is compared with the driver's own channel 1 reading rounded to one
            // decimal, not with a fixed temperature.
            Assert.Equal(DeLibNET.DapiTempGet(FormMain.module.MS_handle, 1).ToString("#0.0"), TextOf(signals, "textBox_Value1"));
            Assert.Equal("°C", TextOf(signals, "label_Unit1"));
            // label_Name4 stays hidden in the Pt100 view, yet label_Name15 must be visible after
            // the switch to A/D, so the number of visible channels depends on the mode.
            Assert.False(Find<Label>(signals, "label_Name4").Visible);

            // FormMainTests pairs mode 64 with ± 10V; it is set on all 20 A/D channels, 0 to 19,
            // before the view switches.
            for (uint ch = 0; ch < 20; ch++) DeLibNET.DapiADSetMode(FormMain.module.MS_handle, ch, 64);
            Select(control, "comboBox_Mode", "A/D");
            // Channel 0 must read 2.5 V at three decimals, the same value the Analog Input sub
            // form shows in FormMainTests.
            Assert.Equal(2.5f.ToString("#0.000"), WaitFor(() => TextOf(signals, "textBox_Value0"), 2.5f.ToString("#0.000")));
            Assert.Equal("V", WaitFor(() => TextOf(signals, "label_Unit0"), "V"));
            Assert.True(Find<Label>(signals, "label_Name15").Visible);
            Assert.False(Find<Button>(signals, "button2").Visible);

            // Channel 1 is expected at 1.25 V only once the averaging label has changed to its
            // "Mittelwertbildung mit " text.
            Find<CheckBox>(signals, "checkBox_Mittelwertbildung1sec").Checked = true;
            WaitForTrue(() => TextOf(signals, "label_Mittelwertbildung1sec").StartsWith("Mittelwertbildung mit "));
            Assert.Equal(1.25f.ToString("#0.000"), TextOf(signals, "textBox_Value1"));

            // The debug channel is opened before the switch so WaitForDebug can look for a filter
            // line for each of the two A/D modules.
            uint debug = OpenDebug();
            Select(control, "comboBox_Mode", "A/D mix");
            WaitForDebug(debug, "A/D module 0: filter 0\nA/D module 1: filter 0\n");
        }
    }

    [Fact]
    public void AdjustDigitalToAnalogFlowSetsTheOutputsTheStatusLinesAskFor()
    {
        using (Running running = Start("Calibration (adjust)"))
        {
            // mode and unit are passed by reference to every call of output, so each call
            // overwrites them; only the returned float is checked.
            uint handle = FormMain.module.MS_handle, mode = 0, unit = 0;
            CalibrationControl control = SubForm<CalibrationControl>(running.Main);
            Func<uint, float> output = ch => DeLibNET.DapiDAGetValueModeUnit(handle, ch, ref mode, ref unit);
            Select(control, "comboBox_Mode", "D/A Abgleich");
            Assert.Equal("Start mit D/A Abgleich", WaitFor(() => TextOf(control, "button_Start"), "Start mit D/A Abgleich"));

            // After Start the status asks for exactly 9.9 V, with channel 0 at +9.9 and channel 7
            // at -9.9.
            Click(Find<Button>(control, "button_Start"));
            Assert.Equal("exakt 9,9 Volt einstellen", WaitFor(() => TextOf(control, "label_Status4"), "exakt 9,9 Volt einstellen"));
            Assert.Equal(9.9f, output(0));
            Assert.Equal(-9.9f, output(7));

            // Channels 0 to 3 get four distinct levels, 9.8 down to 9.5, and channels 4 to 7
            // repeat them, so a swapped or skipped channel fails the array comparison.
            Click(Find<Button>(control, "button_Links"));
            Assert.Equal("Alle D/A Wandler checken.", WaitFor(() => TextOf(control, "label_Status1"), "Alle D/A Wandler checken."));
            Assert.Equal(new[] { 9.8f, 9.7f, 9.6f, 9.5f, 9.8f, 9.7f, 9.6f, 9.5f }, new[] { output(0), output(1), output(2), output(3), output(4), output(5), output(6), output(7) });

            Click(Find<Button>(control, "button_Mitte"));
            Assert.Equal("Fertig !", WaitFor(() => TextOf(control, "label_Status4"), "Fertig !"));
        }
    }

    [Fact]
    public void AdjustAnalogInputFlowSetsOffsetAndGainModesAndRunsTheMinMaxMeasurement()
    {
        using (Running running = Start("Calibration (adjust)"))
        {
            uint handle = FormMain.module.MS_handle;
            CalibrationControl control = SubForm<CalibrationControl>(running.Main);
            CalibrationSignals signals = SubForm<CalibrationSignals>(running.Main);
            // Mode 64 is also the mode channel 15 must return to once its offset and gain step is
            // done.
            for (uint ch = 0; ch < 20; ch++) DeLibNET.DapiADSetMode(handle, ch, 64);
            Select(control, "comboBox_Mode", "A/D Abgleich");
            WaitForTrue(() => TextOf(control, "button_Start").StartsWith("Start mit A/D Abgleich"));
            Assert.Equal("V", WaitFor(() => TextOf(signals, "label_Unit0"), "V", 20000));
            // The area is moved to 17..20 and back before the button text is checked, so the
            // U-Mode text must come back after a page change.
            Select(control, "comboBox_ChannelArea", "Channel (17..20)");
            Serve(300);
            Select(control, "comboBox_ChannelArea", "Channel (1..16)");
            Assert.Equal("Start mit A/D Abgleich (U-Mode)", WaitFor(() => TextOf(control, "button_Start"), "Start mit A/D Abgleich (U-Mode)"));

            // Start puts channel 15, the last one on page 1..16, into mode 253 with unit "V
            // Abgleich"; Links must restore mode 64 and show 9.0000 V.
            Click(Find<Button>(control, "button_Start"));
            Assert.Equal(253u, WaitFor(() => DeLibNET.DapiADGetMode(handle, 15), 253u));
            Assert.Equal("V Abgleich", WaitFor(() => TextOf(signals, "label_Unit15"), "V Abgleich"));

            Click(Find<Button>(control, "button_Links"));
            Assert.Equal(64u, WaitFor(() => DeLibNET.DapiADGetMode(handle, 15), 64u));
            Assert.Equal(9f.ToString("#0.0000"), WaitFor(() => TextOf(signals, "textBox_Value15"), 9f.ToString("#0.0000")));

            // button_Links must turn disabled while the measurement runs and enabled again within
            // SAMPLES_101. The labels then report 100 Messungen after the '-', a 9.0000 V maximum
            // and a 0.0 % deviation.
            Click(Find<Button>(control, "button_Mitte"));
            Assert.False(WaitFor(() => Find<Button>(control, "button_Links").Enabled, false));
            Assert.True(WaitFor(() => Find<Button>(control, "button_Links").Enabled, true, SAMPLES_101));
            Assert.Equal("100 Messungen", TextOf(signals, "labelCalibrationStatus").Split('-')[1].Trim());
            Assert.Equal(9f.ToString("#0.0000") + "V", TextOf(signals, "label_ValueMax15"));
            Assert.Equal(0f.ToString("#0.0") + "%", TextOf(signals, "label_ValueDiffP15"));

            // The conversion time goes to labelStatus, a different label from the calibration
            // status.
            Click(Find<Button>(signals, "button_CalcMeasureTime"));
            WaitForTrue(() => TextOf(signals, "labelStatus").StartsWith("Wandlungsdauer aller Kanäle: "));

            Click(Find<Button>(control, "button_Links"));
            Assert.Equal("Fertig !", WaitFor(() => TextOf(control, "label_Status4"), "Fertig !"));
        }
    }

    [Fact]
    public void AdjustPt100FlowWaitsForEachResistanceAndWritesCorrectionsThatChangeTheReading()
    {
        // The channel-less key gives every channel 110 Ohm, which is 10 Ohm away from the 100 Ohm
        // the first point asks for.
        using (ConnectedInputs inputs = new ConnectedInputs("pt100.ohm = 110"))
        using (Running running = Start("Calibration (adjust)"))
        {
            uint handle = FormMain.module.MS_handle;
            CalibrationControl control = SubForm<CalibrationControl>(running.Main);
            CalibrationSignals signals = SubForm<CalibrationSignals>(running.Main);
            Assert.Equal("Ch 0+1", WaitFor(() => TextOf(control, "button_0"), "Ch 0+1"));
            Click(Find<Button>(control, "button_0"));
            Click(Find<Button>(control, "button_Start"));
            Assert.Equal("Weiter", WaitFor(() => TextOf(control, "button_Links"), "Weiter"));
            Click(Find<Button>(control, "button_Links"));
            // At 110 Ohm the flow must reject channel 0 and still ask for 100 Ohm after time is
            // served, rather than moving on.
            Assert.Equal("Kanal 0 ist nicht auf 100 Ohm", WaitFor(() => TextOf(control, "label_Status3"), "Kanal 0 ist nicht auf 100 Ohm"));
            Serve(300);
            Assert.Equal("Bitte 100 Ohm anlegen", TextOf(control, "label_Status4"));

            // At 100 Ohm the flow must reach the 300 Ohm point within SAMPLES_101, and channel 1's
            // read with 32768 added must then be 100 to two decimals.
            inputs.Change("pt100.ohm = 100");
            Assert.Equal("Bitte 300 Ohm anlegen", WaitFor(() => TextOf(control, "label_Status4"), "Bitte 300 Ohm anlegen", SAMPLES_101));
            Assert.Equal(100f, DeLibNET.DapiTempGet(handle, 1 | 32768), 2);
            // Mitte moves on to the 300 Ohm point, which is rejected again while 100 Ohm is still
            // connected.
            Click(Find<Button>(control, "button_Mitte"));
            Assert.Equal("Kanal 0 ist nicht auf 300 Ohm", WaitFor(() => TextOf(control, "label_Status3"), "Kanal 0 ist nicht auf 300 Ohm"));

            // Both calibrated channels must read 300, while channel 2, which is outside the pair,
            // still gives 300 * 0.99 - 0.3 = 296.7.
            inputs.Change("pt100.ohm = 300");
            Assert.Equal("Der Abgleich dieses Kanals ist fertig", WaitFor(() => TextOf(control, "label_Status4"), "Der Abgleich dieses Kanals ist fertig", SAMPLES_101));
            Assert.Equal(300f, DeLibNET.DapiTempGet(handle, 0 | 32768), 1);
            Assert.Equal(300f, DeLibNET.DapiTempGet(handle, 1 | 32768), 1);
            Assert.Equal(300f * 0.99f - 0.3f, DeLibNET.DapiTempGet(handle, 2 | 32768), 3);
            // These are the same zero writes the correction test below uses to restore its exact
            // starting reading.
            for (uint ch = 0; ch < 2; ch++)
            {
                DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, ch, 0);
                DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, ch, 0);
            }
        }
    }

    [Fact]
    public void Pt100CorrectionBytesSitAtFourPerChannelAndAWriteOutOfRangeFails()
    {
        using (FormMain main = new FormMain())
        {
            uint handle = FormMain.module.MS_handle;
            // Both starting readings are taken before any write, so channel 0 can be checked as
            // untouched and channel 1 as restored.
            float before0 = DeLibNET.DapiTempGet(handle, 0 | 32768), before1 = DeLibNET.DapiTempGet(handle, 1 | 32768);
            // An offset of 1000 adds 0.1, and a gain of 20000 doubles the distance from 100.
            // Starting at 110, the offset gives 110.1 and the gain then gives 100 + 10.1 * 2 =
            // 120.2.
            Assert.Equal(0u, DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, 1, 1000));
            Assert.Equal(before1 + 0.1f, DeLibNET.DapiTempGet(handle, 1 | 32768), 3);
            Assert.Equal(0u, DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, 1, 20000));
            Assert.Equal(100 + (before1 + 0.1f - 100) * 2, DeLibNET.DapiTempGet(handle, 1 | 32768), 3);
            // Channel 0 must be unchanged to the exact float, so channel 1's bytes don't overlap
            // it.
            Assert.Equal(before0, DeLibNET.DapiTempGet(handle, 0 | 32768));

            // Channel 64 is out of range, so the write returns 1 instead of 0 and leaves an error
            // for IsError to report.
            Assert.Equal(1u, DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, 64, 0));
            Assert.True(DELIB_UTILITIES.IsError());
            // Writing zero offset and gain restores the starting reading exactly, with no
            // tolerance.
            Assert.Equal(0u, DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, 1, 0));
            Assert.Equal(0u, DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, 1, 0));
            Assert.Equal(before1, DeLibNET.DapiTempGet(handle, 1 | 32768));
        }
    }
}
