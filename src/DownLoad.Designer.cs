namespace ConfigWizard
{
    partial class DownLoad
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
            this.checkBox_run = new System.Windows.Forms.CheckBox();
            this.btn_Yes = new System.Windows.Forms.Button();
            this.btn_No = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_run
            // 
            this.checkBox_run.AutoSize = true;
            this.checkBox_run.Location = new System.Drawing.Point(17, 15);
            this.checkBox_run.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_run.Name = "checkBox_run";
            this.checkBox_run.Size = new System.Drawing.Size(110, 17);
            this.checkBox_run.TabIndex = 0;
            this.checkBox_run.Text = "进入运行模式？";
            this.checkBox_run.UseVisualStyleBackColor = true;
            this.checkBox_run.CheckedChanged += new System.EventHandler(this.checkBox_run_CheckedChanged);
            // 
            // btn_Yes
            // 
            this.btn_Yes.Location = new System.Drawing.Point(16, 43);
            this.btn_Yes.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Size = new System.Drawing.Size(100, 28);
            this.btn_Yes.TabIndex = 1;
            this.btn_Yes.Text = "确认";
            this.btn_Yes.UseVisualStyleBackColor = true;
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            // 
            // btn_No
            // 
            this.btn_No.Location = new System.Drawing.Point(263, 43);
            this.btn_No.Margin = new System.Windows.Forms.Padding(4);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(100, 28);
            this.btn_No.TabIndex = 2;
            this.btn_No.Text = "取消";
            this.btn_No.UseVisualStyleBackColor = true;
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // DownLoad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(379, 81);
            this.ControlBox = false;
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.checkBox_run);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DownLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox_run;
        private System.Windows.Forms.Button btn_Yes;
        private System.Windows.Forms.Button btn_No;
    }
}
