namespace ConfigWizard
{
    partial class SlavePage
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
            this.groupbox_slaveTag = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_DB_4x = new System.Windows.Forms.TextBox();
            this.num_DBBegin_4x = new System.Windows.Forms.NumericUpDown();
            this.num_DBNum_4x = new System.Windows.Forms.NumericUpDown();
            this.textBox_DB_3x = new System.Windows.Forms.TextBox();
            this.num_DBBegin_3x = new System.Windows.Forms.NumericUpDown();
            this.num_DBNum_3x = new System.Windows.Forms.NumericUpDown();
            this.textBox_DB_1x = new System.Windows.Forms.TextBox();
            this.num_DBBegin_1x = new System.Windows.Forms.NumericUpDown();
            this.num_DBNum_1x = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_DB_0x = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_DBBegin_0x = new System.Windows.Forms.NumericUpDown();
            this.num_DBNum_0x = new System.Windows.Forms.NumericUpDown();
            this.label_Reg = new System.Windows.Forms.Label();
            this.num_size_4x = new System.Windows.Forms.NumericUpDown();
            this.textBox_4x = new System.Windows.Forms.TextBox();
            this.ck_4x = new System.Windows.Forms.CheckBox();
            this.num_size_3x = new System.Windows.Forms.NumericUpDown();
            this.textBox_3x = new System.Windows.Forms.TextBox();
            this.ck_3x = new System.Windows.Forms.CheckBox();
            this.num_size_1x = new System.Windows.Forms.NumericUpDown();
            this.textBox_1x = new System.Windows.Forms.TextBox();
            this.ck_1x = new System.Windows.Forms.CheckBox();
            this.num_station = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label_station = new System.Windows.Forms.Label();
            this.num_size_0x = new System.Windows.Forms.NumericUpDown();
            this.textBox_0x = new System.Windows.Forms.TextBox();
            this.label_Size = new System.Windows.Forms.Label();
            this.label_Range = new System.Windows.Forms.Label();
            this.ck_0x = new System.Windows.Forms.CheckBox();
            this.groupbox_slaveTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_4x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_4x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_3x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_3x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_1x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_1x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_0x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_0x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_4x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_3x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_1x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_station)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_0x)).BeginInit();
            this.SuspendLayout();
            // 
            // groupbox_slaveTag
            // 
            this.groupbox_slaveTag.Controls.Add(this.label14);
            this.groupbox_slaveTag.Controls.Add(this.label13);
            this.groupbox_slaveTag.Controls.Add(this.label12);
            this.groupbox_slaveTag.Controls.Add(this.label11);
            this.groupbox_slaveTag.Controls.Add(this.label10);
            this.groupbox_slaveTag.Controls.Add(this.label9);
            this.groupbox_slaveTag.Controls.Add(this.label8);
            this.groupbox_slaveTag.Controls.Add(this.label1);
            this.groupbox_slaveTag.Controls.Add(this.label7);
            this.groupbox_slaveTag.Controls.Add(this.label6);
            this.groupbox_slaveTag.Controls.Add(this.label5);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_4x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_4x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBNum_4x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_3x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_3x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBNum_3x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_1x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_1x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBNum_1x);
            this.groupbox_slaveTag.Controls.Add(this.label4);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_0x);
            this.groupbox_slaveTag.Controls.Add(this.label3);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_0x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBNum_0x);
            this.groupbox_slaveTag.Controls.Add(this.label_Reg);
            this.groupbox_slaveTag.Controls.Add(this.num_size_4x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_4x);
            this.groupbox_slaveTag.Controls.Add(this.ck_4x);
            this.groupbox_slaveTag.Controls.Add(this.num_size_3x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_3x);
            this.groupbox_slaveTag.Controls.Add(this.ck_3x);
            this.groupbox_slaveTag.Controls.Add(this.num_size_1x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_1x);
            this.groupbox_slaveTag.Controls.Add(this.ck_1x);
            this.groupbox_slaveTag.Controls.Add(this.num_station);
            this.groupbox_slaveTag.Controls.Add(this.label2);
            this.groupbox_slaveTag.Controls.Add(this.label_station);
            this.groupbox_slaveTag.Controls.Add(this.num_size_0x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_0x);
            this.groupbox_slaveTag.Controls.Add(this.label_Size);
            this.groupbox_slaveTag.Controls.Add(this.label_Range);
            this.groupbox_slaveTag.Controls.Add(this.ck_0x);
            this.groupbox_slaveTag.Location = new System.Drawing.Point(3, 6);
            this.groupbox_slaveTag.Name = "groupbox_slaveTag";
            this.groupbox_slaveTag.Size = new System.Drawing.Size(555, 288);
            this.groupbox_slaveTag.TabIndex = 1;
            this.groupbox_slaveTag.TabStop = false;
            this.groupbox_slaveTag.Text = "Slave Register Define";
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(208, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(2, 125);
            this.label14.TabIndex = 49;
            this.label14.Text = "label14";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(363, 159);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 13);
            this.label13.TabIndex = 48;
            this.label13.Text = ".0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(277, 233);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 47;
            this.label12.Text = ".DBW";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(277, 197);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = ".DBW";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(277, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = ".DBX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(211, 233);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "DB";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(211, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "DB";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "DB";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(363, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = ".0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(277, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = ".DBX";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(211, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "DB";
            // 
            // textBox_DB_4x
            // 
            this.textBox_DB_4x.Location = new System.Drawing.Point(380, 229);
            this.textBox_DB_4x.Name = "textBox_DB_4x";
            this.textBox_DB_4x.ReadOnly = true;
            this.textBox_DB_4x.Size = new System.Drawing.Size(170, 20);
            this.textBox_DB_4x.TabIndex = 38;
            this.textBox_DB_4x.Text = "DB1.DBW0 - DB1.DBW1";
            this.textBox_DB_4x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_4x
            // 
            this.num_DBBegin_4x.Location = new System.Drawing.Point(313, 229);
            this.num_DBBegin_4x.Maximum = new decimal(new int[] {
            16382,
            0,
            0,
            0});
            this.num_DBBegin_4x.Name = "num_DBBegin_4x";
            this.num_DBBegin_4x.Size = new System.Drawing.Size(50, 20);
            this.num_DBBegin_4x.TabIndex = 37;
            this.num_DBBegin_4x.ValueChanged += new System.EventHandler(this.num_DBBegin_4x_ValueChanged);
            // 
            // num_DBNum_4x
            // 
            this.num_DBNum_4x.Location = new System.Drawing.Point(233, 229);
            this.num_DBNum_4x.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.num_DBNum_4x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_4x.Name = "num_DBNum_4x";
            this.num_DBNum_4x.Size = new System.Drawing.Size(44, 20);
            this.num_DBNum_4x.TabIndex = 36;
            this.num_DBNum_4x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_4x.ValueChanged += new System.EventHandler(this.num_DBNum_4x_ValueChanged);
            // 
            // textBox_DB_3x
            // 
            this.textBox_DB_3x.Location = new System.Drawing.Point(380, 193);
            this.textBox_DB_3x.Name = "textBox_DB_3x";
            this.textBox_DB_3x.ReadOnly = true;
            this.textBox_DB_3x.Size = new System.Drawing.Size(170, 20);
            this.textBox_DB_3x.TabIndex = 35;
            this.textBox_DB_3x.Text = "DB1.DBW0 - DB1.DBW1";
            this.textBox_DB_3x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_3x
            // 
            this.num_DBBegin_3x.Location = new System.Drawing.Point(313, 193);
            this.num_DBBegin_3x.Maximum = new decimal(new int[] {
            16382,
            0,
            0,
            0});
            this.num_DBBegin_3x.Name = "num_DBBegin_3x";
            this.num_DBBegin_3x.Size = new System.Drawing.Size(50, 20);
            this.num_DBBegin_3x.TabIndex = 34;
            this.num_DBBegin_3x.ValueChanged += new System.EventHandler(this.num_DBBegin_3x_ValueChanged);
            // 
            // num_DBNum_3x
            // 
            this.num_DBNum_3x.Location = new System.Drawing.Point(233, 193);
            this.num_DBNum_3x.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.num_DBNum_3x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_3x.Name = "num_DBNum_3x";
            this.num_DBNum_3x.Size = new System.Drawing.Size(44, 20);
            this.num_DBNum_3x.TabIndex = 33;
            this.num_DBNum_3x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_3x.ValueChanged += new System.EventHandler(this.num_DBNum_3x_ValueChanged);
            // 
            // textBox_DB_1x
            // 
            this.textBox_DB_1x.Location = new System.Drawing.Point(380, 155);
            this.textBox_DB_1x.Name = "textBox_DB_1x";
            this.textBox_DB_1x.ReadOnly = true;
            this.textBox_DB_1x.Size = new System.Drawing.Size(170, 20);
            this.textBox_DB_1x.TabIndex = 32;
            this.textBox_DB_1x.Text = "DB1.DBX0.0 - DB1.DBX0.1";
            this.textBox_DB_1x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_1x
            // 
            this.num_DBBegin_1x.Location = new System.Drawing.Point(313, 155);
            this.num_DBBegin_1x.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.num_DBBegin_1x.Name = "num_DBBegin_1x";
            this.num_DBBegin_1x.Size = new System.Drawing.Size(50, 20);
            this.num_DBBegin_1x.TabIndex = 31;
            this.num_DBBegin_1x.ValueChanged += new System.EventHandler(this.num_DBBegin_1x_ValueChanged);
            // 
            // num_DBNum_1x
            // 
            this.num_DBNum_1x.Location = new System.Drawing.Point(233, 155);
            this.num_DBNum_1x.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.num_DBNum_1x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_1x.Name = "num_DBNum_1x";
            this.num_DBNum_1x.Size = new System.Drawing.Size(44, 20);
            this.num_DBNum_1x.TabIndex = 30;
            this.num_DBNum_1x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_1x.ValueChanged += new System.EventHandler(this.num_DBNum_1x_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(431, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "数据块范围";
            // 
            // textBox_DB_0x
            // 
            this.textBox_DB_0x.Location = new System.Drawing.Point(380, 119);
            this.textBox_DB_0x.Name = "textBox_DB_0x";
            this.textBox_DB_0x.ReadOnly = true;
            this.textBox_DB_0x.Size = new System.Drawing.Size(170, 20);
            this.textBox_DB_0x.TabIndex = 28;
            this.textBox_DB_0x.Text = "DB1.DBX0.0 - DB1.DBX0.1";
            this.textBox_DB_0x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(256, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "数据块起始地址";
            // 
            // num_DBBegin_0x
            // 
            this.num_DBBegin_0x.Location = new System.Drawing.Point(313, 119);
            this.num_DBBegin_0x.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.num_DBBegin_0x.Name = "num_DBBegin_0x";
            this.num_DBBegin_0x.Size = new System.Drawing.Size(50, 20);
            this.num_DBBegin_0x.TabIndex = 26;
            this.num_DBBegin_0x.ValueChanged += new System.EventHandler(this.num_DBBegin_0x_ValueChanged);
            // 
            // num_DBNum_0x
            // 
            this.num_DBNum_0x.Location = new System.Drawing.Point(233, 119);
            this.num_DBNum_0x.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.num_DBNum_0x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_0x.Name = "num_DBNum_0x";
            this.num_DBNum_0x.Size = new System.Drawing.Size(44, 20);
            this.num_DBNum_0x.TabIndex = 24;
            this.num_DBNum_0x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DBNum_0x.ValueChanged += new System.EventHandler(this.num_DBNum_0x_ValueChanged);
            // 
            // label_Reg
            // 
            this.label_Reg.AutoSize = true;
            this.label_Reg.Location = new System.Drawing.Point(9, 95);
            this.label_Reg.Name = "label_Reg";
            this.label_Reg.Size = new System.Drawing.Size(46, 13);
            this.label_Reg.TabIndex = 23;
            this.label_Reg.Text = "Register";
            // 
            // num_size_4x
            // 
            this.num_size_4x.Location = new System.Drawing.Point(156, 229);
            this.num_size_4x.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_size_4x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_4x.Name = "num_size_4x";
            this.num_size_4x.Size = new System.Drawing.Size(45, 20);
            this.num_size_4x.TabIndex = 16;
            this.num_size_4x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_4x.ValueChanged += new System.EventHandler(this.num_size_4x_ValueChanged);
            // 
            // textBox_4x
            // 
            this.textBox_4x.Location = new System.Drawing.Point(60, 229);
            this.textBox_4x.Name = "textBox_4x";
            this.textBox_4x.ReadOnly = true;
            this.textBox_4x.Size = new System.Drawing.Size(84, 20);
            this.textBox_4x.TabIndex = 15;
            this.textBox_4x.Text = "40001 - 40001";
            this.textBox_4x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_4x
            // 
            this.ck_4x.AutoSize = true;
            this.ck_4x.Location = new System.Drawing.Point(7, 231);
            this.ck_4x.Name = "ck_4x";
            this.ck_4x.Size = new System.Drawing.Size(63, 17);
            this.ck_4x.TabIndex = 14;
            this.ck_4x.Text = "0XXXX:";
            this.ck_4x.UseVisualStyleBackColor = true;
            this.ck_4x.CheckedChanged += new System.EventHandler(this.ck_4x_CheckedChanged);
            // 
            // num_size_3x
            // 
            this.num_size_3x.Location = new System.Drawing.Point(156, 193);
            this.num_size_3x.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_size_3x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_3x.Name = "num_size_3x";
            this.num_size_3x.Size = new System.Drawing.Size(45, 20);
            this.num_size_3x.TabIndex = 13;
            this.num_size_3x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_3x.ValueChanged += new System.EventHandler(this.num_size_3x_ValueChanged);
            // 
            // textBox_3x
            // 
            this.textBox_3x.Location = new System.Drawing.Point(60, 193);
            this.textBox_3x.Name = "textBox_3x";
            this.textBox_3x.ReadOnly = true;
            this.textBox_3x.Size = new System.Drawing.Size(84, 20);
            this.textBox_3x.TabIndex = 12;
            this.textBox_3x.Text = "30001 - 30001";
            this.textBox_3x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_3x
            // 
            this.ck_3x.AutoSize = true;
            this.ck_3x.Location = new System.Drawing.Point(7, 194);
            this.ck_3x.Name = "ck_3x";
            this.ck_3x.Size = new System.Drawing.Size(63, 17);
            this.ck_3x.TabIndex = 11;
            this.ck_3x.Text = "0XXXX:";
            this.ck_3x.UseVisualStyleBackColor = true;
            this.ck_3x.CheckedChanged += new System.EventHandler(this.ck_3x_CheckedChanged);
            // 
            // num_size_1x
            // 
            this.num_size_1x.Location = new System.Drawing.Point(156, 155);
            this.num_size_1x.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_size_1x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_1x.Name = "num_size_1x";
            this.num_size_1x.Size = new System.Drawing.Size(45, 20);
            this.num_size_1x.TabIndex = 10;
            this.num_size_1x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_1x.ValueChanged += new System.EventHandler(this.num_size_1x_ValueChanged);
            // 
            // textBox_1x
            // 
            this.textBox_1x.Location = new System.Drawing.Point(60, 155);
            this.textBox_1x.Name = "textBox_1x";
            this.textBox_1x.ReadOnly = true;
            this.textBox_1x.Size = new System.Drawing.Size(84, 20);
            this.textBox_1x.TabIndex = 9;
            this.textBox_1x.Text = "10001 - 10001";
            this.textBox_1x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_1x
            // 
            this.ck_1x.AutoSize = true;
            this.ck_1x.Location = new System.Drawing.Point(7, 157);
            this.ck_1x.Name = "ck_1x";
            this.ck_1x.Size = new System.Drawing.Size(63, 17);
            this.ck_1x.TabIndex = 8;
            this.ck_1x.Text = "0XXXX:";
            this.ck_1x.UseVisualStyleBackColor = true;
            this.ck_1x.CheckedChanged += new System.EventHandler(this.ck_1x_CheckedChanged);
            // 
            // num_station
            // 
            this.num_station.Location = new System.Drawing.Point(84, 34);
            this.num_station.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.num_station.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_station.Name = "num_station";
            this.num_station.Size = new System.Drawing.Size(95, 20);
            this.num_station.TabIndex = 7;
            this.num_station.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(325, 2);
            this.label2.TabIndex = 6;
            this.label2.Text = "label2";
            // 
            // label_station
            // 
            this.label_station.AutoSize = true;
            this.label_station.Location = new System.Drawing.Point(12, 36);
            this.label_station.Name = "label_station";
            this.label_station.Size = new System.Drawing.Size(58, 13);
            this.label_station.TabIndex = 5;
            this.label_station.Text = "从站地址:";
            // 
            // num_size_0x
            // 
            this.num_size_0x.Location = new System.Drawing.Point(156, 119);
            this.num_size_0x.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_size_0x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_0x.Name = "num_size_0x";
            this.num_size_0x.Size = new System.Drawing.Size(45, 20);
            this.num_size_0x.TabIndex = 4;
            this.num_size_0x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_0x.ValueChanged += new System.EventHandler(this.num_size_0x_ValueChanged);
            // 
            // textBox_0x
            // 
            this.textBox_0x.Location = new System.Drawing.Point(60, 119);
            this.textBox_0x.Name = "textBox_0x";
            this.textBox_0x.ReadOnly = true;
            this.textBox_0x.Size = new System.Drawing.Size(84, 20);
            this.textBox_0x.TabIndex = 3;
            this.textBox_0x.Text = "00001 - 00001";
            this.textBox_0x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Size
            // 
            this.label_Size.AutoSize = true;
            this.label_Size.Location = new System.Drawing.Point(150, 95);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(67, 13);
            this.label_Size.TabIndex = 2;
            this.label_Size.Text = "寄存器个数";
            // 
            // label_Range
            // 
            this.label_Range.AutoSize = true;
            this.label_Range.Location = new System.Drawing.Point(63, 95);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(81, 13);
            this.label_Range.TabIndex = 1;
            this.label_Range.Text = "Modbus寄存器";
            // 
            // ck_0x
            // 
            this.ck_0x.AutoSize = true;
            this.ck_0x.Location = new System.Drawing.Point(7, 120);
            this.ck_0x.Name = "ck_0x";
            this.ck_0x.Size = new System.Drawing.Size(63, 17);
            this.ck_0x.TabIndex = 0;
            this.ck_0x.Text = "0XXXX:";
            this.ck_0x.UseVisualStyleBackColor = true;
            this.ck_0x.CheckedChanged += new System.EventHandler(this.ck_0x_CheckedChanged);
            // 
            // SlavePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupbox_slaveTag);
            this.Name = "SlavePage";
            this.Size = new System.Drawing.Size(560, 310);
            this.groupbox_slaveTag.ResumeLayout(false);
            this.groupbox_slaveTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_4x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_4x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_3x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_3x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_1x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_1x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_0x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBNum_0x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_4x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_3x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_1x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_station)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_0x)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupbox_slaveTag;
        private System.Windows.Forms.NumericUpDown num_size_0x;
        private System.Windows.Forms.TextBox textBox_0x;
        private System.Windows.Forms.Label label_Size;
        private System.Windows.Forms.Label label_Range;
        private System.Windows.Forms.CheckBox ck_0x;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_station;
        private System.Windows.Forms.NumericUpDown num_station;
        private System.Windows.Forms.Label label_Reg;
        private System.Windows.Forms.NumericUpDown num_size_4x;
        private System.Windows.Forms.TextBox textBox_4x;
        private System.Windows.Forms.CheckBox ck_4x;
        private System.Windows.Forms.NumericUpDown num_size_3x;
        private System.Windows.Forms.TextBox textBox_3x;
        private System.Windows.Forms.CheckBox ck_3x;
        private System.Windows.Forms.NumericUpDown num_size_1x;
        private System.Windows.Forms.TextBox textBox_1x;
        private System.Windows.Forms.CheckBox ck_1x;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_DB_0x;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_DBBegin_0x;
        private System.Windows.Forms.NumericUpDown num_DBNum_0x;
        private System.Windows.Forms.TextBox textBox_DB_4x;
        private System.Windows.Forms.NumericUpDown num_DBBegin_4x;
        private System.Windows.Forms.NumericUpDown num_DBNum_4x;
        private System.Windows.Forms.TextBox textBox_DB_3x;
        private System.Windows.Forms.NumericUpDown num_DBBegin_3x;
        private System.Windows.Forms.NumericUpDown num_DBNum_3x;
        private System.Windows.Forms.TextBox textBox_DB_1x;
        private System.Windows.Forms.NumericUpDown num_DBBegin_1x;
        private System.Windows.Forms.NumericUpDown num_DBNum_1x;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
    }
}
