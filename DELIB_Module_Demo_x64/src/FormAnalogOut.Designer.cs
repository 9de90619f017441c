partial class FormAnalogOut
{
    private System.ComponentModel.IContainer components = null;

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
        this.comboBox_Mode = new System.Windows.Forms.ComboBox();
        this.label_Mode = new System.Windows.Forms.Label();
        this.label_Name0 = new System.Windows.Forms.Label();
        this.label_Name2 = new System.Windows.Forms.Label();
        this.label_Name1 = new System.Windows.Forms.Label();
        this.label_Name3 = new System.Windows.Forms.Label();
        this.label_Name4 = new System.Windows.Forms.Label();
        this.label_Name5 = new System.Windows.Forms.Label();
        this.label_Name6 = new System.Windows.Forms.Label();
        this.label_Name7 = new System.Windows.Forms.Label();
        this.label_Value_1 = new System.Windows.Forms.Label();
        this.textBox_Value0 = new System.Windows.Forms.TextBox();
        this.textBox_Value1 = new System.Windows.Forms.TextBox();
        this.textBox_Value2 = new System.Windows.Forms.TextBox();
        this.textBox_Value3 = new System.Windows.Forms.TextBox();
        this.textBox_Value4 = new System.Windows.Forms.TextBox();
        this.textBox_Value5 = new System.Windows.Forms.TextBox();
        this.textBox_Value6 = new System.Windows.Forms.TextBox();
        this.textBox_Value7 = new System.Windows.Forms.TextBox();
        this.label_line_2 = new System.Windows.Forms.Label();
        this.button_disable_out = new System.Windows.Forms.Button();
        this.button_eeeprom_save = new System.Windows.Forms.Button();
        this.button_eeeprom_load = new System.Windows.Forms.Button();
        this.button_default = new System.Windows.Forms.Button();
        this.textBox_Readback7 = new System.Windows.Forms.TextBox();
        this.textBox_Readback6 = new System.Windows.Forms.TextBox();
        this.textBox_Readback5 = new System.Windows.Forms.TextBox();
        this.textBox_Readback4 = new System.Windows.Forms.TextBox();
        this.textBox_Readback3 = new System.Windows.Forms.TextBox();
        this.textBox_Readback2 = new System.Windows.Forms.TextBox();
        this.textBox_Readback1 = new System.Windows.Forms.TextBox();
        this.textBox_Readback0 = new System.Windows.Forms.TextBox();
        this.label_Namearea = new System.Windows.Forms.Label();
        this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
        this.AnalogOut = new System.Windows.Forms.GroupBox();
        this.comboBox_da_range_ch7 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch6 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch5 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch4 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch3 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch2 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch1 = new System.Windows.Forms.ComboBox();
        this.comboBox_da_range_ch0 = new System.Windows.Forms.ComboBox();
        this.button1 = new System.Windows.Forms.Button();
        this.label_Unit0 = new System.Windows.Forms.Label();
        this.label_Unit7 = new System.Windows.Forms.Label();
        this.label_Unit6 = new System.Windows.Forms.Label();
        this.label_Unit5 = new System.Windows.Forms.Label();
        this.label_Unit4 = new System.Windows.Forms.Label();
        this.label_Unit3 = new System.Windows.Forms.Label();
        this.label_Unit2 = new System.Windows.Forms.Label();
        this.label_Unit1 = new System.Windows.Forms.Label();
        this.label_readback_1 = new System.Windows.Forms.Label();
        this.label_ModeReadback = new System.Windows.Forms.Label();
        this.button_test_da = new System.Windows.Forms.Button();
        this.AnalogOut.SuspendLayout();
        this.SuspendLayout();
        // 
        // comboBox_Mode
        // 
        this.comboBox_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_Mode.FormattingEnabled = true;
        this.comboBox_Mode.Location = new System.Drawing.Point(285, 19);
        this.comboBox_Mode.Name = "comboBox_Mode";
        this.comboBox_Mode.Size = new System.Drawing.Size(65, 21);
        this.comboBox_Mode.TabIndex = 2;
        this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
        // 
        // label_Mode
        // 
        this.label_Mode.AutoSize = true;
        this.label_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Mode.Location = new System.Drawing.Point(240, 23);
        this.label_Mode.Name = "label_Mode";
        this.label_Mode.Size = new System.Drawing.Size(34, 13);
        this.label_Mode.TabIndex = 3;
        this.label_Mode.Text = "Mode";
        // 
        // label_Name0
        // 
        this.label_Name0.AutoSize = true;
        this.label_Name0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name0.Location = new System.Drawing.Point(52, 97);
        this.label_Name0.Name = "label_Name0";
        this.label_Name0.Size = new System.Drawing.Size(37, 13);
        this.label_Name0.TabIndex = 21;
        this.label_Name0.Text = "CH 01";
        // 
        // label_Name2
        // 
        this.label_Name2.AutoSize = true;
        this.label_Name2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name2.Location = new System.Drawing.Point(52, 145);
        this.label_Name2.Name = "label_Name2";
        this.label_Name2.Size = new System.Drawing.Size(37, 13);
        this.label_Name2.TabIndex = 22;
        this.label_Name2.Text = "CH 03";
        // 
        // label_Name1
        // 
        this.label_Name1.AutoSize = true;
        this.label_Name1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name1.Location = new System.Drawing.Point(52, 121);
        this.label_Name1.Name = "label_Name1";
        this.label_Name1.Size = new System.Drawing.Size(37, 13);
        this.label_Name1.TabIndex = 23;
        this.label_Name1.Text = "CH 02";
        // 
        // label_Name3
        // 
        this.label_Name3.AutoSize = true;
        this.label_Name3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name3.Location = new System.Drawing.Point(52, 169);
        this.label_Name3.Name = "label_Name3";
        this.label_Name3.Size = new System.Drawing.Size(37, 13);
        this.label_Name3.TabIndex = 24;
        this.label_Name3.Text = "CH 04";
        // 
        // label_Name4
        // 
        this.label_Name4.AutoSize = true;
        this.label_Name4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name4.Location = new System.Drawing.Point(52, 193);
        this.label_Name4.Name = "label_Name4";
        this.label_Name4.Size = new System.Drawing.Size(37, 13);
        this.label_Name4.TabIndex = 25;
        this.label_Name4.Text = "CH 05";
        // 
        // label_Name5
        // 
        this.label_Name5.AutoSize = true;
        this.label_Name5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name5.Location = new System.Drawing.Point(52, 217);
        this.label_Name5.Name = "label_Name5";
        this.label_Name5.Size = new System.Drawing.Size(37, 13);
        this.label_Name5.TabIndex = 26;
        this.label_Name5.Text = "CH 06";
        // 
        // label_Name6
        // 
        this.label_Name6.AutoSize = true;
        this.label_Name6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name6.Location = new System.Drawing.Point(52, 241);
        this.label_Name6.Name = "label_Name6";
        this.label_Name6.Size = new System.Drawing.Size(37, 13);
        this.label_Name6.TabIndex = 27;
        this.label_Name6.Text = "CH 07";
        // 
        // label_Name7
        // 
        this.label_Name7.AutoSize = true;
        this.label_Name7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Name7.Location = new System.Drawing.Point(52, 265);
        this.label_Name7.Name = "label_Name7";
        this.label_Name7.Size = new System.Drawing.Size(37, 13);
        this.label_Name7.TabIndex = 28;
        this.label_Name7.Text = "CH 08";
        // 
        // label_Value_1
        // 
        this.label_Value_1.AutoSize = true;
        this.label_Value_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Value_1.Location = new System.Drawing.Point(275, 77);
        this.label_Value_1.Name = "label_Value_1";
        this.label_Value_1.Size = new System.Drawing.Size(37, 13);
        this.label_Value_1.TabIndex = 29;
        this.label_Value_1.Text = "Value:";
        // 
        // textBox_Value0
        // 
        this.textBox_Value0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value0.Location = new System.Drawing.Point(268, 94);
        this.textBox_Value0.Name = "textBox_Value0";
        this.textBox_Value0.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value0.TabIndex = 33;
        this.textBox_Value0.Text = "0";
        this.textBox_Value0.TextChanged += new System.EventHandler(this.TextChangedEvent0);
        this.textBox_Value0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value1
        // 
        this.textBox_Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value1.Location = new System.Drawing.Point(268, 118);
        this.textBox_Value1.Name = "textBox_Value1";
        this.textBox_Value1.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value1.TabIndex = 34;
        this.textBox_Value1.Text = "0";
        this.textBox_Value1.TextChanged += new System.EventHandler(this.TextChangedEvent1);
        this.textBox_Value1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value2
        // 
        this.textBox_Value2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value2.Location = new System.Drawing.Point(268, 142);
        this.textBox_Value2.Name = "textBox_Value2";
        this.textBox_Value2.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value2.TabIndex = 35;
        this.textBox_Value2.Text = "0";
        this.textBox_Value2.TextChanged += new System.EventHandler(this.TextChangedEvent2);
        this.textBox_Value2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value3
        // 
        this.textBox_Value3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value3.Location = new System.Drawing.Point(268, 166);
        this.textBox_Value3.Name = "textBox_Value3";
        this.textBox_Value3.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value3.TabIndex = 36;
        this.textBox_Value3.Text = "0";
        this.textBox_Value3.TextChanged += new System.EventHandler(this.TextChangedEvent3);
        this.textBox_Value3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value4
        // 
        this.textBox_Value4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value4.Location = new System.Drawing.Point(268, 190);
        this.textBox_Value4.Name = "textBox_Value4";
        this.textBox_Value4.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value4.TabIndex = 37;
        this.textBox_Value4.Text = "0";
        this.textBox_Value4.TextChanged += new System.EventHandler(this.TextChangedEvent4);
        this.textBox_Value4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value5
        // 
        this.textBox_Value5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value5.Location = new System.Drawing.Point(268, 214);
        this.textBox_Value5.Name = "textBox_Value5";
        this.textBox_Value5.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value5.TabIndex = 38;
        this.textBox_Value5.Text = "0";
        this.textBox_Value5.TextChanged += new System.EventHandler(this.TextChangedEvent5);
        this.textBox_Value5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value6
        // 
        this.textBox_Value6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value6.Location = new System.Drawing.Point(268, 238);
        this.textBox_Value6.Name = "textBox_Value6";
        this.textBox_Value6.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value6.TabIndex = 39;
        this.textBox_Value6.Text = "0";
        this.textBox_Value6.TextChanged += new System.EventHandler(this.TextChangedEvent6);
        this.textBox_Value6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // textBox_Value7
        // 
        this.textBox_Value7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Value7.Location = new System.Drawing.Point(268, 262);
        this.textBox_Value7.Name = "textBox_Value7";
        this.textBox_Value7.Size = new System.Drawing.Size(50, 20);
        this.textBox_Value7.TabIndex = 40;
        this.textBox_Value7.Text = "0";
        this.textBox_Value7.TextChanged += new System.EventHandler(this.TextChangedEvent7);
        this.textBox_Value7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressEvent);
        // 
        // label_line_2
        // 
        this.label_line_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label_line_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_line_2.Location = new System.Drawing.Point(9, 72);
        this.label_line_2.Name = "label_line_2";
        this.label_line_2.Size = new System.Drawing.Size(430, 2);
        this.label_line_2.TabIndex = 81;
        // 
        // button_disable_out
        // 
        this.button_disable_out.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_disable_out.Location = new System.Drawing.Point(336, 44);
        this.button_disable_out.Name = "button_disable_out";
        this.button_disable_out.Size = new System.Drawing.Size(100, 23);
        this.button_disable_out.TabIndex = 82;
        this.button_disable_out.Text = "Disable Outputs";
        this.button_disable_out.UseVisualStyleBackColor = true;
        this.button_disable_out.Click += new System.EventHandler(this.button_disable_out_Click);
        // 
        // button_eeeprom_save
        // 
        this.button_eeeprom_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_eeeprom_save.Location = new System.Drawing.Point(12, 44);
        this.button_eeeprom_save.Name = "button_eeeprom_save";
        this.button_eeeprom_save.Size = new System.Drawing.Size(55, 23);
        this.button_eeeprom_save.TabIndex = 83;
        this.button_eeeprom_save.Text = "EE save";
        this.button_eeeprom_save.UseVisualStyleBackColor = true;
        this.button_eeeprom_save.Click += new System.EventHandler(this.button_eeeprom_save_Click);
        // 
        // button_eeeprom_load
        // 
        this.button_eeeprom_load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_eeeprom_load.Location = new System.Drawing.Point(73, 44);
        this.button_eeeprom_load.Name = "button_eeeprom_load";
        this.button_eeeprom_load.Size = new System.Drawing.Size(59, 23);
        this.button_eeeprom_load.TabIndex = 84;
        this.button_eeeprom_load.Text = "EE load";
        this.button_eeeprom_load.UseVisualStyleBackColor = true;
        this.button_eeeprom_load.Click += new System.EventHandler(this.button_eeeprom_load_Click);
        // 
        // button_default
        // 
        this.button_default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_default.Location = new System.Drawing.Point(138, 44);
        this.button_default.Name = "button_default";
        this.button_default.Size = new System.Drawing.Size(100, 23);
        this.button_default.TabIndex = 85;
        this.button_default.Text = "Default load";
        this.button_default.UseVisualStyleBackColor = true;
        this.button_default.Click += new System.EventHandler(this.button_default_Click);
        // 
        // textBox_Readback7
        // 
        this.textBox_Readback7.Enabled = false;
        this.textBox_Readback7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback7.Location = new System.Drawing.Point(342, 262);
        this.textBox_Readback7.Name = "textBox_Readback7";
        this.textBox_Readback7.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback7.TabIndex = 89;
        this.textBox_Readback7.Text = "0";
        // 
        // textBox_Readback6
        // 
        this.textBox_Readback6.Enabled = false;
        this.textBox_Readback6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback6.Location = new System.Drawing.Point(342, 238);
        this.textBox_Readback6.Name = "textBox_Readback6";
        this.textBox_Readback6.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback6.TabIndex = 88;
        this.textBox_Readback6.Text = "0";
        // 
        // textBox_Readback5
        // 
        this.textBox_Readback5.Enabled = false;
        this.textBox_Readback5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback5.Location = new System.Drawing.Point(342, 214);
        this.textBox_Readback5.Name = "textBox_Readback5";
        this.textBox_Readback5.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback5.TabIndex = 87;
        this.textBox_Readback5.Text = "0";
        // 
        // textBox_Readback4
        // 
        this.textBox_Readback4.Enabled = false;
        this.textBox_Readback4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback4.Location = new System.Drawing.Point(342, 190);
        this.textBox_Readback4.Name = "textBox_Readback4";
        this.textBox_Readback4.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback4.TabIndex = 86;
        this.textBox_Readback4.Text = "0";
        // 
        // textBox_Readback3
        // 
        this.textBox_Readback3.Enabled = false;
        this.textBox_Readback3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback3.Location = new System.Drawing.Point(342, 166);
        this.textBox_Readback3.Name = "textBox_Readback3";
        this.textBox_Readback3.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback3.TabIndex = 93;
        this.textBox_Readback3.Text = "0";
        // 
        // textBox_Readback2
        // 
        this.textBox_Readback2.Enabled = false;
        this.textBox_Readback2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback2.Location = new System.Drawing.Point(342, 142);
        this.textBox_Readback2.Name = "textBox_Readback2";
        this.textBox_Readback2.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback2.TabIndex = 92;
        this.textBox_Readback2.Text = "0";
        // 
        // textBox_Readback1
        // 
        this.textBox_Readback1.Enabled = false;
        this.textBox_Readback1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback1.Location = new System.Drawing.Point(342, 118);
        this.textBox_Readback1.Name = "textBox_Readback1";
        this.textBox_Readback1.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback1.TabIndex = 91;
        this.textBox_Readback1.Text = "0";
        // 
        // textBox_Readback0
        // 
        this.textBox_Readback0.Enabled = false;
        this.textBox_Readback0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox_Readback0.Location = new System.Drawing.Point(342, 94);
        this.textBox_Readback0.Name = "textBox_Readback0";
        this.textBox_Readback0.Size = new System.Drawing.Size(50, 20);
        this.textBox_Readback0.TabIndex = 90;
        this.textBox_Readback0.Text = "0";
        // 
        // label_Namearea
        // 
        this.label_Namearea.AutoSize = true;
        this.label_Namearea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Namearea.Location = new System.Drawing.Point(12, 23);
        this.label_Namearea.Name = "label_Namearea";
        this.label_Namearea.Size = new System.Drawing.Size(70, 13);
        this.label_Namearea.TabIndex = 119;
        this.label_Namearea.Text = "Channel area";
        // 
        // comboBox_ChannelArea
        // 
        this.comboBox_ChannelArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_ChannelArea.FormattingEnabled = true;
        this.comboBox_ChannelArea.Location = new System.Drawing.Point(87, 19);
        this.comboBox_ChannelArea.Name = "comboBox_ChannelArea";
        this.comboBox_ChannelArea.Size = new System.Drawing.Size(137, 21);
        this.comboBox_ChannelArea.TabIndex = 118;
        this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
        // 
        // AnalogOut
        // 
        this.AnalogOut.Controls.Add(this.button_test_da);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch7);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch6);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch5);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch4);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch3);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch2);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch1);
        this.AnalogOut.Controls.Add(this.comboBox_da_range_ch0);
        this.AnalogOut.Controls.Add(this.button1);
        this.AnalogOut.Controls.Add(this.label_Mode);
        this.AnalogOut.Controls.Add(this.label_Unit0);
        this.AnalogOut.Controls.Add(this.label_Unit7);
        this.AnalogOut.Controls.Add(this.label_Unit6);
        this.AnalogOut.Controls.Add(this.label_Unit5);
        this.AnalogOut.Controls.Add(this.label_Unit4);
        this.AnalogOut.Controls.Add(this.label_Unit3);
        this.AnalogOut.Controls.Add(this.label_Unit2);
        this.AnalogOut.Controls.Add(this.label_Unit1);
        this.AnalogOut.Controls.Add(this.label_readback_1);
        this.AnalogOut.Controls.Add(this.label_ModeReadback);
        this.AnalogOut.Controls.Add(this.label_Namearea);
        this.AnalogOut.Controls.Add(this.comboBox_Mode);
        this.AnalogOut.Controls.Add(this.comboBox_ChannelArea);
        this.AnalogOut.Controls.Add(this.label_Name0);
        this.AnalogOut.Controls.Add(this.label_Name2);
        this.AnalogOut.Controls.Add(this.label_Name1);
        this.AnalogOut.Controls.Add(this.label_Name3);
        this.AnalogOut.Controls.Add(this.label_Name4);
        this.AnalogOut.Controls.Add(this.label_Name5);
        this.AnalogOut.Controls.Add(this.label_Name6);
        this.AnalogOut.Controls.Add(this.label_Name7);
        this.AnalogOut.Controls.Add(this.label_Value_1);
        this.AnalogOut.Controls.Add(this.textBox_Value0);
        this.AnalogOut.Controls.Add(this.textBox_Value1);
        this.AnalogOut.Controls.Add(this.textBox_Value2);
        this.AnalogOut.Controls.Add(this.textBox_Value3);
        this.AnalogOut.Controls.Add(this.textBox_Value4);
        this.AnalogOut.Controls.Add(this.textBox_Value5);
        this.AnalogOut.Controls.Add(this.textBox_Value6);
        this.AnalogOut.Controls.Add(this.textBox_Value7);
        this.AnalogOut.Controls.Add(this.label_line_2);
        this.AnalogOut.Controls.Add(this.button_disable_out);
        this.AnalogOut.Controls.Add(this.button_eeeprom_save);
        this.AnalogOut.Controls.Add(this.button_eeeprom_load);
        this.AnalogOut.Controls.Add(this.button_default);
        this.AnalogOut.Controls.Add(this.textBox_Readback4);
        this.AnalogOut.Controls.Add(this.textBox_Readback3);
        this.AnalogOut.Controls.Add(this.textBox_Readback5);
        this.AnalogOut.Controls.Add(this.textBox_Readback2);
        this.AnalogOut.Controls.Add(this.textBox_Readback6);
        this.AnalogOut.Controls.Add(this.textBox_Readback1);
        this.AnalogOut.Controls.Add(this.textBox_Readback7);
        this.AnalogOut.Controls.Add(this.textBox_Readback0);
        this.AnalogOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AnalogOut.Location = new System.Drawing.Point(0, 0);
        this.AnalogOut.Name = "AnalogOut";
        this.AnalogOut.Size = new System.Drawing.Size(445, 290);
        this.AnalogOut.TabIndex = 120;
        this.AnalogOut.TabStop = false;
        this.AnalogOut.Text = "Analog Output";
        // 
        // comboBox_da_range_ch7
        // 
        this.comboBox_da_range_ch7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch7.FormattingEnabled = true;
        this.comboBox_da_range_ch7.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch7.Location = new System.Drawing.Point(180, 261);
        this.comboBox_da_range_ch7.Name = "comboBox_da_range_ch7";
        this.comboBox_da_range_ch7.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch7.TabIndex = 147;
        this.comboBox_da_range_ch7.Tag = "7";
        this.comboBox_da_range_ch7.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch7_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch6
        // 
        this.comboBox_da_range_ch6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch6.FormattingEnabled = true;
        this.comboBox_da_range_ch6.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch6.Location = new System.Drawing.Point(180, 237);
        this.comboBox_da_range_ch6.Name = "comboBox_da_range_ch6";
        this.comboBox_da_range_ch6.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch6.TabIndex = 146;
        this.comboBox_da_range_ch6.Tag = "6";
        this.comboBox_da_range_ch6.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch6_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch5
        // 
        this.comboBox_da_range_ch5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch5.FormattingEnabled = true;
        this.comboBox_da_range_ch5.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch5.Location = new System.Drawing.Point(180, 213);
        this.comboBox_da_range_ch5.Name = "comboBox_da_range_ch5";
        this.comboBox_da_range_ch5.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch5.TabIndex = 145;
        this.comboBox_da_range_ch5.Tag = "5";
        this.comboBox_da_range_ch5.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch5_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch4
        // 
        this.comboBox_da_range_ch4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch4.FormattingEnabled = true;
        this.comboBox_da_range_ch4.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch4.Location = new System.Drawing.Point(180, 189);
        this.comboBox_da_range_ch4.Name = "comboBox_da_range_ch4";
        this.comboBox_da_range_ch4.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch4.TabIndex = 144;
        this.comboBox_da_range_ch4.Tag = "4";
        this.comboBox_da_range_ch4.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch4_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch3
        // 
        this.comboBox_da_range_ch3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch3.FormattingEnabled = true;
        this.comboBox_da_range_ch3.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch3.Location = new System.Drawing.Point(180, 166);
        this.comboBox_da_range_ch3.Name = "comboBox_da_range_ch3";
        this.comboBox_da_range_ch3.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch3.TabIndex = 143;
        this.comboBox_da_range_ch3.Tag = "3";
        this.comboBox_da_range_ch3.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch3_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch2
        // 
        this.comboBox_da_range_ch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch2.FormattingEnabled = true;
        this.comboBox_da_range_ch2.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch2.Location = new System.Drawing.Point(180, 142);
        this.comboBox_da_range_ch2.Name = "comboBox_da_range_ch2";
        this.comboBox_da_range_ch2.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch2.TabIndex = 142;
        this.comboBox_da_range_ch2.Tag = "2";
        this.comboBox_da_range_ch2.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch2_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch1
        // 
        this.comboBox_da_range_ch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch1.FormattingEnabled = true;
        this.comboBox_da_range_ch1.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch1.Location = new System.Drawing.Point(180, 118);
        this.comboBox_da_range_ch1.Name = "comboBox_da_range_ch1";
        this.comboBox_da_range_ch1.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch1.TabIndex = 141;
        this.comboBox_da_range_ch1.Tag = "1";
        this.comboBox_da_range_ch1.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch1_SelectedIndexChanged);
        // 
        // comboBox_da_range_ch0
        // 
        this.comboBox_da_range_ch0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBox_da_range_ch0.FormattingEnabled = true;
        this.comboBox_da_range_ch0.Items.AddRange(new object[] {
        "+- 10V",
        "+- 5V",
        "+- 2.5V",
        "0 - 10V",
        "0 - 5V",
        "0 - 2.5V",
        "0 - 20mA",
        "4 - 20mA",
        "0 - 24mA",
        "0 - 50mA"});
        this.comboBox_da_range_ch0.Location = new System.Drawing.Point(180, 94);
        this.comboBox_da_range_ch0.Name = "comboBox_da_range_ch0";
        this.comboBox_da_range_ch0.Size = new System.Drawing.Size(68, 21);
        this.comboBox_da_range_ch0.TabIndex = 140;
        this.comboBox_da_range_ch0.Tag = "0";
        this.comboBox_da_range_ch0.SelectedIndexChanged += new System.EventHandler(this.comboBox_da_range_ch0_SelectedIndexChanged);
        // 
        // button1
        // 
        this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button1.Location = new System.Drawing.Point(361, 18);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 139;
        this.button1.Text = "Set range all";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // label_Unit0
        // 
        this.label_Unit0.AutoSize = true;
        this.label_Unit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit0.Location = new System.Drawing.Point(398, 97);
        this.label_Unit0.Name = "label_Unit0";
        this.label_Unit0.Size = new System.Drawing.Size(14, 13);
        this.label_Unit0.TabIndex = 137;
        this.label_Unit0.Text = "V";
        // 
        // label_Unit7
        // 
        this.label_Unit7.AutoSize = true;
        this.label_Unit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit7.Location = new System.Drawing.Point(398, 265);
        this.label_Unit7.Name = "label_Unit7";
        this.label_Unit7.Size = new System.Drawing.Size(14, 13);
        this.label_Unit7.TabIndex = 128;
        this.label_Unit7.Text = "V";
        // 
        // label_Unit6
        // 
        this.label_Unit6.AutoSize = true;
        this.label_Unit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit6.Location = new System.Drawing.Point(398, 241);
        this.label_Unit6.Name = "label_Unit6";
        this.label_Unit6.Size = new System.Drawing.Size(14, 13);
        this.label_Unit6.TabIndex = 127;
        this.label_Unit6.Text = "V";
        // 
        // label_Unit5
        // 
        this.label_Unit5.AutoSize = true;
        this.label_Unit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit5.Location = new System.Drawing.Point(398, 217);
        this.label_Unit5.Name = "label_Unit5";
        this.label_Unit5.Size = new System.Drawing.Size(14, 13);
        this.label_Unit5.TabIndex = 126;
        this.label_Unit5.Text = "V";
        // 
        // label_Unit4
        // 
        this.label_Unit4.AutoSize = true;
        this.label_Unit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit4.Location = new System.Drawing.Point(398, 193);
        this.label_Unit4.Name = "label_Unit4";
        this.label_Unit4.Size = new System.Drawing.Size(14, 13);
        this.label_Unit4.TabIndex = 125;
        this.label_Unit4.Text = "V";
        // 
        // label_Unit3
        // 
        this.label_Unit3.AutoSize = true;
        this.label_Unit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit3.Location = new System.Drawing.Point(398, 169);
        this.label_Unit3.Name = "label_Unit3";
        this.label_Unit3.Size = new System.Drawing.Size(14, 13);
        this.label_Unit3.TabIndex = 124;
        this.label_Unit3.Text = "V";
        // 
        // label_Unit2
        // 
        this.label_Unit2.AutoSize = true;
        this.label_Unit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit2.Location = new System.Drawing.Point(398, 145);
        this.label_Unit2.Name = "label_Unit2";
        this.label_Unit2.Size = new System.Drawing.Size(14, 13);
        this.label_Unit2.TabIndex = 123;
        this.label_Unit2.Text = "V";
        // 
        // label_Unit1
        // 
        this.label_Unit1.AutoSize = true;
        this.label_Unit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_Unit1.Location = new System.Drawing.Point(398, 121);
        this.label_Unit1.Name = "label_Unit1";
        this.label_Unit1.Size = new System.Drawing.Size(14, 13);
        this.label_Unit1.TabIndex = 122;
        this.label_Unit1.Text = "V";
        // 
        // label_readback_1
        // 
        this.label_readback_1.AutoSize = true;
        this.label_readback_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_readback_1.Location = new System.Drawing.Point(337, 77);
        this.label_readback_1.Name = "label_readback_1";
        this.label_readback_1.Size = new System.Drawing.Size(60, 13);
        this.label_readback_1.TabIndex = 120;
        this.label_readback_1.Text = "Readback:";
        // 
        // label_ModeReadback
        // 
        this.label_ModeReadback.AutoSize = true;
        this.label_ModeReadback.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_ModeReadback.Location = new System.Drawing.Point(244, 49);
        this.label_ModeReadback.Name = "label_ModeReadback";
        this.label_ModeReadback.Size = new System.Drawing.Size(112, 13);
        this.label_ModeReadback.TabIndex = 138;
        this.label_ModeReadback.Text = "XXXXXXXXXXXXXXX";
        this.label_ModeReadback.Visible = false;
        // 
        // button_test_da
        // 
        this.button_test_da.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.button_test_da.Location = new System.Drawing.Point(244, 44);
        this.button_test_da.Name = "button_test_da";
        this.button_test_da.Size = new System.Drawing.Size(55, 23);
        this.button_test_da.TabIndex = 148;
        this.button_test_da.Text = "Test DA";
        this.button_test_da.UseVisualStyleBackColor = true;
        this.button_test_da.Click += new System.EventHandler(this.button_test_da_Click);
        // 
        // FormAnalogOut
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(445, 290);
        this.Controls.Add(this.AnalogOut);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "FormAnalogOut";
        this.Text = "Analog Output";
        this.AnalogOut.ResumeLayout(false);
        this.AnalogOut.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.ComboBox comboBox_Mode;
    private System.Windows.Forms.Label label_Mode;
    private System.Windows.Forms.Label label_Name0;
    private System.Windows.Forms.Label label_Name2;
    private System.Windows.Forms.Label label_Name1;
    private System.Windows.Forms.Label label_Name3;
    private System.Windows.Forms.Label label_Name4;
    private System.Windows.Forms.Label label_Name5;
    private System.Windows.Forms.Label label_Name6;
    private System.Windows.Forms.Label label_Name7;
    private System.Windows.Forms.Label label_Value_1;
    private System.Windows.Forms.TextBox textBox_Value0;
    private System.Windows.Forms.TextBox textBox_Value1;
    private System.Windows.Forms.TextBox textBox_Value2;
    private System.Windows.Forms.TextBox textBox_Value3;
    private System.Windows.Forms.TextBox textBox_Value4;
    private System.Windows.Forms.TextBox textBox_Value5;
    private System.Windows.Forms.TextBox textBox_Value6;
    private System.Windows.Forms.TextBox textBox_Value7;
    private System.Windows.Forms.Label label_line_2;
    private System.Windows.Forms.Button button_disable_out;
    private System.Windows.Forms.Button button_eeeprom_save;
    private System.Windows.Forms.Button button_eeeprom_load;
    private System.Windows.Forms.Button button_default;
    private System.Windows.Forms.TextBox textBox_Readback7;
    private System.Windows.Forms.TextBox textBox_Readback6;
    private System.Windows.Forms.TextBox textBox_Readback5;
    private System.Windows.Forms.TextBox textBox_Readback4;
    private System.Windows.Forms.TextBox textBox_Readback3;
    private System.Windows.Forms.TextBox textBox_Readback2;
    private System.Windows.Forms.TextBox textBox_Readback1;
    private System.Windows.Forms.TextBox textBox_Readback0;
    private System.Windows.Forms.Label label_Namearea;
    private System.Windows.Forms.ComboBox comboBox_ChannelArea;
    private System.Windows.Forms.GroupBox AnalogOut;
    private System.Windows.Forms.Label label_readback_1;
    private System.Windows.Forms.Label label_Unit0;
    private System.Windows.Forms.Label label_Unit7;
    private System.Windows.Forms.Label label_Unit6;
    private System.Windows.Forms.Label label_Unit5;
    private System.Windows.Forms.Label label_Unit4;
    private System.Windows.Forms.Label label_Unit3;
    private System.Windows.Forms.Label label_Unit2;
    private System.Windows.Forms.Label label_Unit1;
    private System.Windows.Forms.Label label_ModeReadback;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch0;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch7;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch6;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch5;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch4;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch3;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch2;
    private System.Windows.Forms.ComboBox comboBox_da_range_ch1;
    private System.Windows.Forms.Button button_test_da;
}
