/*
 * Password change dialog: checks the old password against the c_password config value and requires
 * a non-blank new password typed the same way twice. It then stores the new password and closes.
 */
using System;
using System.Windows.Forms;
using altatia.service;

namespace altatia.form
{
    public partial class UPPass : Form
    {
        ConfigService config = new ConfigService();
        public UPPass()
        {
            InitializeComponent();
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // 从未设置过密码时，原密码为空。
            string oldPass = config.get("c_password") ?? "";
            // Inputs are compared after trimming, so surrounding spaces never matter; the checks
            // run in order and only the first failure is shown.
            if (!oldPass.Equals(t_oldpass.Text.Trim()))
            {
                MessageBox.Show("原密码错误", "提示");
            }
            else if ("".Equals(t_newpass.Text.Trim()))
            {
                MessageBox.Show("新密码不能为空", "提示");
            }
            else if (!t_newpass.Text.Trim().Equals(t_confirm.Text.Trim()))
            {
                MessageBox.Show("两次输入的新密码不一致", "提示");
            }
            else
            {
                config.update("c_password", t_newpass.Text.Trim());
                MessageBox.Show("密码修改成功!", "提示");
                this.Close();
            }
        }
    }
}
