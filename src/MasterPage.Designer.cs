namespace ConfigWizard
{
    partial class MasterPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterPage));
            this.group_define = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lab_dotzero = new System.Windows.Forms.Label();
            this.lab_dbxw = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numeric_DB_Begin = new System.Windows.Forms.NumericUpDown();
            this.numeric_DB_Num = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Slaveid = new System.Windows.Forms.Label();
            this.num_Slaveid = new System.Windows.Forms.NumericUpDown();
            this.label_Registertype = new System.Windows.Forms.Label();
            this.comboBox_RegType = new System.Windows.Forms.ComboBox();
            this.numeric_from = new System.Windows.Forms.NumericUpDown();
            this.label_RsgFrom = new System.Windows.Forms.Label();
            this.label_size = new System.Windows.Forms.Label();
            this.numeric_Size = new System.Windows.Forms.NumericUpDown();
            this.group_Flow = new System.Windows.Forms.GroupBox();
            this.btn_DataFlow = new System.Windows.Forms.Button();
            this.textBox_range = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DB_range = new System.Windows.Forms.TextBox();
            this.label_Range = new System.Windows.Forms.Label();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.listBox = new System.Windows.Forms.ListBox();
            this.group_define.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_Begin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_Num)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Slaveid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Size)).BeginInit();
            this.group_Flow.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_define
            // 
            this.group_define.Controls.Add(this.label3);
            this.group_define.Controls.Add(this.groupBox2);
            this.group_define.Controls.Add(this.groupBox1);
            this.group_define.Controls.Add(this.group_Flow);
            this.group_define.Controls.Add(this.btn_New);
            this.group_define.Controls.Add(this.btn_Remove);
            this.group_define.Location = new System.Drawing.Point(119, 2);
            this.group_define.Name = "group_define";
            this.group_define.Size = new System.Drawing.Size(438, 300);
            this.group_define.TabIndex = 1;
            this.group_define.TabStop = false;
            this.group_define.Text = "Modbus Command Define";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "<->";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lab_dotzero);
            this.groupBox2.Controls.Add(this.lab_dbxw);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.numeric_DB_Begin);
            this.groupBox2.Controls.Add(this.numeric_DB_Num);
            this.groupBox2.Location = new System.Drawing.Point(244, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 145);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PLC数据块";
            // 
            // lab_dotzero
            // 
            this.lab_dotzero.AutoSize = true;
            this.lab_dotzero.Location = new System.Drawing.Point(165, 75);
            this.lab_dotzero.Name = "lab_dotzero";
            this.lab_dotzero.Size = new System.Drawing.Size(16, 13);
            this.lab_dotzero.TabIndex = 24;
            this.lab_dotzero.Text = ".0";
            // 
            // lab_dbxw
            // 
            this.lab_dbxw.AutoSize = true;
            this.lab_dbxw.Location = new System.Drawing.Point(76, 75);
            this.lab_dbxw.Name = "lab_dbxw";
            this.lab_dbxw.Size = new System.Drawing.Size(32, 13);
            this.lab_dbxw.TabIndex = 23;
            this.lab_dbxw.Text = ".DBX";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "DB";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "数据块起始地址";
            // 
            // numeric_DB_Begin
            // 
            this.numeric_DB_Begin.Location = new System.Drawing.Point(112, 71);
            this.numeric_DB_Begin.Maximum = new decimal(new int[] {
            16382,
            0,
            0,
            0});
            this.numeric_DB_Begin.Name = "numeric_DB_Begin";
            this.numeric_DB_Begin.Size = new System.Drawing.Size(53, 20);
            this.numeric_DB_Begin.TabIndex = 17;
            this.numeric_DB_Begin.ValueChanged += new System.EventHandler(this.numeric_DB_Begin_ValueChanged);
            this.numeric_DB_Begin.Leave += new System.EventHandler(this.numeric_DB_Begin_Leave);
            // 
            // numeric_DB_Num
            // 
            this.numeric_DB_Num.Location = new System.Drawing.Point(23, 71);
            this.numeric_DB_Num.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numeric_DB_Num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_DB_Num.Name = "numeric_DB_Num";
            this.numeric_DB_Num.Size = new System.Drawing.Size(53, 20);
            this.numeric_DB_Num.TabIndex = 21;
            this.numeric_DB_Num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_DB_Num.ValueChanged += new System.EventHandler(this.numeric_DB_Num_ValueChanged);
            this.numeric_DB_Num.Leave += new System.EventHandler(this.numeric_DB_Num_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_Slaveid);
            this.groupBox1.Controls.Add(this.num_Slaveid);
            this.groupBox1.Controls.Add(this.label_Registertype);
            this.groupBox1.Controls.Add(this.comboBox_RegType);
            this.groupBox1.Controls.Add(this.numeric_from);
            this.groupBox1.Controls.Add(this.label_RsgFrom);
            this.groupBox1.Controls.Add(this.label_size);
            this.groupBox1.Controls.Add(this.numeric_Size);
            this.groupBox1.Location = new System.Drawing.Point(6, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 145);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modbus寄存器";
            // 
            // label_Slaveid
            // 
            this.label_Slaveid.AutoSize = true;
            this.label_Slaveid.Location = new System.Drawing.Point(5, 28);
            this.label_Slaveid.Name = "label_Slaveid";
            this.label_Slaveid.Size = new System.Drawing.Size(96, 13);
            this.label_Slaveid.TabIndex = 0;
            this.label_Slaveid.Text = "Modbus从站地址:";
            // 
            // num_Slaveid
            // 
            this.num_Slaveid.Location = new System.Drawing.Point(136, 24);
            this.num_Slaveid.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.num_Slaveid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Slaveid.Name = "num_Slaveid";
            this.num_Slaveid.Size = new System.Drawing.Size(72, 20);
            this.num_Slaveid.TabIndex = 1;
            this.num_Slaveid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Slaveid.Leave += new System.EventHandler(this.num_Slaveid_Leave);
            // 
            // label_Registertype
            // 
            this.label_Registertype.AutoSize = true;
            this.label_Registertype.Location = new System.Drawing.Point(2, 63);
            this.label_Registertype.Name = "label_Registertype";
            this.label_Registertype.Size = new System.Drawing.Size(70, 13);
            this.label_Registertype.TabIndex = 2;
            this.label_Registertype.Text = "寄存器类型:";
            // 
            // comboBox_RegType
            // 
            this.comboBox_RegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RegType.FormattingEnabled = true;
            this.comboBox_RegType.Items.AddRange(new object[] {
            "0xxxx(Coil Status)",
            "1xxxx(Input Status)",
            "3xxxx(Input Register)",
            "4xxxx(Holding Register)"});
            this.comboBox_RegType.Location = new System.Drawing.Point(73, 59);
            this.comboBox_RegType.Name = "comboBox_RegType";
            this.comboBox_RegType.Size = new System.Drawing.Size(135, 21);
            this.comboBox_RegType.TabIndex = 3;
            this.comboBox_RegType.SelectedIndexChanged += new System.EventHandler(this.comboBox_RegType_SelectedIndexChanged);
            this.comboBox_RegType.Leave += new System.EventHandler(this.comboBox_RegType_Leave);
            // 
            // numeric_from
            // 
            this.numeric_from.Location = new System.Drawing.Point(9, 112);
            this.numeric_from.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numeric_from.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_from.Name = "numeric_from";
            this.numeric_from.Size = new System.Drawing.Size(92, 20);
            this.numeric_from.TabIndex = 15;
            this.numeric_from.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_from.ValueChanged += new System.EventHandler(this.numeric_from_ValueChanged);
            this.numeric_from.Leave += new System.EventHandler(this.numeric_from_Leave);
            // 
            // label_RsgFrom
            // 
            this.label_RsgFrom.AutoSize = true;
            this.label_RsgFrom.Location = new System.Drawing.Point(10, 94);
            this.label_RsgFrom.Name = "label_RsgFrom";
            this.label_RsgFrom.Size = new System.Drawing.Size(91, 13);
            this.label_RsgFrom.TabIndex = 14;
            this.label_RsgFrom.Text = "寄存器起始地址";
            // 
            // label_size
            // 
            this.label_size.AutoSize = true;
            this.label_size.Location = new System.Drawing.Point(131, 94);
            this.label_size.Name = "label_size";
            this.label_size.Size = new System.Drawing.Size(67, 13);
            this.label_size.TabIndex = 4;
            this.label_size.Text = "寄存器个数";
            // 
            // numeric_Size
            // 
            this.numeric_Size.Location = new System.Drawing.Point(117, 112);
            this.numeric_Size.Maximum = new decimal(new int[] {
            104,
            0,
            0,
            0});
            this.numeric_Size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_Size.Name = "numeric_Size";
            this.numeric_Size.Size = new System.Drawing.Size(92, 20);
            this.numeric_Size.TabIndex = 5;
            this.numeric_Size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_Size.ValueChanged += new System.EventHandler(this.numeric_Size_ValueChanged);
            this.numeric_Size.Leave += new System.EventHandler(this.numeric_Size_Leave);
            // 
            // group_Flow
            // 
            this.group_Flow.Controls.Add(this.btn_DataFlow);
            this.group_Flow.Controls.Add(this.textBox_range);
            this.group_Flow.Controls.Add(this.label2);
            this.group_Flow.Controls.Add(this.textBox_DB_range);
            this.group_Flow.Controls.Add(this.label_Range);
            this.group_Flow.Location = new System.Drawing.Point(6, 184);
            this.group_Flow.Name = "group_Flow";
            this.group_Flow.Size = new System.Drawing.Size(426, 77);
            this.group_Flow.TabIndex = 10;
            this.group_Flow.TabStop = false;
            this.group_Flow.Text = "Data Flow";
            // 
            // btn_DataFlow
            // 
            this.btn_DataFlow.Image = ((System.Drawing.Image)(resources.GetObject("btn_DataFlow.Image")));
            this.btn_DataFlow.Location = new System.Drawing.Point(152, 42);
            this.btn_DataFlow.Name = "btn_DataFlow";
            this.btn_DataFlow.Size = new System.Drawing.Size(60, 28);
            this.btn_DataFlow.TabIndex = 2;
            this.btn_DataFlow.UseCompatibleTextRendering = true;
            this.btn_DataFlow.UseVisualStyleBackColor = true;
            this.btn_DataFlow.Click += new System.EventHandler(this.btn_DataFlow_Click);
            // 
            // textBox_range
            // 
            this.textBox_range.Location = new System.Drawing.Point(9, 47);
            this.textBox_range.Name = "textBox_range";
            this.textBox_range.ReadOnly = true;
            this.textBox_range.Size = new System.Drawing.Size(134, 20);
            this.textBox_range.TabIndex = 7;
            this.textBox_range.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "PLC数据块";
            // 
            // textBox_DB_range
            // 
            this.textBox_DB_range.Location = new System.Drawing.Point(221, 47);
            this.textBox_DB_range.Name = "textBox_DB_range";
            this.textBox_DB_range.ReadOnly = true;
            this.textBox_DB_range.Size = new System.Drawing.Size(193, 20);
            this.textBox_DB_range.TabIndex = 19;
            this.textBox_DB_range.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Range
            // 
            this.label_Range.AutoSize = true;
            this.label_Range.Location = new System.Drawing.Point(38, 31);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(81, 13);
            this.label_Range.TabIndex = 6;
            this.label_Range.Text = "Modbus寄存器";
            // 
            // btn_New
            // 
            this.btn_New.Location = new System.Drawing.Point(6, 267);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(85, 28);
            this.btn_New.TabIndex = 3;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(349, 267);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(83, 28);
            this.btn_Remove.TabIndex = 4;
            this.btn_Remove.Text = "Remove";
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(75, 245);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(22, 28);
            this.btn_Apply.TabIndex = 13;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // listBox
            // 
            this.listBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(3, 3);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(110, 277);
            this.listBox.TabIndex = 8;
            this.listBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_DrawItem);
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            this.listBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDown);
            // 
            // MasterPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.group_define);
            this.Name = "MasterPage";
            this.Size = new System.Drawing.Size(560, 310);
            this.group_define.ResumeLayout(false);
            this.group_define.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_Begin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_Num)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Slaveid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Size)).EndInit();
            this.group_Flow.ResumeLayout(false);
            this.group_Flow.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox group_define;
        private System.Windows.Forms.ComboBox comboBox_RegType;
        private System.Windows.Forms.Label label_Registertype;
        private System.Windows.Forms.NumericUpDown num_Slaveid;
        private System.Windows.Forms.Label label_Slaveid;
        private System.Windows.Forms.GroupBox group_Flow;
        private System.Windows.Forms.Button btn_DataFlow;
        private System.Windows.Forms.TextBox textBox_range;
        private System.Windows.Forms.Label label_Range;
        private System.Windows.Forms.NumericUpDown numeric_Size;
        private System.Windows.Forms.Label label_size;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.NumericUpDown numeric_from;
        private System.Windows.Forms.Label label_RsgFrom;
        private System.Windows.Forms.NumericUpDown numeric_DB_Num;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_DB_range;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numeric_DB_Begin;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lab_dotzero;
        private System.Windows.Forms.Label lab_dbxw;
        private System.Windows.Forms.Label label4;
    }
}
