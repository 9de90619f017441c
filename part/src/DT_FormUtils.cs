using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Helpers the forms use to reach their controls from any thread, and to keep a combo box's items
/// parallel to a list of values.
/// </summary>
public static class DT_FormUtils
{
    /// <summary>
    /// Runs the action on the control's UI thread and returns when it is done. While neither the
    /// control nor a parent has a window handle yet, the action runs on the calling thread.
    /// </summary>
    public static void ThreadInvoke(Control control, Action action)
    {
        Control withHandle = control;
        while (withHandle != null && !withHandle.IsHandleCreated) withHandle = withHandle.Parent;
        if (withHandle != null && withHandle.InvokeRequired)
            withHandle.Invoke(action);
        else
            action();
    }

    /// <summary>Shows or hides the control.</summary>
    public static void SetControl(Control control, bool visible)
    {
        ThreadInvoke(control, () => control.Visible = visible);
    }

    public static void SetControl(Control control, string text)
    {
        ThreadInvoke(control, () => control.Text = text);
    }

    /// <summary>Enables or disables the control; the middle argument is not used.</summary>
    public static void SetControl(Control control, bool visible, bool enabled)
    {
        ThreadInvoke(control, () => control.Enabled = enabled);
    }

    /// <summary>The control of that name among all the children of parent, or null.</summary>
    public static Control GetElementByName(Control parent, string name)
    {
        Control[] found = parent.Controls.Find(name, true);
        return found.Length > 0 ? found[0] : null;
    }

    /// <summary>The selected index of a combo box, such as the page of a channel area combo.</summary>
    public static int GetControlVal(Control control)
    {
        int index = -1;
        ThreadInvoke(control, () => index = ((ComboBox)control).SelectedIndex);
        return index;
    }

    public static void CreateControl(Control parent, Control child, Point location)
    {
        child.Location = location;
        ThreadInvoke(parent, () => parent.Controls.Add(child));
    }

    public static void ControlAndList_Clear(ComboBox comboBox, ref List<uint> values)
    {
        values.Clear();
        ThreadInvoke(comboBox, () => comboBox.Items.Clear());
    }

    public static void ControlAndList_Add(ComboBox comboBox, string text, ref List<uint> values, uint value)
    {
        values.Add(value);
        ThreadInvoke(comboBox, () => comboBox.Items.Add(text));
    }

    /// <summary>Selects the entry that holds value; returns 0, or 1 with the selection unchanged
    /// when no entry holds it.</summary>
    public static uint ControlAndList_SetIndex(ComboBox comboBox, List<uint> values, uint value)
    {
        int index = values.IndexOf(value);
        if (index < 0) return 1;
        ThreadInvoke(comboBox, () => comboBox.SelectedIndex = index);
        return 0;
    }

    /// <summary>The value of the selected entry, 0 when nothing is selected.</summary>
    public static uint ControlAndList_GetIndex(ComboBox comboBox, List<uint> values)
    {
        int index = GetControlVal(comboBox);
        return index >= 0 && index < values.Count ? values[index] : 0;
    }

    public static string ControlAndList_GetIndexText(ComboBox comboBox)
    {
        string text = "";
        ThreadInvoke(comboBox, () => text = comboBox.SelectedIndex < 0 ? "" : comboBox.Items[comboBox.SelectedIndex].ToString());
        return text;
    }
}
