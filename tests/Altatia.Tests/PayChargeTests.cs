/*
 * Tests for paying bills: the PayCharge dialog's grid and validation, and the main window's
 * refusal of mixed selections. They also cover how PaychargeService spreads a discount across
 * months and marks records paid, how month lists are named, and the 24-hour Format SQL function.
 * Data is reset before each test.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using altatia.bean;
using altatia.dao;
using altatia.form;
using altatia.service;
using Xunit;

namespace altatia.tests
{
    public class PayChargeTests
    {
        private const string MONTHS = "202607,202608";

        public PayChargeTests()
        {
            TestData.Reset();
        }

        private static PayCharge openPay(MainForm main)
        {
            PayCharge pay = new PayCharge();
            // Passing false opens the dialog in paying mode; the view check below passes true to
            // show what was paid.
            pay.loadData(1, MONTHS, "张三", "翠湖花园1栋1单元101", false, main);
            pay.Show();
            return pay;
        }

        [Fact]
        public void PayTwoMonthsWithADiscountThenViewShowsThemPaid()
        {
            using (MainForm main = TestData.OpenMainForm())
            using (PayCharge pay = openPay(main))
            {
                DataGridView grid = TestData.Find<DataGridView>(pay, "d_changerecord_grid");
                List<ChargeRecord> records = (List<ChargeRecord>)grid.DataSource;
                Assert.Equal(new[] { "物业费", "水费", "电梯费", "总计" }, records.Select(r => r.Charge_item_name));

                // Editing the discount cell updates the bound record and the totals row. With a
                // 300 discount the item still needs 58, so its amount less what was already paid
                // is 358.
                grid.Rows[0].Cells["preferential_amount"].Value = 300.0;
                Assert.Equal(58, records[0].Need_pay, 2);
                Assert.Equal(300, records[3].Preferential_amount, 2);
                Assert.Equal(231.5, records[3].Need_pay, 2);

                TestData.Find<ComboBox>(pay, "c_pay_type").SelectedIndex = 0;
                // Pay type index 0 is shown as cash after payment, and the main list loses the two
                // paid bills, going from 17 to 15.
                Assert.Equal(new[] { "缴费成功!" }, MessageBoxes.Capture(() => TestData.Find<Button>(pay, "b_pay").PerformClick()));
                Assert.Equal("现金", TestData.Find<Label>(pay, "l_pay_type").Text);
                Assert.Equal("一共15条", TestData.Find<Label>(main, "c_count").Text);

                using (PayCharge view = new PayCharge())
                {
                    // In view mode the stored records show the discount and the amounts paid, and
                    // every Need_pay is zero, the totals row included.
                    view.loadData(1, MONTHS, "张三", "翠湖花园1栋1单元101", true, main);
                    List<ChargeRecord> paid = (List<ChargeRecord>)TestData.Find<DataGridView>(view, "d_showChargeRecord").DataSource;
                    Assert.Equal(300, paid[0].Preferential_amount, 2);
                    Assert.Equal(58, paid[0].Pay_amount, 2);
                    Assert.Equal(231.5, paid[3].Pay_amount, 2);
                    Assert.All(paid, r => Assert.Equal(0, r.Need_pay, 2));
                }
            }
        }

        [Fact]
        public void PayRefusesNoMethodASyncInProgressAndADiscountAboveTheAmount()
        {
            using (MainForm main = new MainForm())
            using (PayCharge pay = openPay(main))
            {
                Button payButton = TestData.Find<Button>(pay, "b_pay");
                Assert.Equal(new[] { "请选择支付方式" }, MessageBoxes.Capture(() => payButton.PerformClick()));

                TestData.Find<ComboBox>(pay, "c_pay_type").SelectedIndex = 1;
                // With the is_sync flag set, the payment is refused, and the query confirms that
                // no record of unit 1 was marked paid.
                new ConfigService().update("is_sync", "true");
                Assert.Equal(new[] { "后台正在同步数据，请稍后在操作." }, MessageBoxes.Capture(() => payButton.PerformClick()));
                Assert.Equal(0, new DBHelper().ExecuteQuery("SELECT * FROM t_charge_record WHERE status='已交清' AND unit_id=1").Rows.Count);

                DataGridView grid = TestData.Find<DataGridView>(pay, "d_changerecord_grid");
                // The edit goes through the editing control and EndEdit so the grid's own
                // validation runs. 84.01 is above the row's receivable amount, so the message
                // appears and the discount stays 0.
                grid.CurrentCell = grid.Rows[1].Cells["preferential_amount"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "84.01";
                Assert.Equal(new[] { "优惠金额不得大于应收金额" }, MessageBoxes.Capture(() => grid.EndEdit()));
                Assert.Equal(0, ((List<ChargeRecord>)grid.DataSource)[1].Preferential_amount);
            }
        }

        [Fact]
        public void PayAcceptsOnlyUnpaidRowsOfOneUnit()
        {
            using (MainForm main = TestData.OpenMainForm())
            {
                DataGridView grid = TestData.Find<DataGridView>(main, "d_chargeList");
                Button toPay = TestData.Find<Button>(main, "b_toPay");
                grid.ClearSelection();
                // Rows 0 and 6 belong to different units in the seeded order, which the pay button
                // rejects.
                grid.Rows[0].Selected = true;
                grid.Rows[6].Selected = true;
                Assert.Equal(new[] { "必须选择相同的套户" }, MessageBoxes.Capture(() => toPay.PerformClick()));

                // Status index 1 lists bills that are not unpaid, so the pay button refuses them.
                TestData.Find<ComboBox>(main, "cb_state").SelectedIndex = 1;
                TestData.Find<Button>(main, "b_search").PerformClick();
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Assert.Equal(new[] { "请选择未交清的费用单" }, MessageBoxes.Capture(() => toPay.PerformClick()));
            }
        }

        [Fact]
        public void DiscountSpreadsFromTheLatestMonthAndEveryRecordIsPaidInFull()
        {
            PaychargeService service = new PaychargeService();
            List<ChargeRecord> records = (List<ChargeRecord>)service.getChargeInfo(MONTHS, 1)["recordList"];
            // The discount is set on both the item row and the totals row, as the grid does,
            // before paying by POS.
            records[0].Preferential_amount = 300;
            records[3].Preferential_amount = 300;
            service.payCharge(1, MONTHS, "POS", "", records);

            DataTable paid = new DBHelper().ExecuteQuery(
                "SELECT charge_item_id, charge_month, pay_amount, preferential_amount, status FROM t_charge_record WHERE unit_id=1 AND charge_month IN (202607,202608)");
            DataRow fee(int item, int month) => paid.Select("charge_item_id=" + item + " AND charge_month=" + month).Single();
            // The discount fills the later month first: its 179 fee is fully covered, so nothing
            // is paid for it. The remaining 121 goes to the earlier month, leaving 58 to pay.
            Assert.Equal(0.0, fee(1, 202608)["pay_amount"]);
            Assert.Equal(179.0, fee(1, 202608)["preferential_amount"]);
            Assert.Equal(58.0, fee(1, 202607)["pay_amount"]);
            Assert.Equal(121.0, fee(1, 202607)["preferential_amount"]);
            Assert.Equal(42.0, fee(2, 202607)["pay_amount"]);
            Assert.Equal(44.75, fee(3, 202608)["pay_amount"]);
            Assert.All(paid.Rows.Cast<DataRow>(), r => Assert.Equal("已交清", r["status"]));
        }

        [Fact]
        public void MonthRangeIsNamedForAQuarterAHalfYearAndNotAcrossYears()
        {
            PaychargeService service = new PaychargeService();
            // Three months of the first quarter, even given out of order, are named as that
            // quarter, and months seven to twelve as the second half. A range that crosses a year
            // end is returned as given.
            Assert.Equal("2026第一季度", service.getChargeMonthDesc("202603,202601,202602"));
            Assert.Equal("2026下半年", service.getChargeMonthDesc("202607,202608,202609,202610,202611,202612"));
            Assert.Equal("202512,202601,202602", service.getChargeMonthDesc("202512,202601,202602"));
        }

        [Fact]
        public void PaymentTimeKeepsTheTwentyFourHourClock()
        {
            // Without the hh-to-HH swap, the hour 22 would print as 10.
            DataTable dt = new DBHelper().ExecuteQuery("SELECT Format('2026-12-14 22:05:09', 'yyyy-MM-dd hh:mm:ss')");
            Assert.Equal("2026-12-14 22:05:09", dt.Rows[0][0]);
        }
    }
}
