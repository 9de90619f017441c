/*
 * A user control that fills a group box with five rows, each holding a Label and a DT_Switch at
 * the same position, and shows only one control of each pair according to StyleMode: INSTALLER
 * shows the labels and PROGRESS shows the switches. The constructor first builds the designer
 * controls, then the rows, and then applies the current mode once, because the StyleMode setter
 * reacts only to a change. Items holds a list of strings, but changing it has no effect on the
 * rows.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

public class DtInstaller : UserControl
{
    /// <summary>
    /// Designer
    /// </summary>
    #region
    #region "Properties"

    private class VSDesigner
    {
        /// <summary>
        /// Groups StyleMode under this category in the designer's property grid.
        /// </summary>
        public const string CONTROL_CATEGORY_NAME = "DELIB Control";
    }

    private const int ROW_COUNT = 5;

    [Browsable(true), 
     ListBindable(true), 
     DefaultValue("All"), 
     Description("Direction panel collapses. 0-none, 1-up, 2-right, 3-down, 4-left, 5-all")]
    public List<string> Items
    {
        get
        {
            return _Items;
        }
        set
        {
            // Compares references, so assigning a different list that holds the same strings still
            // calls the hook, while editing the current list in place does not.
            if (_Items != value)
            {
                _Items = value;
                OnItemsChanged(EventArgs.Empty);
            }
        }
    }

    protected virtual void OnItemsChanged(EventArgs e)
    {
    }
    #endregion

    #region "Events"
    public event EventHandler StyleModeChanged;

    protected virtual void OnStyleModeChanged(EventArgs e)
    {
        // Subscribers are notified before the visibility is switched.
        if (StyleModeChanged != null)
            StyleModeChanged(this, e);

        switch (this.StyleMode)
        {
            case StyleModes.PROGRESS:
                checkboxes.ForEach(delegate(DT_Switch checkbox)
                { checkbox.Visible = true; });
                labelLeft.ForEach(delegate(Label label)
                { label.Visible = false; });
                break;
            case StyleModes.INSTALLER:
                checkboxes.ForEach(delegate(DT_Switch checkbox)
                { checkbox.Visible = false; });
                labelLeft.ForEach(delegate(Label label) 
                { label.Visible = true; });
                break;
            default:
                break;
        }
    }
    
    #endregion
    #endregion

    private const int HEIGHT = 35;
    private const int WIDTH = 130;

    private StyleModes _StyleMode = StyleModes.INSTALLER;

    public enum StyleModes
    {
        PROGRESS,
        INSTALLER
    }

    [
    Category(VSDesigner.CONTROL_CATEGORY_NAME),
    DefaultValue(StyleModes.INSTALLER),
    Description("Welcher Art Modus..")]
    public StyleModes StyleMode
    {
        get
        {
            return _StyleMode;
        }
        set
        {
            if (_StyleMode != value)
            {
                _StyleMode = value;
                OnStyleModeChanged(EventArgs.Empty);
            }
        }

    }
    private IContainer components = null;
    private GroupBox groupBox1;

    private List<string> _Items = new List<string>();
    private List<Label> labelLeft = new List<Label>();
    private List<DT_Switch> checkboxes = new List<DT_Switch>();

    public DtInstaller()
    {
        InitializeComponent();
        Init();
        // Needed because the default INSTALLER mode never passes through the setter; without this
        // call, the labels and the switches would both stay visible.
        OnStyleModeChanged(EventArgs.Empty);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.groupBox1 = new GroupBox();
        this.SuspendLayout();
        this.groupBox1.Location = new Point(3, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(386, 273);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "groupBox1";
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.Controls.Add(this.groupBox1);
        this.Name = "DtInstaller";
        this.Size = new Size(449, 410);
        this.ResumeLayout(false);
    }

    void Init()
    {
        // Rows start one row height down and step by 35, which gives tops of 35, 70, 105, 140 and
        // 175 for the five rows.
        int top = HEIGHT;

        for (int i = 0; i != ROW_COUNT; ++i)
        {
            // A new font for each row, shared by that row's label and switch.
            var font = new Font("Arial", 12.25f);
            var lb = new Label();
            var lbName = string.Format("label{0}", i + 1);
            lb.Text = lbName;
            lb.Name = lbName;
            lb.Font = font;

            DT_FormUtils.CreateControl(this.groupBox1,
                lb,
                new Point(5, top));
            labelLeft.Add(lb);

            var cb = new DT_Switch();

            var checkBoxName = string.Format("dtCheckbox{0}", i + 1);
            cb.Text = checkBoxName;
            cb.Name = checkBoxName;
            cb.Font = font;

            // The switch is placed at the same point as the label; StyleMode ensures that only one
            // of the two shows.
            DT_FormUtils.CreateControl(this.groupBox1,
                cb,
                new Point(5, top));
            checkboxes.Add(cb);

            top += HEIGHT;
        }
    }

}
