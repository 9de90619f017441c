/*
 * Pairs a Windows Forms control with a parameterless Action, both kept in public fields.
 */
using System;
using System.Windows.Forms;

public class EventAction
{
    public Control control;
    public Action action;

    public EventAction(Control _control, Action _action)
    {
        this.control = _control;
        this.action = _action;
    }
}
