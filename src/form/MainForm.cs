/*
 * Shows the main window, which lists charge bills filtered by project, building, unit name, state
 * and month, with paging. On load it fills the combo boxes, runs a first search and checks for a
 * new version on a worker thread. The pay and view buttons gather the selected rows of one unit
 * and open a PayCharge dialog with them. An upgrade stops the sync service, waits for it to go
 * away, starts the updater and exits. Settings dialogs are created on first use and kept for later
 * use.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using altatia.service;
using altatia.utils;

namespace altatia.form
{
    public partial class MainForm : Form
    {
        private MainListService mainListService = new MainListService();
        private WordBookService wordbookService = new WordBookService();
        private SoftUpdate update=new SoftUpdate();
        /// <summary>
        /// Current page, counted from 1. maxIndex is the page count that initGridData sets from the
        /// row total.
        /// </summary>
        private int pageIndex = 1;
        private int maxIndex = 1;
        /// <summary>
        /// These dialogs stay null until their menu item is first clicked, and the same instance is
        /// reused after that.
        /// </summary>
        private UPPass pass=null;
        private LineUserSett userSett;
        private PayCharge payCharge;
        private UpdateTime updateTimeSett;
        private UpOtherSett upOtherSett;
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            c_projectList.DataSource = mainListService.getProjectList();
            // Assigning DataSource selects the first item. Setting the index to -1 clears the
            // project and building choices before the first search, while cb_state keeps its first
            // entry.
            c_projectList.SelectedIndex = -1;
            c_buildingList.SelectedIndex = -1;
            cb_state.DataSource = wordbookService.getWordBookList("pay_state");
            search();
            // The version check and download run off the UI thread, so a slow network does not
            // freeze the form.
            Thread thread = new Thread(autoUpdate);
            thread.Start();
        }
        private void autoUpdate()
        {
            try
            {
                if (update.checkNewVersion())
                {
                    update.downNewVersion();
                    MessageBox.Show("发现新的版本，已经将升级包下载好,您可以通过点击菜单的系统升级进行升级", "提示");
                }
            }
            catch (WebException)
            {
                // The update host cannot be reached: the program goes on without the check, which
                // would otherwise end it from this thread.
            }
        }
        //升级
        private void runUpdate()
        {
            // Runs on a worker thread. It polls every 100 ms until the named service is no longer
            // installed, and only then starts the updater.
            update.UnInstallService();
            while (Utils.ServiceIsExisted("蜂巢物业云同步服务"))
            {
                Thread.Sleep(100);
            }
            // The handler is unhooked so that Application.Exit closes the form without asking for
            // confirmation.
            this.FormClosing -= MainForm_FormClosing;
            update.runUpdate();
            Application.Exit();
        }

        private void initGridData()
        {
            // The page of rows and the total count use the same five filters, so the page label
            // matches the grid.
            this.d_chargeList.DataSource = mainListService.getChargeList(Utils.getComboBoxVal(c_projectList), Utils.getComboBoxVal(c_buildingList), t_unitName.Text,Utils.getComboBoxVal(cb_state),t_month.Text, pageIndex);
            int sum = mainListService.getChargeListCount(Utils.getComboBoxVal(c_projectList), Utils.getComboBoxVal(c_buildingList), t_unitName.Text, Utils.getComboBoxVal(cb_state), t_month.Text);
            // This is ceiling division at ten per page: 25 rows give 2 pages plus a remainder, so
            // 3 pages, and 20 rows give 2. With 0 rows it gives 0 pages and the label reads 1/0.
            maxIndex = (sum % 10 == 0) ? sum / 10 : ((sum / 10) + 1);
            this.c_count.Text = "一共" + sum + "条";
            this.c_page_desc.Text = "页码" + pageIndex + "/" + maxIndex;
        }

        private void search()
        {
            // A new search goes back to page 1, so an old page number is never applied to a new
            // filter.
            pageIndex = 1;
            initGridData();
        }

        //阻止窗体退出
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((DialogResult.OK == MessageBox.Show("你确定要关闭应用程序吗？", "关闭提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)))
            {
                // The handler is removed before exiting, so the exit's own FormClosing does not
                // ask again.
                this.FormClosing -= MainForm_FormClosing;
                Application.Exit();
            }
            else if (e != null)
            {
                e.Cancel = true;
            }
        }

        private void c_projectList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires while DataSource is bound and when the index is
            // reset to -1, so those cases are skipped here.
            if ("".Equals(c_projectList.SelectedValue) || c_projectList.SelectedIndex == -1)
            {
                return;
            }
            // Building options depend on the chosen project, and no building is selected
            // afterwards.
            c_buildingList.DataSource = mainListService.getBuildingList(c_projectList.SelectedValue.ToString());
            c_buildingList.SelectedIndex = -1;
        }

        private void b_pre_Click(object sender, EventArgs e)
        {
            if (pageIndex <= 1)
            {
                MessageBox.Show("已经是第一页", "提示");
                return;
            }
            else
            {
                pageIndex--;
                initGridData();
            }
        }

        private void b_next_Click(object sender, EventArgs e)
        {
            // When there are no rows, maxIndex is 0, so this branch is taken on page 1.
            if (pageIndex >= maxIndex)
            {
                MessageBox.Show("已经是最后一页", "提示");
                return;
            }
            else
            {
                pageIndex++;
                initGridData();
            }
        }

        public void b_search_Click(object sender, EventArgs e)
        {
            search();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // It passes null as the event arguments, so choosing Cancel simply keeps the form
            // open.
            MainForm_FormClosing(sender,null);
        }

        private void 更改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pass==null)
            {
                pass = new UPPass();
                pass.ShowDialog();
            }
            else
            {
                pass.ShowDialog();
            }
        }

        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("请加官方QQ群10000000获取帮助", "提示");
        }

        private void 更改认证用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (userSett==null)
            {
                userSett = new LineUserSett();
                userSett.ShowDialog();
            }
            else
            {
                userSett.ShowDialog();
            }
        }

        private void b_toPay_Click(object sender, EventArgs e)
        {
            openPayOrView(false);
        }
        //打开支付或者查看页面
        private void openPayOrView(bool isView)
        {
            DataGridViewSelectedRowCollection rows = this.d_chargeList.SelectedRows;
            string months = "";
            string unitId = null;
            string cusName = "";
            string unitInfo = "";
            string rUnitId = "";
            // Rows with an empty month are skipped. All the rows that remain must share one
            // unit_id. Paying refuses a row in the fully paid state, while viewing accepts it. The
            // customer name and unit info come from the last row kept.
            for (int i = 0; i < rows.Count; i++)
            {
                if ("".Equals(rows[i].Cells["c_month"].Value.ToString()))
                {
                    continue;
                }
                rUnitId = rows[i].Cells["unit_id"].Value.ToString();
                // The first row that is kept fixes unitId. Any later row from another unit stops
                // the method before a dialog opens.
                if(unitId!=null && !unitId.Equals(rUnitId))
                {
                    MessageBox.Show("必须选择相同的套户", "提示");
                    return;
                }
                if ("已交清".Equals(rows[i].Cells["c_state"].Value.ToString())&&!isView)
                {
                    MessageBox.Show("请选择未交清的费用单", "提示");
                    return;
                }
                unitId = rUnitId;
                cusName = rows[i].Cells["cus_name"].Value.ToString();
                months = months + rows[i].Cells["c_month"].Value;
                unitInfo = rows[i].Cells["unit_info"].Value.ToString();
                // Months are joined with commas in row order, so months a and b become "a,b".
                if (i + 1 < rows.Count)
                {
                    months = months + ",";
                }
            }
            // A skipped last row leaves a trailing comma behind.
            months = months.TrimEnd(',');
            // If no row with a month was selected, no dialog opens.
            if (unitId == null)
            {
                return;
            }

            // Each call builds a new PayCharge and hands it this form along with the unit, months
            // and view flag.
            payCharge = new PayCharge();
            payCharge.loadData(int.Parse(unitId), months, cusName, unitInfo, isView, this);
            payCharge.ShowDialog();
        }

        private void b_view_Click(object sender, EventArgs e)
        {
            openPayOrView(true);
        }

        private void 导出数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 设置自动同步时间区间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (updateTimeSett==null)
            {
                updateTimeSett = new UpdateTime();
                updateTimeSett.ShowDialog();
            }
            else
            {
                updateTimeSett.ShowDialog();
            }
        }

        private void 升级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This check runs on the UI thread. Only the service wait and the updater launch move
            // to the worker thread.
            if (!update.checkNewVersion())
            {
                MessageBox.Show("已经是最新版本,有了新版本会自动提示您的", "提示");
                return;
            }
            // The loading picture and message stay visible until runUpdate exits the application.
            p_loading.Visible = true;
            l_loading.Visible = true;
            Thread thread = new Thread(runUpdate);
            thread.Start();
        }

        private void 更改票据设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (upOtherSett == null)
            {
                upOtherSett = new UpOtherSett();
                upOtherSett.ShowDialog();
            }
            else
            {
                upOtherSett.ShowDialog();
            }
        }
    }
}
