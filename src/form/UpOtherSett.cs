/*
 * Loads the receipt title and remark from config when the form opens, and writes both back on save
 * before closing.
 */
using System;
using System.Windows.Forms;
using altatia.service;

namespace altatia.form
{
    /// <summary>
    /// 票据设置：打印收据时使用的标题(charge_title)与备注(remark)。
    /// </summary>
    public partial class UpOtherSett : Form
    {
        ConfigService config = new ConfigService();
        public UpOtherSett()
        {
            InitializeComponent();
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // Only the title is required; a blank remark is still saved.
            if ("".Equals(t_title.Text.Trim()))
            {
                MessageBox.Show("票据标题不能为空", "提示");
            }
            else
            {
                config.update("charge_title", t_title.Text.Trim());
                config.update("remark", t_remark.Text.Trim());
                MessageBox.Show("设置成功!", "提示");
                this.Close();
            }
        }

        private void UpOtherSett_Load(object sender, EventArgs e)
        {
            // A missing key yields null, which leaves the text box empty.
            t_title.Text = config.get("charge_title");
            t_remark.Text = config.get("remark");
        }
    }
}
