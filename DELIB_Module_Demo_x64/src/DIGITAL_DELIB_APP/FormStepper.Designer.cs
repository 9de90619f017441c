using System;

namespace DIGITAL_DELIB_APP {
    public partial class FormStepper {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollten; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.label_line_2 = new System.Windows.Forms.Label();
            this.Stepper = new System.Windows.Forms.GroupBox();
            this.label_motor_test = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button_change_mot_char = new System.Windows.Forms.Button();
            this.button_stop_mot = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_act_pos = new System.Windows.Forms.Label();
            this.tb_act_pos = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chb_hold_cur = new System.Windows.Forms.CheckBox();
            this.chb_ref_sw_1 = new System.Windows.Forms.CheckBox();
            this.button_Go1600 = new System.Windows.Forms.Button();
            this.chb_motor_cur = new System.Windows.Forms.CheckBox();
            this.chb_end_sw_1 = new System.Windows.Forms.CheckBox();
            this.button_Goref_left = new System.Windows.Forms.Button();
            this.chb_get_pos_act = new System.Windows.Forms.CheckBox();
            this.chb_ref_sw_0 = new System.Windows.Forms.CheckBox();
            this.label_go_pos = new System.Windows.Forms.Label();
            this.chb_get_ref_act = new System.Windows.Forms.CheckBox();
            this.chb_end_sw_0 = new System.Windows.Forms.CheckBox();
            this.label_mot_volt = new System.Windows.Forms.Label();
            this.label_mot_sup = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tb_go_pos = new System.Windows.Forms.TextBox();
            this.label_temp = new System.Windows.Forms.Label();
            this.label_cpu_temp = new System.Windows.Forms.Label();
            this.label_go_pos_rel_2 = new System.Windows.Forms.Label();
            this.label_sel_motor = new System.Windows.Forms.Label();
            this.comboBox_ChannelArea = new System.Windows.Forms.ComboBox();
            this.button_Go0 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button_gorel_min_500 = new System.Windows.Forms.Button();
            this.button_set_500 = new System.Windows.Forms.Button();
            this.label_set_speed = new System.Windows.Forms.Label();
            this.button_set_1000 = new System.Windows.Forms.Button();
            this.button_gorel_min_50 = new System.Windows.Forms.Button();
            this.label_go_pos_rel_1 = new System.Windows.Forms.Label();
            this.button_Go2400 = new System.Windows.Forms.Button();
            this.button_set_100 = new System.Windows.Forms.Button();
            this.button_Go800 = new System.Windows.Forms.Button();
            this.button_set_1500 = new System.Windows.Forms.Button();
            this.button_gorel_50 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tb_speed_test = new System.Windows.Forms.TextBox();
            this.button_Go64000 = new System.Windows.Forms.Button();
            this.button_set_10 = new System.Windows.Forms.Button();
            this.button_ch_dir = new System.Windows.Forms.Button();
            this.button_set_2000 = new System.Windows.Forms.Button();
            this.button_gorel_500 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Go3200 = new System.Windows.Forms.Button();
            this.button_set_1 = new System.Windows.Forms.Button();
            this.button_set_3000 = new System.Windows.Forms.Button();
            this.Stepper.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_line_2
            // 
            this.label_line_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_line_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_line_2.Location = new System.Drawing.Point(7, 46);
            this.label_line_2.Name = "label_line_2";
            this.label_line_2.Size = new System.Drawing.Size(430, 2);
            this.label_line_2.TabIndex = 81;
            // 
            // Stepper
            // 
            this.Stepper.BackColor = System.Drawing.SystemColors.Window;
            this.Stepper.Controls.Add(this.label_motor_test);
            this.Stepper.Controls.Add(this.label10);
            this.Stepper.Controls.Add(this.button_change_mot_char);
            this.Stepper.Controls.Add(this.button_stop_mot);
            this.Stepper.Controls.Add(this.panel1);
            this.Stepper.Controls.Add(this.label2);
            this.Stepper.Controls.Add(this.label1);
            this.Stepper.Controls.Add(this.chb_hold_cur);
            this.Stepper.Controls.Add(this.chb_ref_sw_1);
            this.Stepper.Controls.Add(this.button_Go1600);
            this.Stepper.Controls.Add(this.chb_motor_cur);
            this.Stepper.Controls.Add(this.chb_end_sw_1);
            this.Stepper.Controls.Add(this.button_Goref_left);
            this.Stepper.Controls.Add(this.chb_get_pos_act);
            this.Stepper.Controls.Add(this.chb_ref_sw_0);
            this.Stepper.Controls.Add(this.label_go_pos);
            this.Stepper.Controls.Add(this.chb_get_ref_act);
            this.Stepper.Controls.Add(this.chb_end_sw_0);
            this.Stepper.Controls.Add(this.label_mot_volt);
            this.Stepper.Controls.Add(this.label_mot_sup);
            this.Stepper.Controls.Add(this.panel3);
            this.Stepper.Controls.Add(this.label_temp);
            this.Stepper.Controls.Add(this.label_cpu_temp);
            this.Stepper.Controls.Add(this.label_go_pos_rel_2);
            this.Stepper.Controls.Add(this.label_sel_motor);
            this.Stepper.Controls.Add(this.comboBox_ChannelArea);
            this.Stepper.Controls.Add(this.button_Go0);
            this.Stepper.Controls.Add(this.label_line_2);
            this.Stepper.Controls.Add(this.label4);
            this.Stepper.Controls.Add(this.button_gorel_min_500);
            this.Stepper.Controls.Add(this.button_set_500);
            this.Stepper.Controls.Add(this.label_set_speed);
            this.Stepper.Controls.Add(this.button_set_1000);
            this.Stepper.Controls.Add(this.button_gorel_min_50);
            this.Stepper.Controls.Add(this.label_go_pos_rel_1);
            this.Stepper.Controls.Add(this.button_Go2400);
            this.Stepper.Controls.Add(this.button_set_100);
            this.Stepper.Controls.Add(this.button_Go800);
            this.Stepper.Controls.Add(this.button_set_1500);
            this.Stepper.Controls.Add(this.button_gorel_50);
            this.Stepper.Controls.Add(this.panel2);
            this.Stepper.Controls.Add(this.button_Go64000);
            this.Stepper.Controls.Add(this.button_set_10);
            this.Stepper.Controls.Add(this.button_ch_dir);
            this.Stepper.Controls.Add(this.button_set_2000);
            this.Stepper.Controls.Add(this.button_gorel_500);
            this.Stepper.Controls.Add(this.label5);
            this.Stepper.Controls.Add(this.button_Go3200);
            this.Stepper.Controls.Add(this.button_set_1);
            this.Stepper.Controls.Add(this.button_set_3000);
            this.Stepper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, 
                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stepper.Location = new System.Drawing.Point(0, 0);
            this.Stepper.Name = "Stepper";
            this.Stepper.Size = new System.Drawing.Size(445, 290);
            this.Stepper.TabIndex = 82;
            this.Stepper.TabStop = false;
            this.Stepper.Text = "Stepper";
            // 
            // label_motor_test
            // 
            this.label_motor_test.AutoSize = true;
            this.label_motor_test.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_motor_test.Location = new System.Drawing.Point(22, 139);
            this.label_motor_test.Name = "label_motor_test";
            this.label_motor_test.Size = new System.Drawing.Size(58, 13);
            this.label_motor_test.TabIndex = 137;
            this.label_motor_test.Text = "Motor Test";
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(313, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 20);
            this.label10.TabIndex = 136;
            // 
            // button_change_mot_char
            // 
            this.button_change_mot_char.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, 
                                                                       System.Drawing.FontStyle.Regular, 
                                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_change_mot_char.Location = new System.Drawing.Point(226, 52);
            this.button_change_mot_char.Name = "button_change_mot_char";
            this.button_change_mot_char.Size = new System.Drawing.Size(190, 23);
            this.button_change_mot_char.TabIndex = 135;
            this.button_change_mot_char.Text = "Change motor characteristics";
            this.button_change_mot_char.UseVisualStyleBackColor = true;
            this.button_change_mot_char.Click += new System.EventHandler(this.button_change_mot_char_Click);
            // 
            // button_stop_mot
            // 
            this.button_stop_mot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_stop_mot.Location = new System.Drawing.Point(113, 222);
            this.button_stop_mot.Name = "button_stop_mot";
            this.button_stop_mot.Size = new System.Drawing.Size(100, 59);
            this.button_stop_mot.TabIndex = 115;
            this.button_stop_mot.Text = "STOP Motor";
            this.button_stop_mot.UseVisualStyleBackColor = true;
            this.button_stop_mot.Click += new System.EventHandler(this.button_stop_mot_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel1.Controls.Add(this.label_act_pos);
            this.panel1.Controls.Add(this.tb_act_pos);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(26, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 22);
            this.panel1.TabIndex = 100;
            // 
            // label_act_pos
            // 
            this.label_act_pos.AutoSize = true;
            this.label_act_pos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_act_pos.Location = new System.Drawing.Point(1, 5);
            this.label_act_pos.Name = "label_act_pos";
            this.label_act_pos.Size = new System.Drawing.Size(100, 13);
            this.label_act_pos.TabIndex = 1;
            this.label_act_pos.Text = "Actual Position: ";
            // 
            // tb_act_pos
            // 
            this.tb_act_pos.Enabled = false;
            this.tb_act_pos.Location = new System.Drawing.Point(103, 1);
            this.tb_act_pos.Name = "tb_act_pos";
            this.tb_act_pos.Size = new System.Drawing.Size(60, 20);
            this.tb_act_pos.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(430, 2);
            this.label2.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(430, 2);
            this.label1.TabIndex = 86;
            // 
            // chb_hold_cur
            // 
            this.chb_hold_cur.AutoSize = true;
            this.chb_hold_cur.Enabled = false;
            this.chb_hold_cur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_hold_cur.Location = new System.Drawing.Point(340, 113);
            this.chb_hold_cur.Name = "chb_hold_cur";
            this.chb_hold_cur.Size = new System.Drawing.Size(85, 17);
            this.chb_hold_cur.TabIndex = 98;
            this.chb_hold_cur.Text = "Hold Current";
            this.chb_hold_cur.UseVisualStyleBackColor = true;
            // 
            // chb_ref_sw_1
            // 
            this.chb_ref_sw_1.AutoSize = true;
            this.chb_ref_sw_1.Enabled = false;
            this.chb_ref_sw_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_ref_sw_1.Location = new System.Drawing.Point(340, 94);
            this.chb_ref_sw_1.Name = "chb_ref_sw_1";
            this.chb_ref_sw_1.Size = new System.Drawing.Size(87, 17);
            this.chb_ref_sw_1.TabIndex = 97;
            this.chb_ref_sw_1.Text = "Ref Switch 1";
            this.chb_ref_sw_1.UseVisualStyleBackColor = true;
            // 
            // button_Go1600
            // 
            this.button_Go1600.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go1600.Location = new System.Drawing.Point(227, 238);
            this.button_Go1600.Name = "button_Go1600";
            this.button_Go1600.Size = new System.Drawing.Size(40, 20);
            this.button_Go1600.TabIndex = 120;
            this.button_Go1600.Text = "1600";
            this.button_Go1600.UseVisualStyleBackColor = true;
            this.button_Go1600.Click += new System.EventHandler(this.guiGoPositionEvent);
            // 
            // chb_motor_cur
            // 
            this.chb_motor_cur.AutoSize = true;
            this.chb_motor_cur.Enabled = false;
            this.chb_motor_cur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_motor_cur.Location = new System.Drawing.Point(236, 113);
            this.chb_motor_cur.Name = "chb_motor_cur";
            this.chb_motor_cur.Size = new System.Drawing.Size(90, 17);
            this.chb_motor_cur.TabIndex = 96;
            this.chb_motor_cur.Text = "Motor Current";
            this.chb_motor_cur.UseVisualStyleBackColor = true;
            // 
            // chb_end_sw_1
            // 
            this.chb_end_sw_1.AutoSize = true;
            this.chb_end_sw_1.Enabled = false;
            this.chb_end_sw_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_end_sw_1.Location = new System.Drawing.Point(236, 94);
            this.chb_end_sw_1.Name = "chb_end_sw_1";
            this.chb_end_sw_1.Size = new System.Drawing.Size(89, 17);
            this.chb_end_sw_1.TabIndex = 95;
            this.chb_end_sw_1.Text = "End Switch 1";
            this.chb_end_sw_1.UseVisualStyleBackColor = true;
            // 
            // button_Goref_left
            // 
            this.button_Goref_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Goref_left.Location = new System.Drawing.Point(272, 261);
            this.button_Goref_left.Name = "button_Goref_left";
            this.button_Goref_left.Size = new System.Drawing.Size(105, 20);
            this.button_Goref_left.TabIndex = 132;
            this.button_Goref_left.Text = "Go Reference Left";
            this.button_Goref_left.UseVisualStyleBackColor = true;
            this.button_Goref_left.Click += new System.EventHandler(this.button_Goref_left_Click);
            // 
            // chb_get_pos_act
            // 
            this.chb_get_pos_act.AutoSize = true;
            this.chb_get_pos_act.Enabled = false;
            this.chb_get_pos_act.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_get_pos_act.Location = new System.Drawing.Point(130, 113);
            this.chb_get_pos_act.Name = "chb_get_pos_act";
            this.chb_get_pos_act.Size = new System.Drawing.Size(88, 17);
            this.chb_get_pos_act.TabIndex = 94;
            this.chb_get_pos_act.Text = "GoPosActive";
            this.chb_get_pos_act.UseVisualStyleBackColor = true;
            // 
            // chb_ref_sw_0
            // 
            this.chb_ref_sw_0.AutoSize = true;
            this.chb_ref_sw_0.Enabled = false;
            this.chb_ref_sw_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_ref_sw_0.Location = new System.Drawing.Point(130, 94);
            this.chb_ref_sw_0.Name = "chb_ref_sw_0";
            this.chb_ref_sw_0.Size = new System.Drawing.Size(87, 17);
            this.chb_ref_sw_0.TabIndex = 93;
            this.chb_ref_sw_0.Text = "Ref Switch 0";
            this.chb_ref_sw_0.UseVisualStyleBackColor = true;
            // 
            // label_go_pos
            // 
            this.label_go_pos.AutoSize = true;
            this.label_go_pos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_go_pos.Location = new System.Drawing.Point(222, 164);
            this.label_go_pos.Name = "label_go_pos";
            this.label_go_pos.Size = new System.Drawing.Size(61, 13);
            this.label_go_pos.TabIndex = 116;
            this.label_go_pos.Text = "Go Position";
            // 
            // chb_get_ref_act
            // 
            this.chb_get_ref_act.AutoSize = true;
            this.chb_get_ref_act.Enabled = false;
            this.chb_get_ref_act.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_get_ref_act.Location = new System.Drawing.Point(16, 113);
            this.chb_get_ref_act.Name = "chb_get_ref_act";
            this.chb_get_ref_act.Size = new System.Drawing.Size(87, 17);
            this.chb_get_ref_act.TabIndex = 92;
            this.chb_get_ref_act.Text = "GoRefActive";
            this.chb_get_ref_act.UseVisualStyleBackColor = true;
            // 
            // chb_end_sw_0
            // 
            this.chb_end_sw_0.AutoSize = true;
            this.chb_end_sw_0.Enabled = false;
            this.chb_end_sw_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chb_end_sw_0.Location = new System.Drawing.Point(16, 94);
            this.chb_end_sw_0.Name = "chb_end_sw_0";
            this.chb_end_sw_0.Size = new System.Drawing.Size(89, 17);
            this.chb_end_sw_0.TabIndex = 91;
            this.chb_end_sw_0.Text = "End Switch 0";
            this.chb_end_sw_0.UseVisualStyleBackColor = true;
            // 
            // label_mot_volt
            // 
            this.label_mot_volt.AutoSize = true;
            this.label_mot_volt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mot_volt.Location = new System.Drawing.Point(394, 23);
            this.label_mot_volt.Name = "label_mot_volt";
            this.label_mot_volt.Size = new System.Drawing.Size(43, 13);
            this.label_mot_volt.TabIndex = 90;
            this.label_mot_volt.Text = "0,0 Volt";
            // 
            // label_mot_sup
            // 
            this.label_mot_sup.AutoSize = true;
            this.label_mot_sup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mot_sup.Location = new System.Drawing.Point(318, 23);
            this.label_mot_sup.Name = "label_mot_sup";
            this.label_mot_sup.Size = new System.Drawing.Size(79, 13);
            this.label_mot_sup.TabIndex = 89;
            this.label_mot_sup.Text = "Motor supply = ";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel3.Controls.Add(this.tb_go_pos);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(272, 182);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(104, 22);
            this.panel3.TabIndex = 117;
            // 
            // tb_go_pos
            // 
            this.tb_go_pos.Enabled = false;
            this.tb_go_pos.Location = new System.Drawing.Point(4, 1);
            this.tb_go_pos.Name = "tb_go_pos";
            this.tb_go_pos.Size = new System.Drawing.Size(96, 20);
            this.tb_go_pos.TabIndex = 0;
            // 
            // label_temp
            // 
            this.label_temp.AutoSize = true;
            this.label_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_temp.Location = new System.Drawing.Point(279, 23);
            this.label_temp.Name = "label_temp";
            this.label_temp.Size = new System.Drawing.Size(24, 13);
            this.label_temp.TabIndex = 88;
            this.label_temp.Text = "0°C";
            // 
            // label_cpu_temp
            // 
            this.label_cpu_temp.AutoSize = true;
            this.label_cpu_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cpu_temp.Location = new System.Drawing.Point(212, 23);
            this.label_cpu_temp.Name = "label_cpu_temp";
            this.label_cpu_temp.Size = new System.Drawing.Size(71, 13);
            this.label_cpu_temp.TabIndex = 87;
            this.label_cpu_temp.Text = "CPU-Temp = ";
            // 
            // label_go_pos_rel_2
            // 
            this.label_go_pos_rel_2.AutoSize = true;
            this.label_go_pos_rel_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_go_pos_rel_2.Location = new System.Drawing.Point(379, 179);
            this.label_go_pos_rel_2.Name = "label_go_pos_rel_2";
            this.label_go_pos_rel_2.Size = new System.Drawing.Size(41, 13);
            this.label_go_pos_rel_2.TabIndex = 131;
            this.label_go_pos_rel_2.Text = "relative";
            // 
            // label_sel_motor
            // 
            this.label_sel_motor.AutoSize = true;
            this.label_sel_motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sel_motor.Location = new System.Drawing.Point(12, 23);
            this.label_sel_motor.Name = "label_sel_motor";
            this.label_sel_motor.Size = new System.Drawing.Size(66, 13);
            this.label_sel_motor.TabIndex = 83;
            this.label_sel_motor.Text = "Select motor";
            // 
            // comboBox_ChannelArea
            // 
            this.comboBox_ChannelArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ChannelArea.FormattingEnabled = true;
            this.comboBox_ChannelArea.Location = new System.Drawing.Point(85, 19);
            this.comboBox_ChannelArea.Name = "comboBox_ChannelArea";
            this.comboBox_ChannelArea.Size = new System.Drawing.Size(122, 21);
            this.comboBox_ChannelArea.TabIndex = 82;
            this.comboBox_ChannelArea.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChannelArea_SelectedIndexChanged);
            // 
            // button_Go0
            // 
            this.button_Go0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go0.Location = new System.Drawing.Point(227, 195);
            this.button_Go0.Name = "button_Go0";
            this.button_Go0.Size = new System.Drawing.Size(40, 20);
            this.button_Go0.TabIndex = 118;
            this.button_Go0.Text = "0";
            this.button_Go0.UseVisualStyleBackColor = true;
            this.button_Go0.Click += new System.EventHandler(this.guiGoPositionEvent);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(219, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 120);
            this.label4.TabIndex = 102;
            // 
            // button_gorel_min_500
            // 
            this.button_gorel_min_500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gorel_min_500.Location = new System.Drawing.Point(388, 195);
            this.button_gorel_min_500.Name = "button_gorel_min_500";
            this.button_gorel_min_500.Size = new System.Drawing.Size(40, 20);
            this.button_gorel_min_500.TabIndex = 125;
            this.button_gorel_min_500.Text = "-500";
            this.button_gorel_min_500.UseVisualStyleBackColor = true;
            this.button_gorel_min_500.Click += new System.EventHandler(this.guiGoPositionRelativeEvent);
            // 
            // button_set_500
            // 
            this.button_set_500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_500.Location = new System.Drawing.Point(17, 261);
            this.button_set_500.Name = "button_set_500";
            this.button_set_500.Size = new System.Drawing.Size(40, 20);
            this.button_set_500.TabIndex = 109;
            this.button_set_500.Text = "500";
            this.button_set_500.UseVisualStyleBackColor = true;
            this.button_set_500.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // label_set_speed
            // 
            this.label_set_speed.AutoSize = true;
            this.label_set_speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_set_speed.Location = new System.Drawing.Point(9, 164);
            this.label_set_speed.Name = "label_set_speed";
            this.label_set_speed.Size = new System.Drawing.Size(79, 13);
            this.label_set_speed.TabIndex = 1;
            this.label_set_speed.Text = "Set Speed [Hz]";
            // 
            // button_set_1000
            // 
            this.button_set_1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_1000.Location = new System.Drawing.Point(63, 195);
            this.button_set_1000.Name = "button_set_1000";
            this.button_set_1000.Size = new System.Drawing.Size(40, 20);
            this.button_set_1000.TabIndex = 110;
            this.button_set_1000.Text = "1000";
            this.button_set_1000.UseVisualStyleBackColor = true;
            this.button_set_1000.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // button_gorel_min_50
            // 
            this.button_gorel_min_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gorel_min_50.Location = new System.Drawing.Point(388, 217);
            this.button_gorel_min_50.Name = "button_gorel_min_50";
            this.button_gorel_min_50.Size = new System.Drawing.Size(40, 20);
            this.button_gorel_min_50.TabIndex = 126;
            this.button_gorel_min_50.Text = "-50";
            this.button_gorel_min_50.UseVisualStyleBackColor = true;
            this.button_gorel_min_50.Click += new System.EventHandler(this.guiGoPositionRelativeEvent);
            // 
            // label_go_pos_rel_1
            // 
            this.label_go_pos_rel_1.AutoSize = true;
            this.label_go_pos_rel_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_go_pos_rel_1.Location = new System.Drawing.Point(377, 164);
            this.label_go_pos_rel_1.Name = "label_go_pos_rel_1";
            this.label_go_pos_rel_1.Size = new System.Drawing.Size(61, 13);
            this.label_go_pos_rel_1.TabIndex = 130;
            this.label_go_pos_rel_1.Text = "Go Position";
            // 
            // button_Go2400
            // 
            this.button_Go2400.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go2400.Location = new System.Drawing.Point(227, 261);
            this.button_Go2400.Name = "button_Go2400";
            this.button_Go2400.Size = new System.Drawing.Size(40, 20);
            this.button_Go2400.TabIndex = 124;
            this.button_Go2400.Text = "2400";
            this.button_Go2400.UseVisualStyleBackColor = true;
            this.button_Go2400.Click += new System.EventHandler(this.guiGoPositionEvent);
            // 
            // button_set_100
            // 
            this.button_set_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_100.Location = new System.Drawing.Point(17, 238);
            this.button_set_100.Name = "button_set_100";
            this.button_set_100.Size = new System.Drawing.Size(40, 20);
            this.button_set_100.TabIndex = 108;
            this.button_set_100.Text = "100";
            this.button_set_100.UseVisualStyleBackColor = true;
            this.button_set_100.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // button_Go800
            // 
            this.button_Go800.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go800.Location = new System.Drawing.Point(227, 217);
            this.button_Go800.Name = "button_Go800";
            this.button_Go800.Size = new System.Drawing.Size(40, 20);
            this.button_Go800.TabIndex = 119;
            this.button_Go800.Text = "800";
            this.button_Go800.UseVisualStyleBackColor = true;
            this.button_Go800.Click += new System.EventHandler(this.guiGoPositionEvent);
            // 
            // button_set_1500
            // 
            this.button_set_1500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_1500.Location = new System.Drawing.Point(63, 217);
            this.button_set_1500.Name = "button_set_1500";
            this.button_set_1500.Size = new System.Drawing.Size(40, 20);
            this.button_set_1500.TabIndex = 111;
            this.button_set_1500.Text = "1500";
            this.button_set_1500.UseVisualStyleBackColor = true;
            this.button_set_1500.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // button_gorel_50
            // 
            this.button_gorel_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gorel_50.Location = new System.Drawing.Point(388, 238);
            this.button_gorel_50.Name = "button_gorel_50";
            this.button_gorel_50.Size = new System.Drawing.Size(40, 20);
            this.button_gorel_50.TabIndex = 127;
            this.button_gorel_50.Text = "+50";
            this.button_gorel_50.UseVisualStyleBackColor = true;
            this.button_gorel_50.Click += new System.EventHandler(this.guiGoPositionRelativeEvent);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel2.Controls.Add(this.tb_speed_test);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(103, 164);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(110, 22);
            this.panel2.TabIndex = 104;
            // 
            // tb_speed_test
            // 
            this.tb_speed_test.Enabled = false;
            this.tb_speed_test.Location = new System.Drawing.Point(4, 1);
            this.tb_speed_test.Name = "tb_speed_test";
            this.tb_speed_test.Size = new System.Drawing.Size(102, 20);
            this.tb_speed_test.TabIndex = 0;
            // 
            // button_Go64000
            // 
            this.button_Go64000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go64000.Location = new System.Drawing.Point(272, 238);
            this.button_Go64000.Name = "button_Go64000";
            this.button_Go64000.Size = new System.Drawing.Size(55, 20);
            this.button_Go64000.TabIndex = 123;
            this.button_Go64000.Text = "64000";
            this.button_Go64000.UseVisualStyleBackColor = true;
            this.button_Go64000.Click += new System.EventHandler(this.guiGoPositionEvent);
            // 
            // button_set_10
            // 
            this.button_set_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_10.Location = new System.Drawing.Point(17, 217);
            this.button_set_10.Name = "button_set_10";
            this.button_set_10.Size = new System.Drawing.Size(40, 20);
            this.button_set_10.TabIndex = 107;
            this.button_set_10.Text = "10";
            this.button_set_10.UseVisualStyleBackColor = true;
            this.button_set_10.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // button_ch_dir
            // 
            this.button_ch_dir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ch_dir.Location = new System.Drawing.Point(113, 195);
            this.button_ch_dir.Name = "button_ch_dir";
            this.button_ch_dir.Size = new System.Drawing.Size(100, 20);
            this.button_ch_dir.TabIndex = 114;
            this.button_ch_dir.Text = "Change Direction";
            this.button_ch_dir.UseVisualStyleBackColor = true;
            this.button_ch_dir.Click += new System.EventHandler(this.button_ch_dir_Click);
            // 
            // button_set_2000
            // 
            this.button_set_2000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_2000.Location = new System.Drawing.Point(63, 238);
            this.button_set_2000.Name = "button_set_2000";
            this.button_set_2000.Size = new System.Drawing.Size(40, 20);
            this.button_set_2000.TabIndex = 112;
            this.button_set_2000.Text = "2000";
            this.button_set_2000.UseVisualStyleBackColor = true;
            this.button_set_2000.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // button_gorel_500
            // 
            this.button_gorel_500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gorel_500.Location = new System.Drawing.Point(388, 261);
            this.button_gorel_500.Name = "button_gorel_500";
            this.button_gorel_500.Size = new System.Drawing.Size(40, 20);
            this.button_gorel_500.TabIndex = 128;
            this.button_gorel_500.Text = "+500";
            this.button_gorel_500.UseVisualStyleBackColor = true;
            this.button_gorel_500.Click += new System.EventHandler(this.guiGoPositionRelativeEvent);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(382, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 80);
            this.label5.TabIndex = 129;
            // 
            // button_Go3200
            // 
            this.button_Go3200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Go3200.Location = new System.Drawing.Point(272, 217);
            this.button_Go3200.Name = "button_Go3200";
            this.button_Go3200.Size = new System.Drawing.Size(40, 20);
            this.button_Go3200.TabIndex = 122;
            this.button_Go3200.Text = "3200";
            this.button_Go3200.UseVisualStyleBackColor = true;
            this.button_Go3200.Click += new System.EventHandler(this.guiGoPositionEvent);
            // 
            // button_set_1
            // 
            this.button_set_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_1.Location = new System.Drawing.Point(17, 195);
            this.button_set_1.Name = "button_set_1";
            this.button_set_1.Size = new System.Drawing.Size(40, 20);
            this.button_set_1.TabIndex = 106;
            this.button_set_1.Text = "1";
            this.button_set_1.UseVisualStyleBackColor = true;
            this.button_set_1.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // button_set_3000
            // 
            this.button_set_3000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_set_3000.Location = new System.Drawing.Point(63, 261);
            this.button_set_3000.Name = "button_set_3000";
            this.button_set_3000.Size = new System.Drawing.Size(40, 20);
            this.button_set_3000.TabIndex = 113;
            this.button_set_3000.Text = "3000";
            this.button_set_3000.UseVisualStyleBackColor = true;
            this.button_set_3000.Click += new System.EventHandler(this.guiSetFrequencyEvent);
            // 
            // FormStepper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(445, 290);
            this.Controls.Add(this.Stepper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormStepper";
            this.Text = "Stepper";
            this.Stepper.ResumeLayout(false);
            this.Stepper.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_line_2;
        private System.Windows.Forms.GroupBox Stepper;
        private System.Windows.Forms.Label label_sel_motor;
        private System.Windows.Forms.ComboBox comboBox_ChannelArea;
        private System.Windows.Forms.Label label_mot_volt;
        private System.Windows.Forms.Label label_mot_sup;
        private System.Windows.Forms.Label label_temp;
        private System.Windows.Forms.Label label_cpu_temp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chb_ref_sw_1;
        private System.Windows.Forms.CheckBox chb_motor_cur;
        private System.Windows.Forms.CheckBox chb_end_sw_1;
        private System.Windows.Forms.CheckBox chb_ref_sw_0;
        private System.Windows.Forms.CheckBox chb_get_ref_act;
        private System.Windows.Forms.CheckBox chb_end_sw_0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tb_act_pos;
        private System.Windows.Forms.Label label_act_pos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_set_speed;
        private System.Windows.Forms.TextBox tb_speed_test;
        private System.Windows.Forms.Button button_set_500;
        private System.Windows.Forms.Button button_set_100;
        private System.Windows.Forms.Button button_set_10;
        private System.Windows.Forms.Button button_set_1;
        private System.Windows.Forms.Label label_go_pos;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tb_go_pos;
        private System.Windows.Forms.Button button_stop_mot;
        private System.Windows.Forms.Button button_ch_dir;
        private System.Windows.Forms.Button button_set_3000;
        private System.Windows.Forms.Button button_set_2000;
        private System.Windows.Forms.Button button_set_1500;
        private System.Windows.Forms.Button button_set_1000;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_gorel_500;
        private System.Windows.Forms.Button button_gorel_50;
        private System.Windows.Forms.Button button_gorel_min_50;
        private System.Windows.Forms.Button button_gorel_min_500;
        private System.Windows.Forms.Button button_Go2400;
        private System.Windows.Forms.Button button_Go64000;
        private System.Windows.Forms.Button button_Go3200;
        private System.Windows.Forms.Button button_Go1600;
        private System.Windows.Forms.Button button_Go800;
        private System.Windows.Forms.Button button_Go0;
        private System.Windows.Forms.Label label_go_pos_rel_1;
        private System.Windows.Forms.Label label_go_pos_rel_2;
        private System.Windows.Forms.Button button_Goref_left;
        private System.Windows.Forms.CheckBox chb_hold_cur;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_change_mot_char;
        private System.Windows.Forms.Label label_motor_test;
        private System.Windows.Forms.CheckBox chb_get_pos_act;
    }
}
