/*
 * Shows the twenty motor characteristic parameters of one stepper motor in text boxes and writes
 * edited ones back to the module. The constructor builds one label and text box per parameter
 * inside a scrolling panel, then calls ReadParameters. ReadParameters fills both the boxes and the
 * values array with what the get command returns. button_Write_Click compares each box with
 * values, sends the set command only for entries that parse and differ, and then reads all
 * parameters again. After a write, values and the boxes therefore show the module's current
 * answers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DIGITAL_DELIB_APP
{
    /// <summary>
    /// Lists the motor characteristic parameters of one stepper motor, one row each, and writes the
    /// values the user changed back to the module.
    /// </summary>
    public class FormStepperCharacteristics : Form
    {
        public const uint PARAMETER_COUNT = 20;
        private const uint DAPI_STEPPER_CMD_GET_MOTORCHARACTERISTIC = 0xC0000002;
        private const uint DAPI_STEPPER_CMD_SET_MOTORCHARACTERISTIC = 0xC0000001;

        private readonly uint handle;
        private readonly uint motor;
        /// <summary>
        /// Both arrays have PARAMETER_COUNT + 1 slots so that parameter numbers 1..20 index them
        /// directly; every loop starts at 1, so slot 0 is never used.
        /// </summary>
        private readonly TextBox[] arraytextBox_Values = new TextBox[PARAMETER_COUNT + 1];
        private readonly uint[] values = new uint[PARAMETER_COUNT + 1];

        public FormStepperCharacteristics(FormStepper formStepper, uint _handle, uint motorCount, uint _motor)
        {
            handle = _handle;
            motor = _motor;
            Text = "Motor characteristics (MTR " + (motor + 1) + " of " + motorCount + ")";
            StartPosition = FormStartPosition.Manual;
            // Places the window at the top-left corner of the stepper form's client area,
            // converted to screen coordinates; Manual start position is what makes Location take
            // effect.
            Location = formStepper.PointToScreen(Point.Empty);
            ClientSize = new Size(260, 400);

            Panel panel = new Panel { Location = new Point(0, 0), Size = new Size(260, 360), AutoScroll = true };
            for (uint par = 1; par <= PARAMETER_COUNT; par++)
            {
                // Rows are 25 px apart: parameter 1 sits at y = 5 and parameter 20 at 5 + 19 * 25
                // = 480. That is below the 360 px panel, so AutoScroll is what makes the lower
                // rows reachable.
                int y = 5 + (int)(par - 1) * 25;
                panel.Controls.Add(new Label { Text = "Parameter " + par, Location = new Point(5, y + 3), AutoSize = true });
                arraytextBox_Values[par] = new TextBox { Name = "textBox_Value" + par, Location = new Point(120, y), Width = 110 };
                panel.Controls.Add(arraytextBox_Values[par]);
            }
            Button button_Write = new Button { Name = "button_Write", Text = "Write", Location = new Point(5, 368) };
            Button button_Read = new Button { Name = "button_Read", Text = "Read", Location = new Point(90, 368) };
            button_Write.Click += button_Write_Click;
            button_Read.Click += delegate { ReadParameters(); };
            Controls.Add(panel);
            Controls.Add(button_Write);
            Controls.Add(button_Read);

            // Reading in the constructor fills the boxes and also sets the baseline in values that
            // button_Write_Click compares against.
            ReadParameters();
        }

        private void ReadParameters()
        {
            for (uint par = 1; par <= PARAMETER_COUNT; par++)
            {
                values[par] = DeLib.DeLibNET.DapiStepperCommand(handle, motor, DAPI_STEPPER_CMD_GET_MOTORCHARACTERISTIC, par, 0, 0, 0);
                arraytextBox_Values[par].Text = values[par].ToString();
            }
        }

        /// <summary>Writes each value that differs from the one read, then reads all back. Text that
        /// is no number is not written.</summary>
        private void button_Write_Click(object sender, EventArgs e)
        {
            uint value;
            for (uint par = 1; par <= PARAMETER_COUNT; par++)
            {
                // TryParse rejects empty text, negative numbers and anything above uint.MaxValue,
                // so those rows are skipped without a message. A value equal to the one last read
                // is not sent again.
                if (uint.TryParse(arraytextBox_Values[par].Text, out value) && value != values[par])
                    DeLib.DeLibNET.DapiStepperCommand(handle, motor, DAPI_STEPPER_CMD_SET_MOTORCHARACTERISTIC, par, value, 0, 0);
            }
            // The re-read replaces every box's text, including rows whose text did not parse, with
            // the module's value and refreshes the comparison baseline.
            ReadParameters();
        }
    }
}
