namespace ConfigWizard
{
    partial class ModbusPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds non-control components. Child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_Mac = new System.Windows.Forms.TextBox();
            this.chk_Mac = new System.Windows.Forms.CheckBox();
            this.ipEdit_IP = new ConfigWizard.IPEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_slot = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_PLC = new System.Windows.Forms.ComboBox();
            this.numericUpDown_rack = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.ipEditBox_ClxIP = new ConfigWizard.IPEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ipEditBox_submask = new ConfigWizard.IPEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ipEditBox_Gateway = new ConfigWizard.IPEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox_ABSetting = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numeric_ResTimeOut = new System.Windows.Forms.NumericUpDown();
            this.numeric_PullDelay = new System.Windows.Forms.NumericUpDown();
            this.label_ResTimeOut = new System.Windows.Forms.Label();
            this.label_PullDelay = new System.Windows.Forms.Label();
            this.radio_AsSlave = new System.Windows.Forms.RadioButton();
            this.radio_AsMaster = new System.Windows.Forms.RadioButton();
            this.groupBox_SerialConfig = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_DataLength = new System.Windows.Forms.ComboBox();
            this.comboBox_Baud = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_StopBit = new System.Windows.Forms.Label();
            this.label_dataLength = new System.Windows.Forms.Label();
            this.label_Baud = new System.Windows.Forms.Label();
            this.label_TranMode = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_slot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rack)).BeginInit();
            this.groupBox_ABSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_ResTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_PullDelay)).BeginInit();
            this.groupBox_SerialConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_Mac);
            this.groupBox1.Controls.Add(this.chk_Mac);
            this.groupBox1.Controls.Add(this.ipEdit_IP);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(311, 11);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(246, 112);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EM-410模块配置";
            // 
            // textBox_Mac
            // 
            this.textBox_Mac.Location = new System.Drawing.Point(113, 69);
            this.textBox_Mac.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Mac.Name = "textBox_Mac";
            this.textBox_Mac.Size = new System.Drawing.Size(122, 20);
            this.textBox_Mac.TabIndex = 12;
            // 
            // chk_Mac
            // 
            this.chk_Mac.AutoSize = true;
            this.chk_Mac.Location = new System.Drawing.Point(10, 70);
            this.chk_Mac.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chk_Mac.Name = "chk_Mac";
            this.chk_Mac.Size = new System.Drawing.Size(76, 17);
            this.chk_Mac.TabIndex = 11;
            this.chk_Mac.Text = "MAC地址:";
            this.chk_Mac.UseVisualStyleBackColor = true;
            this.chk_Mac.CheckedChanged += new System.EventHandler(this.chk_Mac_CheckedChanged);
            // 
            // ipEdit_IP
            // 
            this.ipEdit_IP.Location = new System.Drawing.Point(113, 28);
            this.ipEdit_IP.Name = "ipEdit_IP";
            this.ipEdit_IP.Size = new System.Drawing.Size(122, 20);
            this.ipEdit_IP.TabIndex = 10;
            this.ipEdit_IP.Text = "0.0.0.0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "IP 地址:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.numericUpDown_slot);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.comboBox_PLC);
            this.groupBox3.Controls.Add(this.numericUpDown_rack);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.ipEditBox_ClxIP);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.ipEditBox_submask);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.ipEditBox_Gateway);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(312, 133);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(245, 167);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "PLC配置";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 92);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "PLC类型:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDown_slot
            // 
            this.numericUpDown_slot.Location = new System.Drawing.Point(113, 137);
            this.numericUpDown_slot.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.numericUpDown_slot.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_slot.Name = "numericUpDown_slot";
            this.numericUpDown_slot.Size = new System.Drawing.Size(51, 20);
            this.numericUpDown_slot.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 141);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "CPU插槽(Slot)号:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox_PLC
            // 
            this.comboBox_PLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PLC.FormattingEnabled = true;
            this.comboBox_PLC.Items.AddRange(new object[] {
            "S7-300",
            "S7-400"});
            this.comboBox_PLC.Location = new System.Drawing.Point(113, 87);
            this.comboBox_PLC.Name = "comboBox_PLC";
            this.comboBox_PLC.Size = new System.Drawing.Size(107, 21);
            this.comboBox_PLC.TabIndex = 11;
            // 
            // numericUpDown_rack
            // 
            this.numericUpDown_rack.Location = new System.Drawing.Point(113, 114);
            this.numericUpDown_rack.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.numericUpDown_rack.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_rack.Name = "numericUpDown_rack";
            this.numericUpDown_rack.Size = new System.Drawing.Size(51, 20);
            this.numericUpDown_rack.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 117);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "CPU机架(Rack)号:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ipEditBox_ClxIP
            // 
            this.ipEditBox_ClxIP.Location = new System.Drawing.Point(113, 63);
            this.ipEditBox_ClxIP.Name = "ipEditBox_ClxIP";
            this.ipEditBox_ClxIP.Size = new System.Drawing.Size(122, 20);
            this.ipEditBox_ClxIP.TabIndex = 4;
            this.ipEditBox_ClxIP.Text = "0.0.0.0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "IP地址:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ipEditBox_submask
            // 
            this.ipEditBox_submask.Location = new System.Drawing.Point(113, 40);
            this.ipEditBox_submask.Name = "ipEditBox_submask";
            this.ipEditBox_submask.Size = new System.Drawing.Size(122, 20);
            this.ipEditBox_submask.TabIndex = 3;
            this.ipEditBox_submask.Text = "0.0.0.0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "子网掩码:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ipEditBox_Gateway
            // 
            this.ipEditBox_Gateway.Location = new System.Drawing.Point(113, 16);
            this.ipEditBox_Gateway.Name = "ipEditBox_Gateway";
            this.ipEditBox_Gateway.Size = new System.Drawing.Size(122, 20);
            this.ipEditBox_Gateway.TabIndex = 2;
            this.ipEditBox_Gateway.Text = "0.0.0.0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "默认网关:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_ABSetting
            // 
            this.groupBox_ABSetting.Controls.Add(this.label2);
            this.groupBox_ABSetting.Controls.Add(this.label1);
            this.groupBox_ABSetting.Controls.Add(this.numeric_ResTimeOut);
            this.groupBox_ABSetting.Controls.Add(this.numeric_PullDelay);
            this.groupBox_ABSetting.Controls.Add(this.label_ResTimeOut);
            this.groupBox_ABSetting.Controls.Add(this.label_PullDelay);
            this.groupBox_ABSetting.Controls.Add(this.radio_AsSlave);
            this.groupBox_ABSetting.Controls.Add(this.radio_AsMaster);
            this.groupBox_ABSetting.Location = new System.Drawing.Point(3, 11);
            this.groupBox_ABSetting.Name = "groupBox_ABSetting";
            this.groupBox_ABSetting.Size = new System.Drawing.Size(303, 112);
            this.groupBox_ABSetting.TabIndex = 1;
            this.groupBox_ABSetting.TabStop = false;
            this.groupBox_ABSetting.Text = "AB Logix Role";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ms";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(282, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ms";
            // 
            // numeric_ResTimeOut
            // 
            this.numeric_ResTimeOut.Enabled = false;
            this.numeric_ResTimeOut.Location = new System.Drawing.Point(227, 88);
            this.numeric_ResTimeOut.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numeric_ResTimeOut.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numeric_ResTimeOut.Name = "numeric_ResTimeOut";
            this.numeric_ResTimeOut.ReadOnly = true;
            this.numeric_ResTimeOut.Size = new System.Drawing.Size(54, 20);
            this.numeric_ResTimeOut.TabIndex = 5;
            this.numeric_ResTimeOut.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // numeric_PullDelay
            // 
            this.numeric_PullDelay.Enabled = false;
            this.numeric_PullDelay.Location = new System.Drawing.Point(227, 64);
            this.numeric_PullDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numeric_PullDelay.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numeric_PullDelay.Name = "numeric_PullDelay";
            this.numeric_PullDelay.ReadOnly = true;
            this.numeric_PullDelay.Size = new System.Drawing.Size(54, 20);
            this.numeric_PullDelay.TabIndex = 4;
            this.numeric_PullDelay.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numeric_PullDelay.ValueChanged += new System.EventHandler(this.numeric_PullDelay_ValueChanged);
            // 
            // label_ResTimeOut
            // 
            this.label_ResTimeOut.AutoSize = true;
            this.label_ResTimeOut.Location = new System.Drawing.Point(13, 92);
            this.label_ResTimeOut.Name = "label_ResTimeOut";
            this.label_ResTimeOut.Size = new System.Drawing.Size(101, 13);
            this.label_ResTimeOut.TabIndex = 3;
            this.label_ResTimeOut.Text = "Response TimeOut:";
            // 
            // label_PullDelay
            // 
            this.label_PullDelay.AutoSize = true;
            this.label_PullDelay.Location = new System.Drawing.Point(13, 68);
            this.label_PullDelay.Name = "label_PullDelay";
            this.label_PullDelay.Size = new System.Drawing.Size(63, 13);
            this.label_PullDelay.TabIndex = 2;
            this.label_PullDelay.Text = "Delay Time:";
            // 
            // radio_AsSlave
            // 
            this.radio_AsSlave.AutoSize = true;
            this.radio_AsSlave.Checked = true;
            this.radio_AsSlave.Location = new System.Drawing.Point(7, 20);
            this.radio_AsSlave.Name = "radio_AsSlave";
            this.radio_AsSlave.Size = new System.Drawing.Size(215, 17);
            this.radio_AsSlave.TabIndex = 1;
            this.radio_AsSlave.TabStop = true;
            this.radio_AsSlave.Text = "AB Logix PLC working as Modbus Slave";
            this.radio_AsSlave.UseVisualStyleBackColor = true;
            // 
            // radio_AsMaster
            // 
            this.radio_AsMaster.AutoSize = true;
            this.radio_AsMaster.Location = new System.Drawing.Point(7, 46);
            this.radio_AsMaster.Name = "radio_AsMaster";
            this.radio_AsMaster.Size = new System.Drawing.Size(220, 17);
            this.radio_AsMaster.TabIndex = 0;
            this.radio_AsMaster.Text = "AB Logix PLC working as Modbus Master";
            this.radio_AsMaster.UseVisualStyleBackColor = true;
            this.radio_AsMaster.CheckedChanged += new System.EventHandler(this.radio_AsMaster_CheckedChanged);
            // 
            // groupBox_SerialConfig
            // 
            this.groupBox_SerialConfig.Controls.Add(this.textBox2);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_Parity);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_DataLength);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_Baud);
            this.groupBox_SerialConfig.Controls.Add(this.textBox1);
            this.groupBox_SerialConfig.Controls.Add(this.label_Parity);
            this.groupBox_SerialConfig.Controls.Add(this.label_StopBit);
            this.groupBox_SerialConfig.Controls.Add(this.label_dataLength);
            this.groupBox_SerialConfig.Controls.Add(this.label_Baud);
            this.groupBox_SerialConfig.Controls.Add(this.label_TranMode);
            this.groupBox_SerialConfig.Location = new System.Drawing.Point(3, 133);
            this.groupBox_SerialConfig.Name = "groupBox_SerialConfig";
            this.groupBox_SerialConfig.Size = new System.Drawing.Size(303, 167);
            this.groupBox_SerialConfig.TabIndex = 0;
            this.groupBox_SerialConfig.TabStop = false;
            this.groupBox_SerialConfig.Text = "Modbus Serial Port Configuration";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(176, 135);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(107, 20);
            this.textBox2.TabIndex = 9;
            this.textBox2.Text = "1";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "无 NONE",
            "奇 ODD",
            "偶 EVEN"});
            this.comboBox_Parity.Location = new System.Drawing.Point(176, 106);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(107, 21);
            this.comboBox_Parity.TabIndex = 8;
            // 
            // comboBox_DataLength
            // 
            this.comboBox_DataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataLength.FormattingEnabled = true;
            this.comboBox_DataLength.Items.AddRange(new object[] {
            "8"});
            this.comboBox_DataLength.Location = new System.Drawing.Point(176, 78);
            this.comboBox_DataLength.Name = "comboBox_DataLength";
            this.comboBox_DataLength.Size = new System.Drawing.Size(107, 21);
            this.comboBox_DataLength.TabIndex = 7;
            // 
            // comboBox_Baud
            // 
            this.comboBox_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud.FormattingEnabled = true;
            this.comboBox_Baud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400"});
            this.comboBox_Baud.Location = new System.Drawing.Point(176, 50);
            this.comboBox_Baud.Name = "comboBox_Baud";
            this.comboBox_Baud.Size = new System.Drawing.Size(107, 21);
            this.comboBox_Baud.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(176, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(107, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "RTU";
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(10, 111);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Size = new System.Drawing.Size(36, 13);
            this.label_Parity.TabIndex = 4;
            this.label_Parity.Text = "Parity:";
            // 
            // label_StopBit
            // 
            this.label_StopBit.AutoSize = true;
            this.label_StopBit.Location = new System.Drawing.Point(10, 138);
            this.label_StopBit.Name = "label_StopBit";
            this.label_StopBit.Size = new System.Drawing.Size(47, 13);
            this.label_StopBit.TabIndex = 3;
            this.label_StopBit.Text = "Stop Bit:";
            // 
            // label_dataLength
            // 
            this.label_dataLength.AutoSize = true;
            this.label_dataLength.Location = new System.Drawing.Point(10, 83);
            this.label_dataLength.Name = "label_dataLength";
            this.label_dataLength.Size = new System.Drawing.Size(69, 13);
            this.label_dataLength.TabIndex = 2;
            this.label_dataLength.Text = "Data Length:";
            // 
            // label_Baud
            // 
            this.label_Baud.AutoSize = true;
            this.label_Baud.Location = new System.Drawing.Point(10, 54);
            this.label_Baud.Name = "label_Baud";
            this.label_Baud.Size = new System.Drawing.Size(61, 13);
            this.label_Baud.TabIndex = 1;
            this.label_Baud.Text = "Baud Rate:";
            // 
            // label_TranMode
            // 
            this.label_TranMode.AutoSize = true;
            this.label_TranMode.Location = new System.Drawing.Point(10, 28);
            this.label_TranMode.Name = "label_TranMode";
            this.label_TranMode.Size = new System.Drawing.Size(101, 13);
            this.label_TranMode.TabIndex = 0;
            this.label_TranMode.Text = "Transmission Mode:";
            // 
            // ModbusPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_ABSetting);
            this.Controls.Add(this.groupBox_SerialConfig);
            this.Name = "ModbusPage";
            this.Size = new System.Drawing.Size(560, 310);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_slot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rack)).EndInit();
            this.groupBox_ABSetting.ResumeLayout(false);
            this.groupBox_ABSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_ResTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_PullDelay)).EndInit();
            this.groupBox_SerialConfig.ResumeLayout(false);
            this.groupBox_SerialConfig.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_SerialConfig;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_DataLength;
        private System.Windows.Forms.ComboBox comboBox_Baud;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_StopBit;
        private System.Windows.Forms.Label label_dataLength;
        private System.Windows.Forms.Label label_Baud;
        private System.Windows.Forms.Label label_TranMode;
        private System.Windows.Forms.GroupBox groupBox_ABSetting;
        private System.Windows.Forms.RadioButton radio_AsSlave;
        private System.Windows.Forms.RadioButton radio_AsMaster;
        private System.Windows.Forms.Label label_ResTimeOut;
        private System.Windows.Forms.Label label_PullDelay;
        private System.Windows.Forms.NumericUpDown numeric_ResTimeOut;
        private System.Windows.Forms.NumericUpDown numeric_PullDelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numericUpDown_rack;
        private System.Windows.Forms.Label label5;
        private IPEditBox ipEditBox_ClxIP;
        private System.Windows.Forms.Label label4;
        private IPEditBox ipEditBox_submask;
        private System.Windows.Forms.Label label3;
        private IPEditBox ipEditBox_Gateway;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_slot;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_PLC;
        private IPEditBox ipEdit_IP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_Mac;
        private System.Windows.Forms.CheckBox chk_Mac;

    }
}
