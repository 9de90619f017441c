using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A log placed on a form: a headline, a clear button, an auto-scroll option and a read-only text
/// view. AddText and AddTextWithoutCR may be called from any thread.
/// </summary>
public class DT_Log
{
    public class Constructor
    {
        public Control formMain;
        public Point location;
        public bool autoScrollEnabled, autoScrollShow, clearLogShow, timeStampEnabled;
        public string headlineText = "";
        public int width = 400;
    }

    private const int HEIGHT = 290;

    private readonly TextBox textBox_Log;
    private readonly CheckBox checkBox_AutoScroll;
    private readonly bool timeStampEnabled;

    public DT_Log(Constructor constructor)
    {
        timeStampEnabled = constructor.timeStampEnabled;
        Point at = constructor.location;

        Label label_Headline = new Label { Text = constructor.headlineText, AutoSize = true };
        checkBox_AutoScroll = new CheckBox { Text = "Auto scroll", Checked = constructor.autoScrollEnabled, Visible = constructor.autoScrollShow, AutoSize = true };
        Button button_Clear = new Button { Text = "Clear", Visible = constructor.clearLogShow };
        textBox_Log = new TextBox { Name = "textBox_Log", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(constructor.width, HEIGHT) };
        button_Clear.Click += delegate { textBox_Log.Clear(); };

        DT_FormUtils.CreateControl(constructor.formMain, label_Headline, at);
        DT_FormUtils.CreateControl(constructor.formMain, checkBox_AutoScroll, new Point(at.X + 150, at.Y));
        DT_FormUtils.CreateControl(constructor.formMain, button_Clear, new Point(at.X + constructor.width - button_Clear.Width, at.Y - 3));
        DT_FormUtils.CreateControl(constructor.formMain, textBox_Log, new Point(at.X, at.Y + 22));
    }

    /// <summary>Appends a line, with the time in front when time stamps are on.</summary>
    public void AddText(string text)
    {
        AddTextWithoutCR((timeStampEnabled ? DateTime.Now.ToString("HH:mm:ss.fff ") : "") + text + Environment.NewLine);
    }

    /// <summary>Appends the text as it is.</summary>
    public void AddTextWithoutCR(string text)
    {
        DT_FormUtils.ThreadInvoke(textBox_Log, () =>
        {
            if (checkBox_AutoScroll.Checked)
                textBox_Log.AppendText(text);
            else
                textBox_Log.Text += text;
        });
    }
}
