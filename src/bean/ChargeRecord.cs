/*
 * Holds one fee item's amounts summed over the selected months, or the totals row; Need_pay is
 * derived unless set explicitly, and Actual_amount is always derived.
 */
using System;

namespace altatia.bean
{
    /// <summary>
    /// 一个收费项目的缴费记录（多个月份合并），最后一行为总计。
    /// </summary>
    class ChargeRecord
    {
        /// <summary>
        /// Stays null for item rows, so Need_pay is computed: Charge_val 100, discount 20 and 30
        /// already paid give 50. Once set, the stored value wins even if the amounts change later.
        /// </summary>
        private double? need_pay;

        public int Charge_record_id { get; set; }
        public int Charge_item_id { get; set; }
        public string Charge_item_name { get; set; }
        public string Charge_quantity { get; set; }
        public string Single_price { get; set; }
        public double Charge_val { get; set; }
        public double Pay_amount { get; set; }
        public double Liquidated_damages { get; set; }
        public double Preferential_amount { get; set; }

        /// <summary>
        /// 仍需交纳：本期金额 - 优惠金额 - 已交费用；总计行由 PayCharge 设为各行之和。
        /// </summary>
        public double Need_pay
        {
            get { return need_pay ?? Charge_val - Preferential_amount - Pay_amount; }
            set { need_pay = value; }
        }

        /// <summary>
        /// 实收费用：本期金额 - 优惠金额。
        /// </summary>
        public double Actual_amount
        {
            get { return Charge_val - Preferential_amount; }
        }
    }
}
