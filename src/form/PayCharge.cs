/*
 * Shows the charges of one unit for a set of months, lets the operator enter discounts and record
 * a payment, then shows the paid result and prints it through an HTML template. loadData must run
 * first: it fills recordList from PaychargeService.getChargeInfo and shows either the editable
 * grid or the read-only grid, both bound to that same list. A discount edit passes CellValidating,
 * then CellValueChanged, which rebuilds the last record as a totals row. Paying sends recordList
 * to the service, reloads in view mode and refreshes the main form. Printing sets a flag,
 * navigates a hidden browser, and the load-progress handler fills the template and opens a
 * preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using altatia.bean;
using altatia.service;
using altatia.utils;
using Newtonsoft.Json;

namespace altatia.form
{
    public class PayCharge : Form
    {

        private string recordIds;//费用id集合，逗号分隔
        private int unitId;//套户id
        private string months;//月份集合
        /// <summary>
        /// Kept with iunitInfo so b_pay_Click can call loadData again with the same arguments.
        /// </summary>
        private string icusName;
        private string iunitInfo;
        private PaychargeService service = new PaychargeService();//缴费service
        private ConfigService configService = new ConfigService();//配置service
        /// <summary>
        /// Copy of the month description shown on screen, reused as the months text in the print
        /// data.
        /// </summary>
        private string monthsDesc;
        private MainForm mainForm;//主窗体
        /// <summary>
        /// Shared by both grids, the payment call and the print data; the last entry is treated as
        /// a totals row by the discount handler.
        /// </summary>
        private List<ChargeRecord> recordList=null;
        private bool printing = false;//打印已点击，模板尚未填充
        private Label label1;
        private Label t_unitInfo;
        private Label label3;
        private Label t_cusName;
        private Label label5;
        private Label t_monthDesc;
        private DataGridView d_changerecord_grid;
        private Button b_pay;
        private Button b_print;
        private Button b_close;
        private ComboBox c_pay_type;
        private Label label2;
        private Label label4;
        private TextBox t_remark;
        private Label l_pay_type;
        private WebBrowser w_print;
        private Label label6;
        private DataGridView d_showChargeRecord;
        private DataGridViewTextBoxColumn charge_val;
        private DataGridViewTextBoxColumn need_pay;
        private DataGridViewTextBoxColumn Actual_amount;
        private DataGridViewTextBoxColumn preferential_amount;
        private DataGridViewTextBoxColumn pay_amount;
        private DataGridViewTextBoxColumn liquidated_damages;
        private DataGridViewTextBoxColumn charge_quantity;
        private DataGridViewTextBoxColumn charge_item_id;
        private DataGridViewTextBoxColumn single_price;
        private DataGridViewTextBoxColumn charge_record_id;
        private DataGridViewTextBoxColumn charge_project_name;
        private DataGridViewTextBoxColumn v_actual_amount2;
        private DataGridViewTextBoxColumn v_need_pay;
        private DataGridViewTextBoxColumn v_actual_amount;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn v_pay_amount;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn v_charge_val;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private  IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public PayCharge()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="months"></param>
        /// <param name="cusName"></param>
        /// <param name="unitInfo"></param>
        /// <param name="isView">如果为true则查看收费，不能进行任何操作，false则需要操作</param>
        /// <param name="mainForm">主窗体</param>
        public void loadData(int unitId,string months,String cusName, String unitInfo,bool isView,MainForm mainForm)
        {
            // Keeps the print browser hidden on every load; it is used only to render the template
            // off screen.
            this.w_print.Hide();
            this.unitId = unitId;
            this.months = months;
            this.icusName = cusName;
            this.iunitInfo = unitInfo;
            this.mainForm = mainForm;
            this.t_cusName.Text = cusName;
            this.t_unitInfo.Text = unitInfo;
            this.t_monthDesc.Text = this.service.getChargeMonthDesc(months);
            this.monthsDesc =  this.t_monthDesc.Text;
            // The result is read by the keys recordList, recordIds, pay_type and remark; a missing
            // key or a value of another type throws here or in the casts below.
            Dictionary<string, object> info = this.service.getChargeInfo(months, unitId);
            this.recordList = (List<ChargeRecord>)info["recordList"];
            this.recordIds = (string)info["recordIds"];
            // The editable grid is bound in both modes; in view mode it is hidden just below.
            this.d_changerecord_grid.DataSource = info["recordList"];
            if (isView)
            {
                // The format "0.00" shows two decimals, so 12.5 is shown as 12.50.
                this.d_showChargeRecord.Columns["v_pay_amount"].DefaultCellStyle.Format = "0.00";
                this.d_showChargeRecord.Columns["v_actual_amount"].DefaultCellStyle.Format = "0.00";
                this.d_showChargeRecord.Columns["v_need_pay"].DefaultCellStyle.Format = "0.00";
                this.d_showChargeRecord.Columns["v_charge_val"].DefaultCellStyle.Format = "0.00";
                this.d_showChargeRecord.Show();
                this.d_showChargeRecord.DataSource=this.recordList;
                this.d_changerecord_grid.Hide();
                this.c_pay_type.Hide();
               
                this.b_pay.Hide();
                // In view mode the stored payment type and remark come from the loaded info; the
                // remark box is hidden when there is none.
                if (info["pay_type"] != null)
                {
                    this.l_pay_type.Text = info["pay_type"].ToString();
                }
                if (info["remark"] != null)
                {
                    this.t_remark.Text = info["remark"].ToString();
                }
                else
                {
                    this.t_remark.Hide();
                }
            }
            else
            {
                // Binding an empty list clears any rows left in the read-only grid from an earlier
                // view-mode load.
                this.d_showChargeRecord.DataSource = new List<ChargeRecord>();
                this.d_showChargeRecord.Hide();
                this.d_changerecord_grid.Show();
                this.d_changerecord_grid.Columns["pay_amount"].DefaultCellStyle.Format = "0.00";
                this.d_changerecord_grid.Columns["Actual_amount"].DefaultCellStyle.Format = "0.00";
                this.d_changerecord_grid.Columns["need_pay"].DefaultCellStyle.Format = "0.00";
                this.d_changerecord_grid.Columns["charge_val"].DefaultCellStyle.Format = "0.00";

                this.c_pay_type.Show();
                this.b_pay.Show();
                this.t_remark.Show();
                this.t_remark.Text = "";
                this.l_pay_type.Text = "";
            }
        }

        /// <summary>
        /// 交费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_pay_Click(object sender, EventArgs e)
        {
            // The combo box uses DropDownList style, so its Text is empty only while no payment
            // type is selected.
            if("".Equals(this.c_pay_type.Text)){
                MessageBox.Show("请选择支付方式","提示");
                return;
            }
            // Payment is blocked only when the is_sync setting is exactly "true"; any other value
            // lets it go ahead.
            if ("true".Equals(this.configService.get("is_sync")))
            {
                MessageBox.Show("后台正在同步数据，请稍后在操作.", "提示");
                return;
            }
            // recordList carries any discounts entered in the grid, so the service sees the edited
            // values.
            this.service.payCharge(this.unitId, this.months, this.c_pay_type.Text, this.t_remark.Text,this.recordList);
            // Reloading in view mode switches to the read-only grid and hides the pay controls, so
            // the same charges cannot be paid twice from this form.
            this.loadData(this.unitId, this.months, this.icusName, this.iunitInfo, true, this.mainForm);
            MessageBox.Show("缴费成功!", "提示");
            // Set after the reload, so the label shows the type chosen here whether or not the
            // reloaded info had a pay_type.
            this.l_pay_type.Text = this.c_pay_type.Text;
            this.t_remark.Show();
            // Refreshes the main form's search results; the handler gets null sender and args.
            this.mainForm.b_search_Click(null, null);
               
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void b_print_Click(object sender, EventArgs e)
        {
            // This only navigates to the template. Filling and previewing happen in
            // w_print_ProgressChanged once loading completes, once for each click.
            this.printing = true;
            // The template path is the application base path plus html\print.html.
            this.w_print.Url = new Uri(Utils.getBasePath() + @"html\print.html");
            Console.WriteLine(this.w_print.Url.ToString());
        }


       /// <summary>
       ///修改优惠金额重新计算合计行
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void d_changerecord_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;
            // Ignores the header row (index -1) and every column except the discount column.
            if (row == -1||col!=this.preferential_amount.Index)
            {
                return;
            }
            // Resets the totals row, then sums the discount and Need_pay of every other record
            // into it. With rows of discount 5 and need 95 and discount 0 and need 50, the totals
            // row becomes 5 and 145. At least one record must exist.
            ChargeRecord lastRecord = this.recordList[this.recordList.Count - 1];
            lastRecord.Preferential_amount = 0;
            lastRecord.Need_pay = 0;
            for (int i = 0; i < this.recordList.Count-1; i++)
            {
                lastRecord.Preferential_amount+=this.recordList[i].Preferential_amount;
                lastRecord.Need_pay+=this.recordList[i].Need_pay;

            }
            // Redraws the grid so the recomputed totals row is shown, because it is changed in the
            // list and not through the grid.
            this.d_changerecord_grid.Refresh();
        }

        /// <summary>
        /// 编辑优惠金额后验证金额合法性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void d_changerecord_grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;
            if (row == -1||col!=this.preferential_amount.Index)
            {
                return;
            }
            
            // The row index is used as the index into recordList, which is the grid's data source.
            ChargeRecord record = this.recordList[row];
            try
            {
                // double.Parse uses the current culture; empty or non-numeric input throws and is
                // handled by the catch below.
                double value = double.Parse(e.FormattedValue.ToString());
                // A discount equal to the charge is allowed: for a charge of 100, 100 passes and
                // 100.01 is rejected.
                if (value > record.Charge_val)
                {
                    // CancelEdit restores the cell's old value, and e.Cancel keeps focus in the
                    // cell.
                    this.d_changerecord_grid.CancelEdit();
                    e.Cancel = true;
                    MessageBox.Show("优惠金额不得大于应收金额","提示");
                    return;
                }
            }
            catch (Exception) {
                this.d_changerecord_grid.CancelEdit();
                e.Cancel = true;
                MessageBox.Show("输入错误!请检查输入参数","提示"); 
            }
        }

        private void w_print_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            
            // ProgressChanged can fire many times while a page loads, also after it is complete.
            // Only the first Complete state after a print click is acted on, so the page script
            // exists when it is invoked and the preview opens once.
            if (this.printing && ((WebBrowser)sender).ReadyState == WebBrowserReadyState.Complete)
            {
                // A Complete state on the blank start page is skipped and the flag is left set, so
                // the template's later Complete is still acted on.
                if ("about:blank".Equals(this.w_print.Url.ToString()))
                {
                    return;
                }
                else
                {
                    // The flag is cleared before the script runs, so later progress events for the
                    // same page do not open a second preview.
                    this.printing = false;
                    object[] param = new object[1];
                    // The values are serialized into one JSON string, passed as the only argument
                    // to the page's initContent function; the list includes the totals row.
                    Dictionary<String, Object> data = new Dictionary<String, Object>();
                    data.Add("chargeTitle", this.configService.get("charge_title"));
                    data.Add("unitInfo", this.iunitInfo);
                    data.Add("monthsDesc", this.monthsDesc);
                    data.Add("recordList", this.recordList);
                    data.Add("remark", this.configService.get("remark"));
                    param[0] = JsonConvert.SerializeObject(data);
                    this.w_print.Document.InvokeScript("initContent", param);
                    // The preview is opened only after initContent has filled the page.
                    this.w_print.ShowPrintPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Both grids share one location and size and are stacked, with loadData choosing which is
        /// visible. Their columns bind by DataPropertyName to record properties. In the editable
        /// grid only the discount column is not read-only. The read-only grid binds Need_pay and
        /// actual_amount, with a capitalisation that differs from the editable grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.t_unitInfo = new Label();
            this.label3 = new Label();
            this.t_cusName = new Label();
            this.label5 = new Label();
            this.t_monthDesc = new Label();
            this.d_changerecord_grid = new DataGridView();
            this.charge_project_name = new DataGridViewTextBoxColumn();
            this.charge_record_id = new DataGridViewTextBoxColumn();
            this.charge_val = new DataGridViewTextBoxColumn();
            this.single_price = new DataGridViewTextBoxColumn();
            this.charge_item_id = new DataGridViewTextBoxColumn();
            this.charge_quantity = new DataGridViewTextBoxColumn();
            this.liquidated_damages = new DataGridViewTextBoxColumn();
            this.pay_amount = new DataGridViewTextBoxColumn();
            this.preferential_amount = new DataGridViewTextBoxColumn();
            this.Actual_amount = new DataGridViewTextBoxColumn();
            this.need_pay = new DataGridViewTextBoxColumn();
            this.b_pay = new Button();
            this.b_print = new Button();
            this.b_close = new Button();
            this.c_pay_type = new ComboBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.t_remark = new TextBox();
            this.l_pay_type = new Label();
            this.w_print = new WebBrowser();
            this.label6 = new Label();
            this.d_showChargeRecord = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.v_charge_val = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.v_pay_amount = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.v_actual_amount2 = new DataGridViewTextBoxColumn();
            this.v_actual_amount = new DataGridViewTextBoxColumn();
            this.v_need_pay = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.d_changerecord_grid)).BeginInit();
            ((ISupportInitialize)(this.d_showChargeRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(64, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "套户:";
            // 
            // t_unitInfo
            // 
            this.t_unitInfo.AutoSize = true;
            this.t_unitInfo.Location = new Point(117, 13);
            this.t_unitInfo.Name = "t_unitInfo";
            this.t_unitInfo.Size = new Size(197, 12);
            this.t_unitInfo.TabIndex = 1;
            this.t_unitInfo.Text = "示例小区示例大厦1楼101";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(594, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "业主:";
            // 
            // t_cusName
            // 
            this.t_cusName.AutoSize = true;
            this.t_cusName.Location = new Point(648, 13);
            this.t_cusName.Name = "t_cusName";
            this.t_cusName.Size = new Size(29, 12);
            this.t_cusName.TabIndex = 3;
            this.t_cusName.Text = "张三";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(40, 49);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "费用周期:";
            // 
            // t_monthDesc
            // 
            this.t_monthDesc.AutoSize = true;
            this.t_monthDesc.Location = new Point(119, 49);
            this.t_monthDesc.Name = "t_monthDesc";
            this.t_monthDesc.Size = new Size(41, 12);
            this.t_monthDesc.TabIndex = 5;
            this.t_monthDesc.Text = "201511";
            // 
            // d_changerecord_grid
            // 
            this.d_changerecord_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.d_changerecord_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.charge_project_name,
            this.charge_record_id,
            this.charge_val,
            this.single_price,
            this.charge_item_id,
            this.charge_quantity,
            this.liquidated_damages,
            this.pay_amount,
            this.preferential_amount,
            this.Actual_amount,
            this.need_pay});
            this.d_changerecord_grid.Location = new Point(56, 131);
            this.d_changerecord_grid.Name = "d_changerecord_grid";
            this.d_changerecord_grid.RowTemplate.Height = 23;
            this.d_changerecord_grid.Size = new Size(1248, 247);
            this.d_changerecord_grid.TabIndex = 6;
            this.d_changerecord_grid.CellValidating += new DataGridViewCellValidatingEventHandler(this.d_changerecord_grid_CellValidating);
            this.d_changerecord_grid.CellValueChanged += new DataGridViewCellEventHandler(this.d_changerecord_grid_CellValueChanged);
            // 
            // charge_project_name
            // 
            this.charge_project_name.DataPropertyName = "charge_item_name";
            this.charge_project_name.FillWeight = 200F;
            this.charge_project_name.HeaderText = "收费项目名称";
            this.charge_project_name.Name = "charge_project_name";
            this.charge_project_name.ReadOnly = true;
            this.charge_project_name.Width = 200;
            // 
            // charge_record_id
            // 
            this.charge_record_id.DataPropertyName = "charge_record_id";
            this.charge_record_id.HeaderText = "charge_record_id";
            this.charge_record_id.Name = "charge_record_id";
            this.charge_record_id.Visible = false;
            // 
            // charge_val
            // 
            this.charge_val.DataPropertyName = "charge_val";
            this.charge_val.HeaderText = "本期金额";
            this.charge_val.Name = "charge_val";
            this.charge_val.ReadOnly = true;
            // 
            // single_price
            // 
            this.single_price.DataPropertyName = "single_price";
            this.single_price.HeaderText = "单价";
            this.single_price.Name = "single_price";
            this.single_price.ReadOnly = true;
            // 
            // charge_item_id
            // 
            this.charge_item_id.DataPropertyName = "charge_item_id";
            this.charge_item_id.HeaderText = "charge_item_id";
            this.charge_item_id.Name = "charge_item_id";
            this.charge_item_id.ReadOnly = true;
            this.charge_item_id.Visible = false;
            // 
            // charge_quantity
            // 
            this.charge_quantity.DataPropertyName = "charge_quantity";
            this.charge_quantity.HeaderText = "算费量";
            this.charge_quantity.Name = "charge_quantity";
            this.charge_quantity.ReadOnly = true;
            // 
            // liquidated_damages
            // 
            this.liquidated_damages.DataPropertyName = "liquidated_damages";
            this.liquidated_damages.HeaderText = "违约金";
            this.liquidated_damages.Name = "liquidated_damages";
            this.liquidated_damages.ReadOnly = true;
            // 
            // pay_amount
            // 
            this.pay_amount.DataPropertyName = "pay_amount";
            this.pay_amount.HeaderText = "已交费用";
            this.pay_amount.Name = "pay_amount";
            this.pay_amount.ReadOnly = true;
            // 
            // preferential_amount
            // 
            this.preferential_amount.DataPropertyName = "preferential_amount";
            this.preferential_amount.HeaderText = "优惠金额";
            this.preferential_amount.Name = "preferential_amount";
            // 
            // Actual_amount
            // 
            this.Actual_amount.DataPropertyName = "Actual_amount";
            this.Actual_amount.HeaderText = "实际付款金额";
            this.Actual_amount.Name = "Actual_amount";
            this.Actual_amount.ReadOnly = true;
            this.Actual_amount.Visible = false;
            // 
            // need_pay
            // 
            this.need_pay.DataPropertyName = "need_pay";
            this.need_pay.HeaderText = "仍需交纳";
            this.need_pay.Name = "need_pay";
            this.need_pay.ReadOnly = true;
            // 
            // b_pay
            // 
            this.b_pay.Location = new Point(1037, 384);
            this.b_pay.Name = "b_pay";
            this.b_pay.Size = new Size(75, 23);
            this.b_pay.TabIndex = 7;
            this.b_pay.Text = "交费";
            this.b_pay.UseVisualStyleBackColor = true;
            this.b_pay.Click += new EventHandler(this.b_pay_Click);
            // 
            // b_print
            // 
            this.b_print.Location = new Point(1134, 384);
            this.b_print.Name = "b_print";
            this.b_print.Size = new Size(75, 23);
            this.b_print.TabIndex = 8;
            this.b_print.Text = "打印";
            this.b_print.UseVisualStyleBackColor = true;
            this.b_print.Click += new EventHandler(this.b_print_Click);
            // 
            // b_close
            // 
            this.b_close.Location = new Point(1229, 384);
            this.b_close.Name = "b_close";
            this.b_close.Size = new Size(75, 23);
            this.b_close.TabIndex = 9;
            this.b_close.Text = "关闭";
            this.b_close.UseVisualStyleBackColor = true;
            this.b_close.Click += new EventHandler(this.b_close_Click);
            // 
            // c_pay_type
            // 
            this.c_pay_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c_pay_type.FormattingEnabled = true;
            this.c_pay_type.Items.AddRange(new object[] {
            "现金",
            "POS",
            "优惠减免"});
            this.c_pay_type.Location = new Point(650, 46);
            this.c_pay_type.Name = "c_pay_type";
            this.c_pay_type.Size = new Size(121, 20);
            this.c_pay_type.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(570, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "支付方式:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(64, 77);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "备注:";
            // 
            // t_remark
            // 
            this.t_remark.Location = new Point(119, 74);
            this.t_remark.Multiline = true;
            this.t_remark.Name = "t_remark";
            this.t_remark.Size = new Size(652, 40);
            this.t_remark.TabIndex = 13;
            // 
            // l_pay_type
            // 
            this.l_pay_type.AutoSize = true;
            this.l_pay_type.Location = new Point(648, 54);
            this.l_pay_type.Name = "l_pay_type";
            this.l_pay_type.Size = new Size(0, 12);
            this.l_pay_type.TabIndex = 14;
            // 
            // w_print
            // 
            this.w_print.Location = new Point(844, 13);
            this.w_print.MinimumSize = new Size(20, 20);
            this.w_print.Name = "w_print";
            this.w_print.Size = new Size(407, 101);
            this.w_print.TabIndex = 15;
            this.w_print.Url = new Uri("", UriKind.Relative);
            this.w_print.Visible = false;
            this.w_print.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.w_print_ProgressChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(58, 395);
            this.label6.Name = "label6";
            this.label6.Size = new Size(215, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "提示:双击优惠金额列可以编辑优惠金额";
            // 
            // d_showChargeRecord
            // 
            this.d_showChargeRecord.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.d_showChargeRecord.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.v_charge_val,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.v_pay_amount,
            this.dataGridViewTextBoxColumn9,
            this.v_actual_amount2,
            this.v_actual_amount,
            this.v_need_pay});
            this.d_showChargeRecord.Location = new Point(56, 131);
            this.d_showChargeRecord.Name = "d_showChargeRecord";
            this.d_showChargeRecord.RowTemplate.Height = 23;
            this.d_showChargeRecord.Size = new Size(1248, 247);
            this.d_showChargeRecord.TabIndex = 17;
            this.d_showChargeRecord.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "charge_item_name";
            this.dataGridViewTextBoxColumn1.FillWeight = 200F;
            this.dataGridViewTextBoxColumn1.HeaderText = "收费项目名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "charge_record_id";
            this.dataGridViewTextBoxColumn2.HeaderText = "charge_record_id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // v_charge_val
            // 
            this.v_charge_val.DataPropertyName = "charge_val";
            this.v_charge_val.HeaderText = "本期金额";
            this.v_charge_val.Name = "v_charge_val";
            this.v_charge_val.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "single_price";
            this.dataGridViewTextBoxColumn4.HeaderText = "单价";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "charge_item_id";
            this.dataGridViewTextBoxColumn5.HeaderText = "charge_item_id";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "charge_quantity";
            this.dataGridViewTextBoxColumn6.HeaderText = "算费量";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "liquidated_damages";
            this.dataGridViewTextBoxColumn7.HeaderText = "违约金";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // v_pay_amount
            // 
            this.v_pay_amount.DataPropertyName = "pay_amount";
            this.v_pay_amount.HeaderText = "已交费用";
            this.v_pay_amount.Name = "v_pay_amount";
            this.v_pay_amount.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "preferential_amount";
            this.dataGridViewTextBoxColumn9.HeaderText = "优惠金额";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // v_actual_amount2
            // 
            this.v_actual_amount2.DataPropertyName = "Actual_amount";
            this.v_actual_amount2.HeaderText = "实际付款金额";
            this.v_actual_amount2.Name = "v_actual_amount2";
            this.v_actual_amount2.ReadOnly = true;
            this.v_actual_amount2.Visible = false;
            // 
            // v_actual_amount
            // 
            this.v_actual_amount.DataPropertyName = "actual_amount";
            this.v_actual_amount.HeaderText = "实收费用";
            this.v_actual_amount.Name = "v_actual_amount";
            this.v_actual_amount.ReadOnly = true;
            // 
            // v_need_pay
            // 
            this.v_need_pay.DataPropertyName = "Need_pay";
            this.v_need_pay.HeaderText = "仍需缴费";
            this.v_need_pay.Name = "v_need_pay";
            this.v_need_pay.ReadOnly = true;
            // 
            // PayCharge
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1397, 419);
            this.Controls.Add(this.d_showChargeRecord);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.w_print);
            this.Controls.Add(this.l_pay_type);
            this.Controls.Add(this.t_remark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c_pay_type);
            this.Controls.Add(this.b_close);
            this.Controls.Add(this.b_print);
            this.Controls.Add(this.b_pay);
            this.Controls.Add(this.d_changerecord_grid);
            this.Controls.Add(this.t_monthDesc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.t_cusName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.t_unitInfo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "PayCharge";
            this.Text = "缴费";
            ((ISupportInitialize)(this.d_changerecord_grid)).EndInit();
            ((ISupportInitialize)(this.d_showChargeRecord)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
