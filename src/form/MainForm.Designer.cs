namespace altatia.form
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //主菜单栏
        private System.Windows.Forms.MenuStrip menuStrip1;
        //菜单
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        //更改认证用户
        private System.Windows.Forms.ToolStripMenuItem 更改认证用户ToolStripMenuItem;
        //帮助
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        //退出
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        //更改密码
        private System.Windows.Forms.ToolStripMenuItem 更改密码ToolStripMenuItem;
        //条件查询
        private System.Windows.Forms.Panel panel1;
        //小区
        private System.Windows.Forms.Label label1;
        //小区下拉
        private System.Windows.Forms.ComboBox c_projectList;
        //楼栋
        private System.Windows.Forms.Label label2;
        //楼栋下拉
        private System.Windows.Forms.ComboBox c_buildingList;
        //房号
        private System.Windows.Forms.Label fanghao;
        //房号查询
        private System.Windows.Forms.TextBox t_unitName;
        //周期
        private System.Windows.Forms.Label label3;
        //账单列表
        private System.Windows.Forms.DataGridView d_chargeList;
        //显示页码
        private System.Windows.Forms.Label c_page_desc;
        //显示总数
        private System.Windows.Forms.Label c_count;
        //上一页
        private System.Windows.Forms.Button b_pre;
        //下一页
        private System.Windows.Forms.Button b_next;
        //查询按钮
        private System.Windows.Forms.Button b_search;
        //支付按钮
        private System.Windows.Forms.Button b_toPay;
        //查看按钮
        private System.Windows.Forms.Button b_view;
        //状态
        private System.Windows.Forms.Label l_state;
        //状态
        private System.Windows.Forms.ComboBox cb_state;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox t_month;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_preferential_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cus_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_state;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_month;
        private System.Windows.Forms.DataGridViewTextBoxColumn charge_list_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_info;
        private System.Windows.Forms.ToolStripMenuItem 设置自动同步时间区间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 升级ToolStripMenuItem;
        private System.Windows.Forms.PictureBox p_loading;
        private System.Windows.Forms.Label l_loading;
        //更改票据设置
        private System.Windows.Forms.ToolStripMenuItem 更改票据设置ToolStripMenuItem;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更改密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更改认证用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置自动同步时间区间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.t_month = new System.Windows.Forms.TextBox();
            this.l_state = new System.Windows.Forms.Label();
            this.cb_state = new System.Windows.Forms.ComboBox();
            this.b_view = new System.Windows.Forms.Button();
            this.b_toPay = new System.Windows.Forms.Button();
            this.b_search = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.t_unitName = new System.Windows.Forms.TextBox();
            this.fanghao = new System.Windows.Forms.Label();
            this.c_buildingList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.c_projectList = new System.Windows.Forms.ComboBox();
            this.d_chargeList = new System.Windows.Forms.DataGridView();
            this.unit_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charge_list_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cus_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_preferential_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_page_desc = new System.Windows.Forms.Label();
            this.c_count = new System.Windows.Forms.Label();
            this.b_pre = new System.Windows.Forms.Button();
            this.b_next = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.p_loading = new System.Windows.Forms.PictureBox();
            this.l_loading = new System.Windows.Forms.Label();
            this.更改票据设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_chargeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_loading)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单ToolStripMenuItem,
            this.设置自动同步时间区间ToolStripMenuItem,
            this.升级ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1168, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更改密码ToolStripMenuItem,
            this.更改认证用户ToolStripMenuItem,
            this.更改票据设置ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.菜单ToolStripMenuItem.Text = "菜单";
            // 
            // 更改密码ToolStripMenuItem
            // 
            this.更改密码ToolStripMenuItem.Name = "更改密码ToolStripMenuItem";
            this.更改密码ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更改密码ToolStripMenuItem.Text = "更改密码";
            this.更改密码ToolStripMenuItem.Click += new System.EventHandler(this.更改密码ToolStripMenuItem_Click);
            // 
            // 更改认证用户ToolStripMenuItem
            // 
            this.更改认证用户ToolStripMenuItem.Name = "更改认证用户ToolStripMenuItem";
            this.更改认证用户ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更改认证用户ToolStripMenuItem.Text = "设置认证用户";
            this.更改认证用户ToolStripMenuItem.Click += new System.EventHandler(this.更改认证用户ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 设置自动同步时间区间ToolStripMenuItem
            // 
            this.设置自动同步时间区间ToolStripMenuItem.Name = "设置自动同步时间区间ToolStripMenuItem";
            this.设置自动同步时间区间ToolStripMenuItem.Size = new System.Drawing.Size(140, 21);
            this.设置自动同步时间区间ToolStripMenuItem.Text = "设置自动同步时间区间";
            this.设置自动同步时间区间ToolStripMenuItem.Click += new System.EventHandler(this.设置自动同步时间区间ToolStripMenuItem_Click);
            // 
            // 升级ToolStripMenuItem
            // 
            this.升级ToolStripMenuItem.Name = "升级ToolStripMenuItem";
            this.升级ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.升级ToolStripMenuItem.Text = "升级系统";
            this.升级ToolStripMenuItem.Click += new System.EventHandler(this.升级ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.t_month);
            this.panel1.Controls.Add(this.l_state);
            this.panel1.Controls.Add(this.cb_state);
            this.panel1.Controls.Add(this.b_view);
            this.panel1.Controls.Add(this.b_toPay);
            this.panel1.Controls.Add(this.b_search);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.t_unitName);
            this.panel1.Controls.Add(this.fanghao);
            this.panel1.Controls.Add(this.c_buildingList);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.c_projectList);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1139, 41);
            this.panel1.TabIndex = 2;
            // 
            // t_month
            // 
            this.t_month.Location = new System.Drawing.Point(562, 8);
            this.t_month.Name = "t_month";
            this.t_month.Size = new System.Drawing.Size(100, 21);
            this.t_month.TabIndex = 13;
            // 
            // l_state
            // 
            this.l_state.AutoSize = true;
            this.l_state.Location = new System.Drawing.Point(677, 11);
            this.l_state.Name = "l_state";
            this.l_state.Size = new System.Drawing.Size(29, 12);
            this.l_state.TabIndex = 12;
            this.l_state.Text = "状态";
            // 
            // cb_state
            // 
            this.cb_state.DisplayMember = "s_desc";
            this.cb_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_state.FormattingEnabled = true;
            this.cb_state.Location = new System.Drawing.Point(721, 8);
            this.cb_state.Name = "cb_state";
            this.cb_state.Size = new System.Drawing.Size(121, 20);
            this.cb_state.TabIndex = 11;
            this.cb_state.ValueMember = "s_key";
            // 
            // b_view
            // 
            this.b_view.Location = new System.Drawing.Point(1022, 6);
            this.b_view.Name = "b_view";
            this.b_view.Size = new System.Drawing.Size(75, 23);
            this.b_view.TabIndex = 10;
            this.b_view.Text = "查看";
            this.b_view.UseVisualStyleBackColor = true;
            this.b_view.Click += new System.EventHandler(this.b_view_Click);
            // 
            // b_toPay
            // 
            this.b_toPay.Location = new System.Drawing.Point(941, 6);
            this.b_toPay.Name = "b_toPay";
            this.b_toPay.Size = new System.Drawing.Size(75, 23);
            this.b_toPay.TabIndex = 9;
            this.b_toPay.Text = "交费";
            this.b_toPay.UseVisualStyleBackColor = true;
            this.b_toPay.Click += new System.EventHandler(this.b_toPay_Click);
            // 
            // b_search
            // 
            this.b_search.Location = new System.Drawing.Point(860, 6);
            this.b_search.Name = "b_search";
            this.b_search.Size = new System.Drawing.Size(75, 23);
            this.b_search.TabIndex = 8;
            this.b_search.Text = "查询";
            this.b_search.UseVisualStyleBackColor = true;
            this.b_search.Click += new System.EventHandler(this.b_search_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(527, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "周期";
            // 
            // t_unitName
            // 
            this.t_unitName.Location = new System.Drawing.Point(411, 8);
            this.t_unitName.Name = "t_unitName";
            this.t_unitName.Size = new System.Drawing.Size(100, 21);
            this.t_unitName.TabIndex = 5;
            // 
            // fanghao
            // 
            this.fanghao.AutoSize = true;
            this.fanghao.Location = new System.Drawing.Point(364, 11);
            this.fanghao.Name = "fanghao";
            this.fanghao.Size = new System.Drawing.Size(29, 12);
            this.fanghao.TabIndex = 4;
            this.fanghao.Text = "房号";
            // 
            // c_buildingList
            // 
            this.c_buildingList.DisplayMember = "building_name";
            this.c_buildingList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_buildingList.FormattingEnabled = true;
            this.c_buildingList.Location = new System.Drawing.Point(223, 8);
            this.c_buildingList.Name = "c_buildingList";
            this.c_buildingList.Size = new System.Drawing.Size(121, 20);
            this.c_buildingList.TabIndex = 3;
            this.c_buildingList.ValueMember = "building_id";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(188, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "楼栋";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "小区";
            // 
            // c_projectList
            // 
            this.c_projectList.DisplayMember = "project_name";
            this.c_projectList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_projectList.FormattingEnabled = true;
            this.c_projectList.Location = new System.Drawing.Point(47, 8);
            this.c_projectList.Name = "c_projectList";
            this.c_projectList.Size = new System.Drawing.Size(121, 20);
            this.c_projectList.TabIndex = 0;
            this.c_projectList.ValueMember = "project_id";
            this.c_projectList.SelectedIndexChanged += new System.EventHandler(this.c_projectList_SelectedIndexChanged);
            // 
            // d_chargeList
            // 
            this.d_chargeList.AllowUserToOrderColumns = true;
            this.d_chargeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.d_chargeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unit_info,
            this.unit_id,
            this.charge_list_id,
            this.c_month,
            this.c_state,
            this.cus_name,
            this.c_amount,
            this.c_preferential_amount});
            this.d_chargeList.Location = new System.Drawing.Point(14, 88);
            this.d_chargeList.Name = "d_chargeList";
            this.d_chargeList.ReadOnly = true;
            this.d_chargeList.RowTemplate.Height = 23;
            this.d_chargeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.d_chargeList.Size = new System.Drawing.Size(1125, 426);
            this.d_chargeList.TabIndex = 3;
            // 
            // unit_info
            // 
            this.unit_info.DataPropertyName = "unit_info";
            this.unit_info.FillWeight = 700F;
            this.unit_info.HeaderText = "房间信息";
            this.unit_info.Name = "unit_info";
            this.unit_info.ReadOnly = true;
            this.unit_info.Width = 500;
            // 
            // unit_id
            // 
            this.unit_id.DataPropertyName = "unit_id";
            this.unit_id.HeaderText = "unit_id";
            this.unit_id.Name = "unit_id";
            this.unit_id.ReadOnly = true;
            this.unit_id.Visible = false;
            // 
            // charge_list_id
            // 
            this.charge_list_id.DataPropertyName = "charge_list_id";
            this.charge_list_id.HeaderText = "charge_list_id";
            this.charge_list_id.Name = "charge_list_id";
            this.charge_list_id.ReadOnly = true;
            this.charge_list_id.Visible = false;
            // 
            // c_month
            // 
            this.c_month.DataPropertyName = "charge_month";
            this.c_month.HeaderText = "周期";
            this.c_month.Name = "c_month";
            this.c_month.ReadOnly = true;
            // 
            // c_state
            // 
            this.c_state.DataPropertyName = "status";
            this.c_state.HeaderText = "状态";
            this.c_state.Name = "c_state";
            this.c_state.ReadOnly = true;
            // 
            // cus_name
            // 
            this.cus_name.DataPropertyName = "cus_name";
            this.cus_name.HeaderText = "业主";
            this.cus_name.Name = "cus_name";
            this.cus_name.ReadOnly = true;
            // 
            // c_amount
            // 
            this.c_amount.DataPropertyName = "charge_amount";
            this.c_amount.HeaderText = "算费值";
            this.c_amount.Name = "c_amount";
            this.c_amount.ReadOnly = true;
            // 
            // c_preferential_amount
            // 
            this.c_preferential_amount.DataPropertyName = "liquidated_damages";
            this.c_preferential_amount.HeaderText = "违约金";
            this.c_preferential_amount.Name = "c_preferential_amount";
            this.c_preferential_amount.ReadOnly = true;
            // 
            // c_page_desc
            // 
            this.c_page_desc.AutoSize = true;
            this.c_page_desc.Location = new System.Drawing.Point(945, 528);
            this.c_page_desc.Name = "c_page_desc";
            this.c_page_desc.Size = new System.Drawing.Size(47, 12);
            this.c_page_desc.TabIndex = 4;
            this.c_page_desc.Text = "页码0/0";
            // 
            // c_count
            // 
            this.c_count.AutoSize = true;
            this.c_count.Location = new System.Drawing.Point(892, 528);
            this.c_count.Name = "c_count";
            this.c_count.Size = new System.Drawing.Size(47, 12);
            this.c_count.TabIndex = 5;
            this.c_count.Text = "一共0条";
            // 
            // b_pre
            // 
            this.b_pre.Location = new System.Drawing.Point(998, 523);
            this.b_pre.Name = "b_pre";
            this.b_pre.Size = new System.Drawing.Size(56, 23);
            this.b_pre.TabIndex = 6;
            this.b_pre.Text = "上一页";
            this.b_pre.UseVisualStyleBackColor = true;
            this.b_pre.Click += new System.EventHandler(this.b_pre_Click);
            // 
            // b_next
            // 
            this.b_next.Location = new System.Drawing.Point(1060, 523);
            this.b_next.Name = "b_next";
            this.b_next.Size = new System.Drawing.Size(56, 23);
            this.b_next.TabIndex = 7;
            this.b_next.Text = "下一页";
            this.b_next.UseVisualStyleBackColor = true;
            this.b_next.Click += new System.EventHandler(this.b_next_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 521);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "提示:多选请安住ctrl";
            // 
            // p_loading
            // 
            this.p_loading.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p_loading.BackgroundImage")));
            this.p_loading.Image = ((System.Drawing.Image)(resources.GetObject("p_loading.Image")));
            this.p_loading.InitialImage = ((System.Drawing.Image)(resources.GetObject("p_loading.InitialImage")));
            this.p_loading.Location = new System.Drawing.Point(411, 143);
            this.p_loading.Name = "p_loading";
            this.p_loading.Size = new System.Drawing.Size(306, 285);
            this.p_loading.TabIndex = 9;
            this.p_loading.TabStop = false;
            this.p_loading.Visible = false;
            // 
            // l_loading
            // 
            this.l_loading.AutoSize = true;
            this.l_loading.Location = new System.Drawing.Point(346, 446);
            this.l_loading.Name = "l_loading";
            this.l_loading.Size = new System.Drawing.Size(449, 12);
            this.l_loading.TabIndex = 10;
            this.l_loading.Text = "正在停止数据同步服务，这可能有些慢，稍后需要先卸载当前版本然后安装新的版本";
            this.l_loading.Visible = false;
            // 
            // 更改票据设置ToolStripMenuItem
            // 
            this.更改票据设置ToolStripMenuItem.Name = "更改票据设置ToolStripMenuItem";
            this.更改票据设置ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更改票据设置ToolStripMenuItem.Text = "更改票据设置";
            this.更改票据设置ToolStripMenuItem.Click += new System.EventHandler(this.更改票据设置ToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 634);
            this.Controls.Add(this.l_loading);
            this.Controls.Add(this.p_loading);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.b_next);
            this.Controls.Add(this.b_pre);
            this.Controls.Add(this.c_count);
            this.Controls.Add(this.c_page_desc);
            this.Controls.Add(this.d_chargeList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "蜂巢物业云收费客户端";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_chargeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_loading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
