/*
 * A label that acts as an on/off switch: setting Checked to a new value swaps the label image
 * between the on and off resources and then raises CheckedChanged, while setting the same value
 * again does nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DT_DCU.Properties;

public class DT_Switch : Label
{
  private EventHandler _checkedChanged;

  public event EventHandler CheckedChanged
  {
    // Adding and removing handlers locks on the instance, so subscriptions can change from several
    // threads.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add
    {
      _checkedChanged += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove
    {
      _checkedChanged -= value;
    }
  }

    protected override void Dispose(bool disposing) {

        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Starts on the off image, which matches the initial _checked value of false.
    /// </summary>
    private void InitializeComponent() {
        this.SuspendLayout();
        this.Image  = global::DT_DCU.Properties.Resources.DT_Switch_off;
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private bool _checked = false;

    public DT_Switch()
    {
        InitializeComponent();
    }

    public bool Checked
    {
        get
        {
            return _checked;
        }
        set
        {
            if (value != _checked)
            {
                _checked = value;
                OnCheckedChanged(EventArgs.Empty);
            }
        }
    }

    protected virtual void OnCheckedChanged(EventArgs e)
    {
        if (Checked)
        {
            this.Image = global::DT_DCU.Properties.Resources.DT_Switch_on;
        }
        else
        {
            this.Image = global::DT_DCU.Properties.Resources.DT_Switch_off; 
        }
            

        // Handlers run after the image swap, so they already see the new picture.
        if (_checkedChanged != null)
            _checkedChanged(this, e);
    }
}
