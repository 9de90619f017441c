/*
 * Drives each sub form that FormMain offers. Start shows FormMain with a combo entry chosen and
 * waits until its sub forms have no queued actions. Each test then works the form's controls and
 * checks the outcome on the module through DeLibNET getters, on the form's text boxes, or on text
 * read from a debug channel. Most checks poll with WaitFor, because the form reacts only when the
 * main loop ticks it. Runs wrapped in ConnectedInputs create it before Start, so the extra
 * settings lines are already in the file when FormMain opens the module.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DeLib;
using DIGITAL_DELIB_APP;
using Xunit;
using static ProgramDriver;

/// <summary>Each sub form's job, chosen in FormMain's combo and ticked by its main loop.</summary>
public class SubFormTests
{
    /// <summary>
    /// Returns the item texts in list order, so a whole list can be compared with one Equal.
    /// </summary>
    private static string[] Items(ComboBox combo)
    {
        return combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    [Fact]
    public void AnalogInputShowsTheInputsAndSendsRangeAreaAndFilter()
    {
        // Starts on another entry so that the channel modes below are set before the Analog Input
        // form is built and reads them.
        using (Running running = Start("Digital Input Counter"))
        {
            FormMain main = running.Main;
            // The debug channel is opened before any action, so DebugText later returns only what
            // the module wrote from here on.
            uint handle = FormMain.module.MS_handle, debug = OpenDebug();
            // Every channel from 0 to 19 gets mode 65, so any channel that later reads another
            // mode was written by the form.
            for (uint ch = 0; ch < 20; ch++) DeLibNET.DapiADSetMode(handle, ch, 65);
            Select(main, "comboBox_SubForm", "Analog Input");
            FormAnalogIn_AD_PT100 form = SubForm<FormAnalogIn_AD_PT100>(main);
            // The expected text goes through ToString with the form's three-decimal format, so it
            // follows the current culture's decimal separator just as the form's output does.
            Assert.Equal(2.5f.ToString("#0.000"), WaitFor(() => TextOf(form, "textBox_Value0"), 2.5f.ToString("#0.000")));
            Assert.Equal("V", TextOf(form, "label_Unit0"));
            Assert.Equal(new[] { "± 10V", "± 5V", "± 2.5V", "0-10V", "0-5V", "0-2.5V", "0-20mA", "4-20mA", "0-24mA", "0-50mA", "U Testmode", "I Testmode" },
                Items(Find<ComboBox>(form, "comboBox_Mode")));
            // Channel 0 no longer reads 65, which shows that building the form wrote its own mode.
            Assert.Equal(64u, DeLibNET.DapiADGetMode(handle, 0));

            Select(form, "comboBox_Mode", "4-20mA");
            Assert.Equal(12f.ToString("#0.000"), WaitFor(() => TextOf(form, "textBox_Value1"), 12f.ToString("#0.000")));
            Assert.Equal("mA", TextOf(form, "label_Unit1"));
            // The mode choice reaches channel 15 but leaves channel 16 at 65, so channel 16 lies
            // outside the area the choice applies to.
            Assert.Equal(129u, DeLibNET.DapiADGetMode(handle, 15));
            Assert.Equal(65u, DeLibNET.DapiADGetMode(handle, 16));

            Select(form, "comboBox_Filter", "3");
            // The filter choice can only be seen as text on the debug channel.
            WaitForDebug(debug, "A/D module 0: filter 3");

            // Switching to the last area relabels the first row as CH 17 but writes no mode:
            // channel 16 still reads 65.
            Select(form, "comboBox_ChannelArea", "Channel (17..20)");
            Assert.Equal("CH 17", WaitFor(() => TextOf(form, "label_Name0"), "CH 17"));
            Assert.Equal(65u, DeLibNET.DapiADGetMode(handle, 16));
            // This area has four channels, so the fifth row hides while the fourth stays visible.
            Assert.True(WaitFor(() => !Find<TextBox>(form, "textBox_Value4").Visible, true));
            Assert.True(Find<TextBox>(form, "textBox_Value3").Visible);
            // The mode combo is refilled from the new area and shows ± 5V.
            Assert.Equal("± 5V", WaitFor(() => TextOf(form, "comboBox_Mode"), "± 5V"));
        }
    }

    [Fact]
    public void Pt100ShowsDegreesFromTheResistanceOnEachInput()
    {
        // Adds a resistance for PT100 input 2, an offset error of 0 and a gain error of 1 to the
        // default settings.
        using (new ConnectedInputs("pt100.2.ohm = 138.5\npt100.offset_error = 0\npt100.gain_error = 1"))
        using (Running running = Start("PT 100"))
        {
            FormMain main = running.Main;
            FormAnalogIn_AD_PT100 form = SubForm<FormAnalogIn_AD_PT100>(main);
            // Input 2 shows 100.0 in the one-decimal format, while input 0 takes its value from
            // the default settings.
            Assert.Equal(100f.ToString("#0.0"), WaitFor(() => TextOf(form, "textBox_Value2"), 100f.ToString("#0.0")));
            Assert.Equal(25.7f.ToString("#0.0"), TextOf(form, "textBox_Value0"));
            Assert.Equal("°C", TextOf(form, "label_Unit3"));
            // The PT100 view shows no fifth row.
            Assert.False(Find<TextBox>(form, "textBox_Value4").Visible);
        }
    }

    [Fact]
    public void AnalogOutputSendsValuesRangesAndEepromCommands()
    {
        using (Running running = Start("Analog Output"))
        {
            FormMain main = running.Main;
            uint handle = FormMain.module.MS_handle, mode = 0, unit = 0;
            FormAnalogOut form = SubForm<FormAnalogOut>(main);
            Func<uint, float> value = ch => DeLibNET.DapiDAGetValueModeUnit(handle, ch, ref mode, ref unit);
            // Channel 7 is set to mode 0 first, so the 64 that follows can only come from the
            // default button.
            DeLibNET.DapiDASetMode(handle, 7, 0);
            Click(Find<Button>(form, "button_default"));
            Assert.Equal(64u, WaitFor(() => DeLibNET.DapiDAGetMode(handle, 7), 64u));
            // Lets the form finish what the button queued before the range list is read.
            Serve(300);
            Assert.Equal(new[] { "± 10V", "± 5V", "± 2.5V", "0-10V", "0-5V", "0-2.5V" }, Items(Find<ComboBox>(form, "comboBox_da_range_ch0")));

            // Each partial entry is served for 300 ms, as typing would leave it. Only "-3" parses
            // as a number, and channel 0 ends at -3.
            foreach (string text in new[] { "", "-", "-3" }) { Find<TextBox>(form, "textBox_Value0").Text = text; Serve(300); }
            Assert.Equal(-3f, WaitFor(() => value(0), -3f));
            Find<TextBox>(form, "textBox_Value0").Text = "5";
            Assert.Equal(5f, WaitFor(() => value(0), 5f));
            // unit holds what the last poll of value(0) wrote through its ref argument.
            Assert.Equal(1u, unit);
            // The readback box shows the value read back from the module, here the whole number 5.
            Assert.Equal("5", WaitFor(() => TextOf(form, "textBox_Readback0"), "5"));
            Assert.Equal("V", TextOf(form, "label_Unit0"));

            // A per-channel range combo writes only its own channel, here mode 1 on channel 1.
            Select(form, "comboBox_da_range_ch1", "0-5V");
            Assert.Equal(1u, WaitFor(() => DeLibNET.DapiDAGetMode(handle, 1), 1u));
            // The general mode combo is applied by button1. Afterwards channel 7 reads mode 2 and
            // channel 0 reads 2.5.
            Select(form, "comboBox_Mode", "0-2.5V");
            Click(Find<Button>(form, "button1"));
            Assert.Equal(2u, WaitFor(() => DeLibNET.DapiDAGetMode(handle, 7), 2u));
            Assert.Equal(2.5f, WaitFor(() => value(0), 2.5f));

            // The test button puts 2 on channel 1.
            Click(Find<Button>(form, "button_test_da"));
            Assert.Equal(2f, WaitFor(() => value(1), 2f));
            // EEPROM round trip: save while channel 1 holds 2, overwrite it with 1, then load and
            // expect 2 again in both the module and the text box.
            Click(Find<Button>(form, "button_eeeprom_save"));
            Serve(300);
            Find<TextBox>(form, "textBox_Value1").Text = "1";
            Assert.Equal(1f, WaitFor(() => value(1), 1f));
            Click(Find<Button>(form, "button_eeeprom_load"));
            Assert.Equal(2f, WaitFor(() => value(1), 2f));
            Assert.Equal("2", WaitFor(() => TextOf(form, "textBox_Value1"), "2"));

            // Disabling the outputs sets channel 0 to mode 256 and its readback to 0. The default
            // button then brings back mode 64 and the ± 10V range.
            Click(Find<Button>(form, "button_disable_out"));
            Assert.Equal(256u, WaitFor(() => DeLibNET.DapiDAGetMode(handle, 0), 256u));
            Assert.Equal("0", WaitFor(() => TextOf(form, "textBox_Readback0"), "0"));
            Click(Find<Button>(form, "button_default"));
            Assert.Equal(64u, WaitFor(() => DeLibNET.DapiDAGetMode(handle, 0), 64u));
            Assert.Equal("± 10V", WaitFor(() => TextOf(form, "comboBox_da_range_ch0"), "± 10V"));
        }
    }

    [Fact]
    public void DigitalInputCounterCountsLatchesAndResets()
    {
        using (Running running = Start("Digital Input Counter"))
        {
            FormMain main = running.Main;
            FormDICounter form = SubForm<FormDICounter>(main);
            Func<string, uint> count = name => uint.Parse(TextOf(form, name));
            // Waits for a first count above zero and records it. If none comes within the wait,
            // first stays 0 and the wait on the next line fails.
            uint first = WaitFor(() => count("textBox_Value0") > 0, true) ? count("textBox_Value0") : 0;
            // The counter keeps rising on its own input.
            WaitForTrue(() => count("textBox_Value0") > first);

            // A latch copies the counter into the readback, which can't be below the first sample.
            // The live count keeps rising past it.
            Click(Find<Button>(form, "button_latch_counter"));
            WaitForTrue(() => count("textBox_Readback0") >= first);
            uint latched = count("textBox_Readback0");
            WaitForTrue(() => count("textBox_Value0") > latched);

            // Latching with reset gives a higher readback, and the live count then drops below it
            // because the counter starts over.
            Click(Find<Button>(form, "button_latch_counter_with_reset"));
            WaitForTrue(() => count("textBox_Readback0") > latched);
            latched = count("textBox_Readback0");
            WaitForTrue(() => count("textBox_Value0") < latched);

            // With read-with-reset checked, the shown count stays small: between 1 and 400 after
            // 400 ms.
            Find<CheckBox>(form, "checkbox_read_with_reset").Checked = true;
            Serve(400);
            Assert.InRange(count("textBox_Value0"), 1u, 400u);
        }
        // In a second run with a feature word added to the settings, values still arrive, but the
        // latch leaves the readback at 0.
        using (new ConnectedInputs("sw_feature_1 = 0x00040100"))
        using (Running running = Start("Digital Input Counter"))
        {
            FormMain main = running.Main;
            FormDICounter form = SubForm<FormDICounter>(main);
            Click(Find<Button>(form, "button_latch_counter"));
            WaitForTrue(() => TextOf(form, "textBox_Value0") != "");
            Serve(300);
            Assert.Equal("0", TextOf(form, "textBox_Readback0"));
        }
    }

    [Fact]
    public void Counter48SendsTheModeWordAndShowsValuesInItsFormat()
    {
        using (Running running = Start("Digital Input Counter 48Bit"))
        {
            FormMain main = running.Main;
            uint handle = FormMain.module.MS_handle, debug = OpenDebug();
            FormDICounter48Bit form = SubForm<FormDICounter48Bit>(main);
            // Frequency measurement writes this mode word, checked on channel 7, and the first
            // value reads 2000 Hz.
            Select(form, "comboBox_Mode", "Frequency measurement");
            Assert.Equal(14u | 0x20 | 0xA00, WaitFor(() => DeLibNET.DapiCnt48ModeGet(handle, 7), 14u | 0x20 | 0xA00));
            Assert.Equal("2000", WaitFor(() => TextOf(form, "textBox_Value0"), "2000"));
            Assert.Equal("Hz", TextOf(form, "label_unit_ch0"));

            // The edge mode and the 1 us filter together give 0x400 on channel 0.
            Select(form, "comboBox_Mode", "Read on rising edge");
            Select(form, "comboBox_Filter", "1 us");
            Assert.Equal(0x400u, WaitFor(() => DeLibNET.DapiCnt48ModeGet(handle, 0), 0x400u));
            // In counting mode the value box is hexadecimal, so it is parsed in base 16.
            Func<uint> count = () => Convert.ToUInt32(TextOf(form, "textBox_Value0"), 16);
            WaitForTrue(() => count() > 2000);
            // Reset brings the count back below 1000.
            Click(Find<Button>(form, "button_reset"));
            WaitForTrue(() => count() < 1000);

            // The latched column is parsed as decimal, and after latching channel 0 reads mode 3.
            Click(Find<Button>(form, "button_latch_cnt"));
            WaitForTrue(() => TextOf(form, "textBox_ValueLatched0") != "");
            Assert.True(uint.Parse(TextOf(form, "textBox_ValueLatched0")) > 0);
            Assert.Equal(3u, DeLibNET.DapiCnt48ModeGet(handle, 0));

            // The EEPROM write shows up on the debug channel. The loops after it write zero offset
            // and gain corrections to channels 0 to 3.
            Click(Find<Button>(form, "button_write_eeprom"));
            WaitForDebug(debug, "EEPROM 15: 0");
            for (uint ch = 0; ch < 4; ch++) DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, ch, 0);
            for (uint ch = 0; ch < 4; ch++) DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, ch, 0);
        }
        // With sixteen channels and a duty of 20 configured, the second area exists. PWM
        // measurement shows 20 % there, and counting and reset work as they do in the first area.
        using (new ConnectedInputs("count.cnt48 = 16\ncnt48.duty = 20"))
        using (Running running = Start("Digital Input Counter 48Bit"))
        {
            FormDICounter48Bit form = SubForm<FormDICounter48Bit>(running.Main);
            Select(form, "comboBox_ChannelArea", "Channel (9..16)");
            Select(form, "comboBox_Mode", "PWM measurement");
            Assert.Equal("20", WaitFor(() => TextOf(form, "textBox_Value0"), "20"));
            Assert.Equal("%", TextOf(form, "label_unit_ch0"));

            Select(form, "comboBox_Mode", "Read on rising edge");
            Func<uint> count = () => Convert.ToUInt32(TextOf(form, "textBox_Value0"), 16);
            WaitForTrue(() => count() > 2000);
            Click(Find<Button>(form, "button_reset"));
            WaitForTrue(() => count() < 1000);
        }
    }

    [Fact]
    public void PwmOutputSendsDutyAndFrequencyAndSelectsTheFrequencyTheModuleReturns()
    {
        using (Running running = Start("PWM"))
        {
            FormMain main = running.Main;
            uint debug = OpenDebug();
            FormPWMOut form = SubForm<FormPWMOut>(main);
            // Each duty text is sent as soon as it changes, and the debug channel echoes the
            // channel and the percentage.
            Find<TextBox>(form, "textBox_Value1").Text = "40";
            WaitForDebug(debug, "PWM ch 1: duty 40 %");
            // 12.5 is written with the culture's separator so the form can parse it, and the
            // expected debug text formats it the same way.
            Find<TextBox>(form, "textBox_Value2").Text = 12.5f.ToString();
            WaitForDebug(debug, "PWM ch 2: duty " + 12.5f + " %");
            Select(form, "comboBox_pwm_frequency", "100Hz");
            WaitForDebug(debug, "PWM block 0: frequency 100 Hz");

            // Save at 100Hz, move to 250Hz, then load: the combo selects the frequency the module
            // returns, 100Hz. The default button then gives 10Hz.
            Click(Find<Button>(form, "button_eeeprom_save"));
            Serve(300);
            Select(form, "comboBox_pwm_frequency", "250Hz");
            WaitForDebug(debug, "PWM block 0: frequency 250 Hz");
            Click(Find<Button>(form, "button_eeeprom_load"));
            Assert.Equal("100Hz", WaitFor(() => TextOf(form, "comboBox_pwm_frequency"), "100Hz"));
            Click(Find<Button>(form, "button_default"));
            Assert.Equal("10Hz", WaitFor(() => TextOf(form, "comboBox_pwm_frequency"), "10Hz"));
        }
    }

    [Fact]
    public void PulseGeneratorSendsPulsesAndShowsTheFrequency()
    {
        using (Running running = Start("Pulse Generator"))
        {
            FormMain main = running.Main;
            uint debug = OpenDebug();
            FormPulseGenerator form = SubForm<FormPulseGenerator>(main);
            // 500 ns low plus 500 ns high makes a 1000 ns period, which the label shows as 1 MHz.
            Find<TextBox>(form, "textBox_NoOfPulses0").Text = "10";
            Find<TextBox>(form, "textBox_ValueLow0").Text = "500";
            Find<TextBox>(form, "textBox_ValueHigh0").Text = "500";
            Click(Find<Button>(form, "button_Go0"));
            WaitForDebug(debug, "PULSEGEN ch 0: mode 0, 10 pulses, low 500 ns, high 500 ns");
            Assert.Equal("1 MHz", WaitFor(() => TextOf(form, "label_Frequency0"), "1 MHz"));
            // A low time of 0 is sent as 10 ns.
            Find<TextBox>(form, "textBox_ValueLow0").Text = "0";
            Click(Find<Button>(form, "button_Go0"));
            WaitForDebug(debug, "10 pulses, low 10 ns, high 500 ns");

            // Unparsable low text still sends pulses, with the low time shown below, and the
            // frequency label falls to 0 KHz.
            Find<TextBox>(form, "textBox_ValueLow0").Text = "x";
            Click(Find<Button>(form, "button_Go0"));
            WaitForDebug(debug, "10 pulses, low 4294967290 ns, high 500 ns");
            Assert.Equal("0 KHz", WaitFor(() => TextOf(form, "label_Frequency0"), "0 KHz"));
        }
    }

    [Fact]
    public void StepperRunsStopsAndGoesToPositionsAndReference()
    {
        using (Running running = Start("Stepper"))
        {
            FormMain main = running.Main;
            FormStepper form = SubForm<FormStepper>(main);
            Func<string, bool> box = name => Find<CheckBox>(form, name).Checked;
            // An empty position box counts as 0.
            Func<int> position = () => TextOf(form, "tb_act_pos") == "" ? 0 : int.Parse(TextOf(form, "tb_act_pos"));
            // The status labels are filled from the module before any command is sent.
            Assert.Equal("41 °C", WaitFor(() => TextOf(form, "label_temp"), "41 °C"));
            Assert.Equal("24 Volt", TextOf(form, "label_mot_volt"));
            // Two direction changes leave the speed at 0 Hz.
            Click(Find<Button>(form, "button_ch_dir"));
            Click(Find<Button>(form, "button_ch_dir"));
            Assert.Equal("Speed = 0 Hz", WaitFor(() => TextOf(form, "tb_speed_test"), "Speed = 0 Hz"));

            // Going to 800 ends at 800, shows the target, and clears the position-active box once
            // the target is reached.
            Click(Find<Button>(form, "button_Go800"));
            Assert.Equal(800, WaitFor(position, 800));
            Assert.Equal("Position = 800", TextOf(form, "tb_go_pos"));
            Assert.False(WaitFor(() => box("chb_get_pos_act"), false));
            // A relative move of -50 from 800 ends at 750.
            Click(Find<Button>(form, "button_gorel_min_50"));
            Assert.Equal(750, WaitFor(position, 750));

            // Setting 1000 Hz starts a run: the position climbs past 800 and the motor-current box
            // gets checked.
            Click(Find<Button>(form, "button_set_1000"));
            WaitForTrue(() => position() > 800);
            Assert.Equal("Speed = 1000 Hz", TextOf(form, "tb_speed_test"));
            Assert.True(WaitFor(() => box("chb_motor_cur"), true));
            // Changing direction while running flips the sign of the speed, and the position
            // starts falling.
            Click(Find<Button>(form, "button_ch_dir"));
            Assert.Equal("Speed = -1000 Hz", WaitFor(() => TextOf(form, "tb_speed_test"), "Speed = -1000 Hz"));
            int turned = position();
            WaitForTrue(() => position() < turned);
            // Stop drops the speed to 0 and switches to hold current. The position then stays put
            // for 300 ms.
            Click(Find<Button>(form, "button_stop_mot"));
            Assert.Equal("Speed = 0 Hz", WaitFor(() => TextOf(form, "tb_speed_test"), "Speed = 0 Hz"));
            Assert.True(WaitFor(() => box("chb_hold_cur"), true));
            int stopped = position();
            Serve(300);
            Assert.Equal(stopped, position());

            // A reference run to the left ends on reference switch 0 with position 0 and the
            // reference-active box cleared.
            Click(Find<Button>(form, "button_Goref_left"));
            Assert.True(WaitFor(() => box("chb_ref_sw_0"), true));
            Assert.Equal(0, position());
            Assert.False(WaitFor(() => box("chb_get_ref_act"), false));
        }
    }

    [Fact]
    public void StepperCharacteristicsListsAndWritesTheMotorParameters()
    {
        using (Running running = Start("Stepper"))
        {
            FormMain main = running.Main;
            FormStepper form = SubForm<FormStepper>(main);
            // The button opens the characteristics window as its own form, which is found through
            // Application.OpenForms and disposed by the using block.
            Click(Find<Button>(form, "button_change_mot_char"));
            using (FormStepperCharacteristics characteristics = Application.OpenForms.OfType<FormStepperCharacteristics>().Single())
            {
                Assert.Equal("1", TextOf(characteristics, "textBox_Value17"));
                // Writing 123 into row 5 and clicking Write sends it, and the command below reads
                // parameter 5 back from the module.
                Find<TextBox>(characteristics, "textBox_Value5").Text = "123";
                Click(Find<Button>(characteristics, "button_Write"));
                Assert.Equal(123u, DeLibNET.DapiStepperCommand(FormMain.module.MS_handle, 0, 0xC0000002, 5, 0, 0, 0));
                Assert.Equal("123", TextOf(characteristics, "textBox_Value5"));
                characteristics.Close();
            }
        }
    }

    [Fact]
    public void WatchdogEnablesRetriggersTimesOutAndRetriggersItself()
    {
        // A 300 ms timeout in the settings lets the watchdog run out within the polling time.
        using (new ConnectedInputs("watchdog.timeout_ms = 300"))
        using (Running running = Start("Watchdog"))
        {
            FormMain main = running.Main;
            FormWatchdog form = SubForm<FormWatchdog>(main);
            Click(Find<Button>(form, "button_wd_enable"));
            Assert.Equal("1", WaitFor(() => TextOf(form, "tb_status"), "1"));
            Assert.Equal("300", TextOf(form, "tb_timeout"));
            // Records the relay counter before the timeout; the timeout then sets status 2 and
            // raises the counter by one.
            uint relays = uint.Parse(TextOf(form, "tb_rel_counter"));
            Assert.Equal("2", WaitFor(() => TextOf(form, "tb_status"), "2"));
            Assert.Equal((relays + 1).ToString(), WaitFor(() => TextOf(form, "tb_rel_counter"), (relays + 1).ToString()));

            // Retriggering returns the status to 1 and counts one retrigger.
            Click(Find<Button>(form, "button_wd_retrigger"));
            Assert.Equal("1", WaitFor(() => TextOf(form, "tb_status"), "1"));
            Assert.Equal("1", WaitFor(() => TextOf(form, "tb_retr_counter"), "1"));

            // Auto-retrigger every 100 ms disables the enable button and keeps the status at 1 for
            // a full 1000 ms, with the watchdog counter below the 300 ms timeout.
            Find<TextBox>(form, "tb_auto_retr_interval").Text = "100";
            Find<CheckBox>(form, "chb_auto_retr").Checked = true;
            Assert.False(WaitFor(() => Find<Button>(form, "button_wd_enable").Enabled, false));
            Serve(1000);
            Assert.Equal("1", TextOf(form, "tb_status"));
            Assert.InRange(uint.Parse(TextOf(form, "tb_watchdog_counter")), 0u, 299u);

            // Auto-retrigger is turned off before the watchdog is disabled, and the status then
            // goes to 0.
            Find<CheckBox>(form, "chb_auto_retr").Checked = false;
            Click(Find<Button>(form, "button_wd_disable"));
            Assert.Equal("0", WaitFor(() => TextOf(form, "tb_status"), "0"));
        }
    }
}
