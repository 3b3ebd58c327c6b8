namespace altatia.form
{
    partial class UpdateTime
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_save = new System.Windows.Forms.Button();
            this.t_start = new System.Windows.Forms.DateTimePicker();
            this.t_end = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.Location = new System.Drawing.Point(101, 130);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(75, 23);
            this.b_save.TabIndex = 2;
            this.b_save.Text = "保存";
            this.b_save.UseVisualStyleBackColor = true;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // t_start
            // 
            this.t_start.CustomFormat = "HH:mm";
            this.t_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.t_start.Location = new System.Drawing.Point(101, 47);
            this.t_start.Name = "t_start";
            this.t_start.ShowUpDown = true;
            this.t_start.Size = new System.Drawing.Size(100, 21);
            this.t_start.TabIndex = 0;
            this.t_start.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // t_end
            // 
            this.t_end.CustomFormat = "HH:mm";
            this.t_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.t_end.Location = new System.Drawing.Point(101, 84);
            this.t_end.Name = "t_end";
            this.t_end.ShowUpDown = true;
            this.t_end.Size = new System.Drawing.Size(100, 21);
            this.t_end.TabIndex = 1;
            this.t_end.Value = new System.DateTime(2000, 1, 1, 23, 59, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "开始时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "结束时间";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(257, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "同步服务每天只在以下时间区间内自动同步数据";
            // 
            // UpdateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 181);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.t_end);
            this.Controls.Add(this.t_start);
            this.Controls.Add(this.b_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "UpdateTime";
            this.Text = "设置自动同步时间区间";
            this.Load += new System.EventHandler(this.UpdateTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.DateTimePicker t_start;
        private System.Windows.Forms.DateTimePicker t_end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
