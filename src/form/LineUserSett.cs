/*
 * Loads the stored group code, user name and password into the form when it opens and writes them
 * back when Save is clicked. Save checks the three fields in order and stops at the first one that
 * is blank after trimming, so nothing is stored unless all three have text.
 */
using System;
using System.Windows.Forms;
using altatia.service;

namespace altatia.form
{
    public partial class LineUserSett : Form
    {
        ConfigService config = new ConfigService();
        public LineUserSett()
        {
            InitializeComponent();
        }

 
        private void b_save_Click(object sender, EventArgs e)
        {
            if("".Equals(t_groupcode.Text.Trim()))
            {
                MessageBox.Show("集团编码不能为空","提示");
            }
            else if ("".Equals(t_username.Text.Trim()))
            {
                MessageBox.Show("用户名不能为空", "提示");
            }
            else if ("".Equals(t_password.Text.Trim()))
            {
                MessageBox.Show("密码不能为空", "提示");
            }
            else
            {
                // The trimmed values are written one key at a time, and the form closes only after
                // all three writes and the message.
                config.update("c_groupcode", t_groupcode.Text.Trim());
                config.update("c_username", t_username.Text.Trim());
                config.update("c_line_pass", t_password.Text.Trim());
                MessageBox.Show("设置成功!", "提示");
                this.Close();
            }
        }

        private void LineUserSett_Load(object sender, EventArgs e)
        {
            t_groupcode.Text = config.get("c_groupcode");
            t_username.Text = config.get("c_username");
            t_password.Text = config.get("c_line_pass");
        }
    }
}
