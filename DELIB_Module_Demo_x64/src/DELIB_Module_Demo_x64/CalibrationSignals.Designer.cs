namespace DELIB_Module_Demo_x64 {
    partial class CalibrationSignals {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private static System.Windows.Forms.Label CreateRowLabel(string prefix, int row, int x, int tabIndex) {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.Location = new System.Drawing.Point(x, 104 + 20 * row);
            label.Name = prefix + row;
            label.Size = new System.Drawing.Size(41, 15);
            label.TabIndex = tabIndex;
            label.Text = "label1";
            return label;
        }

        private static System.Windows.Forms.TextBox CreateRowTextBox(int row, int tabIndex) {
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox.Location = new System.Drawing.Point(38, 101 + 20 * row);
            textBox.Name = "textBox_Value" + row;
            textBox.Size = new System.Drawing.Size(60, 21);
            textBox.TabIndex = tabIndex;
            return textBox;
        }

        private static System.Windows.Forms.Label CreateHeadLabel(string name, int x, int tabIndex) {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.Location = new System.Drawing.Point(x, 85);
            label.Name = name;
            label.Size = new System.Drawing.Size(37, 13);
            label.TabIndex = tabIndex;
            label.Text = "Value:";
            return label;
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox_AbgleichSignals = new System.Windows.Forms.GroupBox();
            this.label_Error = new System.Windows.Forms.Label();
            this.label_Mittelwertbildung1sec = new System.Windows.Forms.Label();
            this.checkBox_Mittelwertbildung1sec = new System.Windows.Forms.CheckBox();
            this.button_CalcMeasureTime = new System.Windows.Forms.Button();
            this.labelCalibrationStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Filter = new System.Windows.Forms.ComboBox();
            this.label_line_2 = new System.Windows.Forms.Label();
            this.label_range = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label_Namearea = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox_Mode = new System.Windows.Forms.ComboBox();
            this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();

            this.label_HeadValueMin = CreateHeadLabel("label_HeadValueMin", 121, 136);
            this.label_HeadValueMax = CreateHeadLabel("label_HeadValueMax", 215, 135);
            this.label_HeadValueAvg = CreateHeadLabel("label_HeadValueAvg", 168, 134);
            this.label_HeadValueDiffP = CreateHeadLabel("label_HeadValueDiffP", 272, 133);
            this.label_HeadValueDiffN = CreateHeadLabel("label_HeadValueDiffN", 319, 132);
            this.label_HeadValue = CreateHeadLabel("label_HeadValue", 42, 122);

            this.label_ValueDiffN0 = CreateRowLabel("label_ValueDiffN", 0, 319, 128);
            this.label_ValueDiffN1 = CreateRowLabel("label_ValueDiffN", 1, 319, 113);
            this.label_ValueDiffN2 = CreateRowLabel("label_ValueDiffN", 2, 319, 127);
            this.label_ValueDiffN3 = CreateRowLabel("label_ValueDiffN", 3, 319, 114);
            this.label_ValueDiffN4 = CreateRowLabel("label_ValueDiffN", 4, 319, 115);
            this.label_ValueDiffN5 = CreateRowLabel("label_ValueDiffN", 5, 319, 116);
            this.label_ValueDiffN6 = CreateRowLabel("label_ValueDiffN", 6, 319, 117);
            this.label_ValueDiffN7 = CreateRowLabel("label_ValueDiffN", 7, 319, 118);
            this.label_ValueDiffN8 = CreateRowLabel("label_ValueDiffN", 8, 319, 119);
            this.label_ValueDiffN9 = CreateRowLabel("label_ValueDiffN", 9, 319, 120);
            this.label_ValueDiffN10 = CreateRowLabel("label_ValueDiffN", 10, 319, 121);
            this.label_ValueDiffN11 = CreateRowLabel("label_ValueDiffN", 11, 319, 122);
            this.label_ValueDiffN12 = CreateRowLabel("label_ValueDiffN", 12, 319, 123);
            this.label_ValueDiffN13 = CreateRowLabel("label_ValueDiffN", 13, 319, 124);
            this.label_ValueDiffN14 = CreateRowLabel("label_ValueDiffN", 14, 319, 125);
            this.label_ValueDiffN15 = CreateRowLabel("label_ValueDiffN", 15, 319, 126);

            this.label_ValueDiffP0 = CreateRowLabel("label_ValueDiffP", 0, 272, 112);
            this.label_ValueDiffP1 = CreateRowLabel("label_ValueDiffP", 1, 272, 97);
            this.label_ValueDiffP2 = CreateRowLabel("label_ValueDiffP", 2, 272, 111);
            this.label_ValueDiffP3 = CreateRowLabel("label_ValueDiffP", 3, 272, 98);
            this.label_ValueDiffP4 = CreateRowLabel("label_ValueDiffP", 4, 272, 99);
            this.label_ValueDiffP5 = CreateRowLabel("label_ValueDiffP", 5, 272, 100);
            this.label_ValueDiffP6 = CreateRowLabel("label_ValueDiffP", 6, 272, 101);
            this.label_ValueDiffP7 = CreateRowLabel("label_ValueDiffP", 7, 272, 102);
            this.label_ValueDiffP8 = CreateRowLabel("label_ValueDiffP", 8, 272, 103);
            this.label_ValueDiffP9 = CreateRowLabel("label_ValueDiffP", 9, 272, 104);
            this.label_ValueDiffP10 = CreateRowLabel("label_ValueDiffP", 10, 272, 105);
            this.label_ValueDiffP11 = CreateRowLabel("label_ValueDiffP", 11, 272, 106);
            this.label_ValueDiffP12 = CreateRowLabel("label_ValueDiffP", 12, 272, 107);
            this.label_ValueDiffP13 = CreateRowLabel("label_ValueDiffP", 13, 272, 108);
            this.label_ValueDiffP14 = CreateRowLabel("label_ValueDiffP", 14, 272, 109);
            this.label_ValueDiffP15 = CreateRowLabel("label_ValueDiffP", 15, 272, 110);

            this.label_ValueAvg0 = CreateRowLabel("label_ValueAvg", 0, 168, 96);
            this.label_ValueAvg1 = CreateRowLabel("label_ValueAvg", 1, 168, 81);
            this.label_ValueAvg2 = CreateRowLabel("label_ValueAvg", 2, 168, 95);
            this.label_ValueAvg3 = CreateRowLabel("label_ValueAvg", 3, 168, 82);
            this.label_ValueAvg4 = CreateRowLabel("label_ValueAvg", 4, 168, 83);
            this.label_ValueAvg5 = CreateRowLabel("label_ValueAvg", 5, 168, 84);
            this.label_ValueAvg6 = CreateRowLabel("label_ValueAvg", 6, 168, 85);
            this.label_ValueAvg7 = CreateRowLabel("label_ValueAvg", 7, 168, 86);
            this.label_ValueAvg8 = CreateRowLabel("label_ValueAvg", 8, 168, 87);
            this.label_ValueAvg9 = CreateRowLabel("label_ValueAvg", 9, 168, 88);
            this.label_ValueAvg10 = CreateRowLabel("label_ValueAvg", 10, 168, 89);
            this.label_ValueAvg11 = CreateRowLabel("label_ValueAvg", 11, 168, 90);
            this.label_ValueAvg12 = CreateRowLabel("label_ValueAvg", 12, 168, 91);
            this.label_ValueAvg13 = CreateRowLabel("label_ValueAvg", 13, 168, 92);
            this.label_ValueAvg14 = CreateRowLabel("label_ValueAvg", 14, 168, 93);
            this.label_ValueAvg15 = CreateRowLabel("label_ValueAvg", 15, 168, 94);

            this.label_ValueMax0 = CreateRowLabel("label_ValueMax", 0, 215, 80);
            this.label_ValueMax1 = CreateRowLabel("label_ValueMax", 1, 215, 65);
            this.label_ValueMax2 = CreateRowLabel("label_ValueMax", 2, 215, 79);
            this.label_ValueMax3 = CreateRowLabel("label_ValueMax", 3, 215, 66);
            this.label_ValueMax4 = CreateRowLabel("label_ValueMax", 4, 215, 67);
            this.label_ValueMax5 = CreateRowLabel("label_ValueMax", 5, 215, 68);
            this.label_ValueMax6 = CreateRowLabel("label_ValueMax", 6, 215, 69);
            this.label_ValueMax7 = CreateRowLabel("label_ValueMax", 7, 215, 70);
            this.label_ValueMax8 = CreateRowLabel("label_ValueMax", 8, 215, 71);
            this.label_ValueMax9 = CreateRowLabel("label_ValueMax", 9, 215, 72);
            this.label_ValueMax10 = CreateRowLabel("label_ValueMax", 10, 215, 73);
            this.label_ValueMax11 = CreateRowLabel("label_ValueMax", 11, 215, 74);
            this.label_ValueMax12 = CreateRowLabel("label_ValueMax", 12, 215, 75);
            this.label_ValueMax13 = CreateRowLabel("label_ValueMax", 13, 215, 76);
            this.label_ValueMax14 = CreateRowLabel("label_ValueMax", 14, 215, 77);
            this.label_ValueMax15 = CreateRowLabel("label_ValueMax", 15, 215, 78);

            this.label_ValueMin0 = CreateRowLabel("label_ValueMin", 0, 121, 64);
            this.label_ValueMin1 = CreateRowLabel("label_ValueMin", 1, 121, 49);
            this.label_ValueMin2 = CreateRowLabel("label_ValueMin", 2, 121, 63);
            this.label_ValueMin3 = CreateRowLabel("label_ValueMin", 3, 121, 50);
            this.label_ValueMin4 = CreateRowLabel("label_ValueMin", 4, 121, 51);
            this.label_ValueMin5 = CreateRowLabel("label_ValueMin", 5, 121, 52);
            this.label_ValueMin6 = CreateRowLabel("label_ValueMin", 6, 121, 53);
            this.label_ValueMin7 = CreateRowLabel("label_ValueMin", 7, 121, 54);
            this.label_ValueMin8 = CreateRowLabel("label_ValueMin", 8, 121, 55);
            this.label_ValueMin9 = CreateRowLabel("label_ValueMin", 9, 121, 56);
            this.label_ValueMin10 = CreateRowLabel("label_ValueMin", 10, 121, 57);
            this.label_ValueMin11 = CreateRowLabel("label_ValueMin", 11, 121, 58);
            this.label_ValueMin12 = CreateRowLabel("label_ValueMin", 12, 121, 59);
            this.label_ValueMin13 = CreateRowLabel("label_ValueMin", 13, 121, 60);
            this.label_ValueMin14 = CreateRowLabel("label_ValueMin", 14, 121, 61);
            this.label_ValueMin15 = CreateRowLabel("label_ValueMin", 15, 121, 62);

            this.label_Unit0 = CreateRowLabel("label_Unit", 0, 100, 48);
            this.label_Unit1 = CreateRowLabel("label_Unit", 1, 100, 33);
            this.label_Unit2 = CreateRowLabel("label_Unit", 2, 100, 47);
            this.label_Unit3 = CreateRowLabel("label_Unit", 3, 100, 34);
            this.label_Unit4 = CreateRowLabel("label_Unit", 4, 100, 35);
            this.label_Unit5 = CreateRowLabel("label_Unit", 5, 100, 36);
            this.label_Unit6 = CreateRowLabel("label_Unit", 6, 100, 37);
            this.label_Unit7 = CreateRowLabel("label_Unit", 7, 100, 38);
            this.label_Unit8 = CreateRowLabel("label_Unit", 8, 100, 39);
            this.label_Unit9 = CreateRowLabel("label_Unit", 9, 100, 40);
            this.label_Unit10 = CreateRowLabel("label_Unit", 10, 100, 41);
            this.label_Unit11 = CreateRowLabel("label_Unit", 11, 100, 42);
            this.label_Unit12 = CreateRowLabel("label_Unit", 12, 100, 43);
            this.label_Unit13 = CreateRowLabel("label_Unit", 13, 100, 44);
            this.label_Unit14 = CreateRowLabel("label_Unit", 14, 100, 45);
            this.label_Unit15 = CreateRowLabel("label_Unit", 15, 100, 46);

            this.textBox_Value0 = CreateRowTextBox(0, 32);
            this.textBox_Value1 = CreateRowTextBox(1, 17);
            this.textBox_Value2 = CreateRowTextBox(2, 18);
            this.textBox_Value3 = CreateRowTextBox(3, 19);
            this.textBox_Value4 = CreateRowTextBox(4, 20);
            this.textBox_Value5 = CreateRowTextBox(5, 21);
            this.textBox_Value6 = CreateRowTextBox(6, 22);
            this.textBox_Value7 = CreateRowTextBox(7, 23);
            this.textBox_Value8 = CreateRowTextBox(8, 24);
            this.textBox_Value9 = CreateRowTextBox(9, 25);
            this.textBox_Value10 = CreateRowTextBox(10, 26);
            this.textBox_Value11 = CreateRowTextBox(11, 27);
            this.textBox_Value12 = CreateRowTextBox(12, 28);
            this.textBox_Value13 = CreateRowTextBox(13, 29);
            this.textBox_Value14 = CreateRowTextBox(14, 30);
            this.textBox_Value15 = CreateRowTextBox(15, 31);

            this.label_Name0 = CreateRowLabel("label_Name", 0, 9, 15);
            this.label_Name1 = CreateRowLabel("label_Name", 1, 9, 0);
            this.label_Name2 = CreateRowLabel("label_Name", 2, 9, 1);
            this.label_Name3 = CreateRowLabel("label_Name", 3, 9, 2);
            this.label_Name4 = CreateRowLabel("label_Name", 4, 9, 3);
            this.label_Name5 = CreateRowLabel("label_Name", 5, 9, 4);
            this.label_Name6 = CreateRowLabel("label_Name", 6, 9, 5);
            this.label_Name7 = CreateRowLabel("label_Name", 7, 9, 6);
            this.label_Name8 = CreateRowLabel("label_Name", 8, 9, 7);
            this.label_Name9 = CreateRowLabel("label_Name", 9, 9, 8);
            this.label_Name10 = CreateRowLabel("label_Name", 10, 9, 9);
            this.label_Name11 = CreateRowLabel("label_Name", 11, 9, 10);
            this.label_Name12 = CreateRowLabel("label_Name", 12, 9, 11);
            this.label_Name13 = CreateRowLabel("label_Name", 13, 9, 12);
            this.label_Name14 = CreateRowLabel("label_Name", 14, 9, 13);
            this.label_Name15 = CreateRowLabel("label_Name", 15, 9, 14);

            this.groupBox_AbgleichSignals.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_AbgleichSignals
            // 
            this.groupBox_AbgleichSignals.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label_Error,
                this.label_Mittelwertbildung1sec,
                this.checkBox_Mittelwertbildung1sec,
                this.button_CalcMeasureTime,
                this.labelCalibrationStatus,
                this.label1,
                this.comboBox_Filter,
                this.label_HeadValueMin,
                this.label_HeadValueMax,
                this.label_HeadValueAvg,
                this.label_HeadValueDiffP,
                this.label_HeadValueDiffN,
                this.label_line_2,
                this.label_range,
                this.labelStatus,
                this.label_Namearea,
                this.button2,
                this.comboBox_Mode,
                this.comboBox_ChannelArea,
                this.label_ValueDiffN0,
                this.label_HeadValue,
                this.label_ValueDiffN2,
                this.label_ValueDiffN15,
                this.label_ValueDiffN14,
                this.label_ValueDiffN13,
                this.label_ValueDiffN12,
                this.label_ValueDiffN11,
                this.label_ValueDiffN10,
                this.label_ValueDiffN9,
                this.label_ValueDiffN8,
                this.label_ValueDiffN7,
                this.label_ValueDiffN6,
                this.label_ValueDiffN5,
                this.label_ValueDiffN4,
                this.label_ValueDiffN3,
                this.label_ValueDiffN1,
                this.label_ValueDiffP0,
                this.label_ValueDiffP2,
                this.label_ValueDiffP15,
                this.label_ValueDiffP14,
                this.label_ValueDiffP13,
                this.label_ValueDiffP12,
                this.label_ValueDiffP11,
                this.label_ValueDiffP10,
                this.label_ValueDiffP9,
                this.label_ValueDiffP8,
                this.label_ValueDiffP7,
                this.label_ValueDiffP6,
                this.label_ValueDiffP5,
                this.label_ValueDiffP4,
                this.label_ValueDiffP3,
                this.label_ValueDiffP1,
                this.label_ValueAvg0,
                this.label_ValueAvg2,
                this.label_ValueAvg15,
                this.label_ValueAvg14,
                this.label_ValueAvg13,
                this.label_ValueAvg12,
                this.label_ValueAvg11,
                this.label_ValueAvg10,
                this.label_ValueAvg9,
                this.label_ValueAvg8,
                this.label_ValueAvg7,
                this.label_ValueAvg6,
                this.label_ValueAvg5,
                this.label_ValueAvg4,
                this.label_ValueAvg3,
                this.label_ValueAvg1,
                this.label_ValueMax0,
                this.label_ValueMax2,
                this.label_ValueMax15,
                this.label_ValueMax14,
                this.label_ValueMax13,
                this.label_ValueMax12,
                this.label_ValueMax11,
                this.label_ValueMax10,
                this.label_ValueMax9,
                this.label_ValueMax8,
                this.label_ValueMax7,
                this.label_ValueMax6,
                this.label_ValueMax5,
                this.label_ValueMax4,
                this.label_ValueMax3,
                this.label_ValueMax1,
                this.label_ValueMin0,
                this.label_ValueMin2,
                this.label_ValueMin15,
                this.label_ValueMin14,
                this.label_ValueMin13,
                this.label_ValueMin12,
                this.label_ValueMin11,
                this.label_ValueMin10,
                this.label_ValueMin9,
                this.label_ValueMin8,
                this.label_ValueMin7,
                this.label_ValueMin6,
                this.label_ValueMin5,
                this.label_ValueMin4,
                this.label_ValueMin3,
                this.label_ValueMin1,
                this.label_Unit0,
                this.label_Unit2,
                this.label_Unit15,
                this.label_Unit14,
                this.label_Unit13,
                this.label_Unit12,
                this.label_Unit11,
                this.label_Unit10,
                this.label_Unit9,
                this.label_Unit8,
                this.label_Unit7,
                this.label_Unit6,
                this.label_Unit5,
                this.label_Unit4,
                this.label_Unit3,
                this.label_Unit1,
                this.textBox_Value0,
                this.textBox_Value15,
                this.textBox_Value14,
                this.textBox_Value13,
                this.textBox_Value12,
                this.textBox_Value11,
                this.textBox_Value10,
                this.textBox_Value9,
                this.textBox_Value8,
                this.textBox_Value7,
                this.textBox_Value6,
                this.textBox_Value5,
                this.textBox_Value4,
                this.textBox_Value3,
                this.textBox_Value2,
                this.textBox_Value1,
                this.button1,
                this.label_Name0,
                this.label_Name15,
                this.label_Name14,
                this.label_Name13,
                this.label_Name12,
                this.label_Name11,
                this.label_Name10,
                this.label_Name9,
                this.label_Name8,
                this.label_Name7,
                this.label_Name6,
                this.label_Name5,
                this.label_Name4,
                this.label_Name3,
                this.label_Name2,
                this.label_Name1});
            this.groupBox_AbgleichSignals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_AbgleichSignals.Location = new System.Drawing.Point(3, 1);
            this.groupBox_AbgleichSignals.Name = "groupBox_AbgleichSignals";
            this.groupBox_AbgleichSignals.Size = new System.Drawing.Size(442, 560);
            this.groupBox_AbgleichSignals.TabIndex = 0;
            this.groupBox_AbgleichSignals.TabStop = false;
            this.groupBox_AbgleichSignals.Text = "Calibrate Signals";
            // 
            // label_Error
            // 
            this.label_Error.AutoSize = true;
            this.label_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Error.Location = new System.Drawing.Point(43, 265);
            this.label_Error.Name = "label_Error";
            this.label_Error.Size = new System.Drawing.Size(115, 39);
            this.label_Error.TabIndex = 144;
            this.label_Error.Text = "label1";
            this.label_Error.Visible = false;
            // 
            // label_Mittelwertbildung1sec
            // 
            this.label_Mittelwertbildung1sec.AutoSize = true;
            this.label_Mittelwertbildung1sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Mittelwertbildung1sec.Location = new System.Drawing.Point(152, 489);
            this.label_Mittelwertbildung1sec.Name = "label_Mittelwertbildung1sec";
            this.label_Mittelwertbildung1sec.Size = new System.Drawing.Size(157, 15);
            this.label_Mittelwertbildung1sec.TabIndex = 143;
            this.label_Mittelwertbildung1sec.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // checkBox_Mittelwertbildung1sec
            // 
            this.checkBox_Mittelwertbildung1sec.AutoSize = true;
            this.checkBox_Mittelwertbildung1sec.Location = new System.Drawing.Point(12, 489);
            this.checkBox_Mittelwertbildung1sec.Name = "checkBox_Mittelwertbildung1sec";
            this.checkBox_Mittelwertbildung1sec.Size = new System.Drawing.Size(137, 19);
            this.checkBox_Mittelwertbildung1sec.TabIndex = 142;
            this.checkBox_Mittelwertbildung1sec.Text = "Mittelwertbildung";
            this.checkBox_Mittelwertbildung1sec.UseVisualStyleBackColor = true;
            this.checkBox_Mittelwertbildung1sec.CheckedChanged += new System.EventHandler(this.checkBox_Mittelwertbildung_CheckedChanged);
            // 
            // button_CalcMeasureTime
            // 
            this.button_CalcMeasureTime.Location = new System.Drawing.Point(235, 526);
            this.button_CalcMeasureTime.Name = "button_CalcMeasureTime";
            this.button_CalcMeasureTime.Size = new System.Drawing.Size(132, 23);
            this.button_CalcMeasureTime.TabIndex = 140;
            this.button_CalcMeasureTime.Text = "Calc. Meas-Time";
            this.button_CalcMeasureTime.UseVisualStyleBackColor = true;
            this.button_CalcMeasureTime.Click += new System.EventHandler(this.button_CalcMeasureTime_Click);
            // 
            // labelCalibrationStatus
            // 
            this.labelCalibrationStatus.AutoSize = true;
            this.labelCalibrationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCalibrationStatus.Location = new System.Drawing.Point(9, 440);
            this.labelCalibrationStatus.Name = "labelCalibrationStatus";
            this.labelCalibrationStatus.Size = new System.Drawing.Size(157, 15);
            this.labelCalibrationStatus.TabIndex = 139;
            this.labelCalibrationStatus.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(325, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 138;
            this.label1.Text = "Filter";
            // 
            // comboBox_Filter
            // 
            this.comboBox_Filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Filter.FormattingEnabled = true;
            this.comboBox_Filter.Location = new System.Drawing.Point(370, 31);
            this.comboBox_Filter.Name = "comboBox_Filter";
            this.comboBox_Filter.Size = new System.Drawing.Size(65, 21);
            this.comboBox_Filter.TabIndex = 137;
            this.comboBox_Filter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Filter_SelectedIndexChanged);
            // 
            // label_line_2
            // 
            this.label_line_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_line_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_line_2.Location = new System.Drawing.Point(12, 65);
            this.label_line_2.Name = "label_line_2";
            this.label_line_2.Size = new System.Drawing.Size(430, 2);
            this.label_line_2.TabIndex = 131;
            // 
            // label_range
            // 
            this.label_range.AutoSize = true;
            this.label_range.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_range.Location = new System.Drawing.Point(201, 35);
            this.label_range.Name = "label_range";
            this.label_range.Size = new System.Drawing.Size(39, 13);
            this.label_range.TabIndex = 121;
            this.label_range.Text = "Range";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(6, 425);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(157, 15);
            this.labelStatus.TabIndex = 130;
            this.labelStatus.Text = "xxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // label_Namearea
            // 
            this.label_Namearea.AutoSize = true;
            this.label_Namearea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Namearea.Location = new System.Drawing.Point(9, 35);
            this.label_Namearea.Name = "label_Namearea";
            this.label_Namearea.Size = new System.Drawing.Size(70, 13);
            this.label_Namearea.TabIndex = 124;
            this.label_Namearea.Text = "Channel area";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 526);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 23);
            this.button2.TabIndex = 129;
            this.button2.Text = "Start Measure";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.buttonStartMinMax10sec_Click);
            // 
            // comboBox_Mode
            // 
            this.comboBox_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Mode.FormattingEnabled = true;
            this.comboBox_Mode.Location = new System.Drawing.Point(246, 31);
            this.comboBox_Mode.Name = "comboBox_Mode";
            this.comboBox_Mode.Size = new System.Drawing.Size(65, 21);
            this.comboBox_Mode.TabIndex = 120;
            this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
            // 
            // comboBox_ChannelArea
            // 
            this.comboBox_ChannelArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ChannelArea.FormattingEnabled = true;
            this.comboBox_ChannelArea.Location = new System.Drawing.Point(84, 31);
            this.comboBox_ChannelArea.Name = "comboBox_ChannelArea";
            this.comboBox_ChannelArea.Size = new System.Drawing.Size(101, 21);
            this.comboBox_ChannelArea.TabIndex = 123;
            this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(124, 526);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Reset Calc.";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_ResetCalcs_Click);
            // 
            // CalibrationSignals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 562);
            this.Controls.Add(this.groupBox_AbgleichSignals);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CalibrationSignals";
            this.Text = "AbgleichSignals";
            this.groupBox_AbgleichSignals.ResumeLayout(false);
            this.groupBox_AbgleichSignals.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_AbgleichSignals;
        private System.Windows.Forms.Label label_Name0, label_Name1, label_Name2, label_Name3, label_Name4, label_Name5, label_Name6, label_Name7,
            label_Name8, label_Name9, label_Name10, label_Name11, label_Name12, label_Name13, label_Name14, label_Name15;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_Value0, textBox_Value1, textBox_Value2, textBox_Value3, textBox_Value4, textBox_Value5, textBox_Value6, textBox_Value7,
            textBox_Value8, textBox_Value9, textBox_Value10, textBox_Value11, textBox_Value12, textBox_Value13, textBox_Value14, textBox_Value15;
        private System.Windows.Forms.Label label_Unit0, label_Unit1, label_Unit2, label_Unit3, label_Unit4, label_Unit5, label_Unit6, label_Unit7,
            label_Unit8, label_Unit9, label_Unit10, label_Unit11, label_Unit12, label_Unit13, label_Unit14, label_Unit15;
        private System.Windows.Forms.Label label_ValueMin0, label_ValueMin1, label_ValueMin2, label_ValueMin3, label_ValueMin4, label_ValueMin5, label_ValueMin6, label_ValueMin7,
            label_ValueMin8, label_ValueMin9, label_ValueMin10, label_ValueMin11, label_ValueMin12, label_ValueMin13, label_ValueMin14, label_ValueMin15;
        private System.Windows.Forms.Label label_ValueMax0, label_ValueMax1, label_ValueMax2, label_ValueMax3, label_ValueMax4, label_ValueMax5, label_ValueMax6, label_ValueMax7,
            label_ValueMax8, label_ValueMax9, label_ValueMax10, label_ValueMax11, label_ValueMax12, label_ValueMax13, label_ValueMax14, label_ValueMax15;
        private System.Windows.Forms.Label label_ValueAvg0, label_ValueAvg1, label_ValueAvg2, label_ValueAvg3, label_ValueAvg4, label_ValueAvg5, label_ValueAvg6, label_ValueAvg7,
            label_ValueAvg8, label_ValueAvg9, label_ValueAvg10, label_ValueAvg11, label_ValueAvg12, label_ValueAvg13, label_ValueAvg14, label_ValueAvg15;
        private System.Windows.Forms.Label label_ValueDiffN0, label_ValueDiffN1, label_ValueDiffN2, label_ValueDiffN3, label_ValueDiffN4, label_ValueDiffN5, label_ValueDiffN6, label_ValueDiffN7,
            label_ValueDiffN8, label_ValueDiffN9, label_ValueDiffN10, label_ValueDiffN11, label_ValueDiffN12, label_ValueDiffN13, label_ValueDiffN14, label_ValueDiffN15;
        private System.Windows.Forms.Label label_ValueDiffP0, label_ValueDiffP1, label_ValueDiffP2, label_ValueDiffP3, label_ValueDiffP4, label_ValueDiffP5, label_ValueDiffP6, label_ValueDiffP7,
            label_ValueDiffP8, label_ValueDiffP9, label_ValueDiffP10, label_ValueDiffP11, label_ValueDiffP12, label_ValueDiffP13, label_ValueDiffP14, label_ValueDiffP15;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label_range;
        private System.Windows.Forms.Label label_Namearea;
        private System.Windows.Forms.ComboBox comboBox_Mode;
        private System.Windows.Forms.ComboBox comboBox_ChannelArea;
        private System.Windows.Forms.Label label_HeadValue;
        private System.Windows.Forms.Label label_line_2;
        private System.Windows.Forms.Label label_HeadValueDiffP;
        private System.Windows.Forms.Label label_HeadValueDiffN;
        private System.Windows.Forms.Label label_HeadValueMin;
        private System.Windows.Forms.Label label_HeadValueMax;
        private System.Windows.Forms.Label label_HeadValueAvg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Filter;
        private System.Windows.Forms.Label labelCalibrationStatus;
        private System.Windows.Forms.Button button_CalcMeasureTime;
        private System.Windows.Forms.CheckBox checkBox_Mittelwertbildung1sec;
        private System.Windows.Forms.Label label_Mittelwertbildung1sec;
        private System.Windows.Forms.Label label_Error;
    }
}
