namespace altatia.form
{
    partial class UPPass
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
            this.t_oldpass = new System.Windows.Forms.TextBox();
            this.t_newpass = new System.Windows.Forms.TextBox();
            this.t_confirm = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.Location = new System.Drawing.Point(101, 166);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(75, 23);
            this.b_save.TabIndex = 3;
            this.b_save.Text = "保存";
            this.b_save.UseVisualStyleBackColor = true;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // t_oldpass
            // 
            this.t_oldpass.Location = new System.Drawing.Point(101, 47);
            this.t_oldpass.Name = "t_oldpass";
            this.t_oldpass.PasswordChar = '*';
            this.t_oldpass.Size = new System.Drawing.Size(100, 21);
            this.t_oldpass.TabIndex = 0;
            // 
            // t_newpass
            // 
            this.t_newpass.Location = new System.Drawing.Point(101, 84);
            this.t_newpass.Name = "t_newpass";
            this.t_newpass.PasswordChar = '*';
            this.t_newpass.Size = new System.Drawing.Size(100, 21);
            this.t_newpass.TabIndex = 1;
            // 
            // t_confirm
            // 
            this.t_confirm.Location = new System.Drawing.Point(101, 120);
            this.t_confirm.Name = "t_confirm";
            this.t_confirm.PasswordChar = '*';
            this.t_confirm.Size = new System.Drawing.Size(100, 21);
            this.t_confirm.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "原密码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "新密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "确认密码";
            // 
            // UPPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 231);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.t_confirm);
            this.Controls.Add(this.t_newpass);
            this.Controls.Add(this.t_oldpass);
            this.Controls.Add(this.b_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "UPPass";
            this.Text = "更改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.TextBox t_oldpass;
        private System.Windows.Forms.TextBox t_newpass;
        private System.Windows.Forms.TextBox t_confirm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
