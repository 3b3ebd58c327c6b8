/*
 * Builds and settles the charges of one unit over a comma-separated list of months in yyyyMM form.
 * getChargeInfo reads the matching t_charge_record rows, merges the rows of each charge item into
 * one ChargeRecord and appends a grand-total row. payCharge takes that list back, writes the total
 * discount to t_charge_list and spreads each item's discount over that item's stored records.
 * Month lists pass through cleanMonths and text through escapeSql before they are placed in SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using altatia.bean;
using altatia.dao;
using altatia.utils;

namespace altatia.service
{
    class PaychargeService
    {
        private DBHelper db = new DBHelper();
        /// <summary>
        /// Each constant ends with a comma because getChargeMonthDesc builds its key as sorted
        /// two-digit months, each followed by a comma, and the switch needs an exact match.
        /// </summary>
        private const string oneQuarter = "01,02,03,";
        private const string twoQuarter = "04,05,06,";
        private const string threeQuarter = "07,08,09,";
        private const string fourQuarter = "10,11,12,";
        private const string firstHalfYear = "01,02,03,04,05,06,";
        private const string secondHalf = "07,08,09,10,11,12,";

        /// <summary>
        /// Each item must be at least six characters, or Substring throws. The input comes back
        /// unchanged when it spans more than one year or is not a whole quarter or half-year.
        /// Example: '202409,202407,202408' sorts to 7,8,9, builds '07,08,09,' and returns 2024
        /// followed by the third-quarter label.
        /// </summary>
        public string getChargeMonthDesc(string months)
        {
            string[] strArr = months.Split(new Char[] { ',' });
            List<int> monthList = new List<int>();
            String yearTxt = null;
            String tempYear = null;
            foreach (var item in strArr)
            {
                tempYear = item.Substring(0, 4);
                // A change of year anywhere in the list returns the original text at once.
                if (yearTxt != null && !yearTxt.Equals(tempYear))
                {
                    return months;
                }
                yearTxt = tempYear;
                monthList.Add(int.Parse(item.Substring(4, 2)));
            }
            monthList.Sort();
            var desc = new StringBuilder();


            foreach (var item in monthList)
            {
                desc.Append(item.ToString("00") + ",");
            }

            switch (desc.ToString())
            {
                case oneQuarter: return yearTxt + "第一季度";
                case twoQuarter: return yearTxt + "第二季度";
                case threeQuarter: return yearTxt + "第三季度";
                case fourQuarter: return yearTxt + "第四季度";
                case firstHalfYear: return yearTxt + "上半年";
                case secondHalf: return yearTxt + "下半年";
            }
            return months;
        }

        /// <summary>
        /// 获取，缴费数据。
        /// </summary>
        /// <param name="months"></param>
        /// <param name="unitId"></param>
        /// <returns></returns>
        public Dictionary<String, Object> getChargeInfo(String months, int unitId)
        {
            // Rows with the same charge_item_id are merged into the first ChargeRecord built for
            // that item. That record keeps the first row's record id, name, quantity and price,
            // while the four amounts are summed. The list keeps first-seen order, which follows
            // charge_month descending.
            DataSet ds = getDataRecord(months, unitId);
            Dictionary<int, ChargeRecord> map = new Dictionary<int, ChargeRecord>();
            List<ChargeRecord> chargeRecordList = new List<ChargeRecord>();
            int chargeItemId = 0;
            ChargeRecord temp = null;
            // allTotal collects every row's amounts, whatever the item, and goes last in the list,
            // where payCharge reads it.
            ChargeRecord allTotal = new ChargeRecord();
            allTotal.Charge_item_name = "总计";
            string recordIds = "";
            double charge_val = 0;
            double liquidated_damages = 0;
            double pay_amount = 0;
            double preferential_amount = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    chargeItemId = int.Parse(dr["charge_item_id"].ToString());
                    // Every record id is collected, not just the first one per item.
                    recordIds = recordIds + dr["charge_record_id"].ToString() + ",";
                    if (map.ContainsKey(chargeItemId))
                    {
                        temp = map[chargeItemId];
                        pay_amount = Double.Parse(dr["pay_amount"].ToString());
                        temp.Pay_amount += pay_amount;
                        allTotal.Pay_amount += pay_amount;
                        liquidated_damages = Double.Parse(dr["liquidated_damages"].ToString());
                        temp.Liquidated_damages += liquidated_damages;
                        allTotal.Liquidated_damages += liquidated_damages;
                        charge_val = Double.Parse(dr["charge_val"].ToString());
                        temp.Charge_val += charge_val;
                        allTotal.Charge_val += charge_val;
                        preferential_amount = Double.Parse(dr["preferential_amount"].ToString());
                        temp.Preferential_amount += preferential_amount;
                        allTotal.Preferential_amount += preferential_amount;
                    }
                    else
                    {
                        // On an item's first row the branch above is skipped, so the new record's
                        // amounts are added to the total here.
                        temp = initRowData(dr);
                        map.Add(chargeItemId, temp);
                        allTotal.Charge_val += temp.Charge_val;
                        allTotal.Liquidated_damages += temp.Liquidated_damages;
                        allTotal.Pay_amount += temp.Pay_amount;
                        allTotal.Preferential_amount += temp.Preferential_amount;
                        chargeRecordList.Add(temp);
                    }
                }
            }
            // With no matching rows, the list holds only this zero-amount total.
            chargeRecordList.Add(allTotal);
            Dictionary<String, Object> results = new Dictionary<string, object>();
            if (recordIds.Length > 0)
            {
                // Drops the trailing comma, so '12,15,' becomes '12,15'; an empty string stays
                // empty.
                recordIds = recordIds.Substring(0, recordIds.Length - 1);
            }

            //默认现金缴费
            string defaultPayType = null;
            //默认无备注
            string defaultRemark = null;
            // Payment type and remark are looked up only for a single month, using the first
            // matching row; with several months both stay null.
            if (months.IndexOf(",") == -1)
            {
                DataSet remarkDs = this.db.Query("SELECT pay_type,pay_remark FROM t_charge_list WHERE unit_id=" + unitId
                        + " AND charge_month =" + cleanMonths(months) + " ");
                if (remarkDs.Tables[0].Rows.Count > 0)
                {
                    defaultPayType = remarkDs.Tables[0].Rows[0]["pay_type"].ToString();

                    defaultRemark = remarkDs.Tables[0].Rows[0]["pay_remark"].ToString();
                }

            }
            results.Add("recordIds", recordIds);
            results.Add("recordList", chargeRecordList);
            results.Add("pay_type", defaultPayType);
            results.Add("remark", defaultRemark);
            return results;

        }

        /// <summary>
        /// 初始化DataRow
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private ChargeRecord initRowData(DataRow row)
        {
            int chargeItemId = int.Parse(row["charge_item_id"].ToString());
            ChargeRecord temp = new ChargeRecord();
            temp.Charge_item_id = chargeItemId;
            temp.Charge_record_id = int.Parse(row["charge_record_id"].ToString());
            temp.Charge_item_name = row["charge_item_name"].ToString();
            temp.Charge_quantity = row["charge_quantity"].ToString();
            temp.Single_price = row["single_price"].ToString();
            temp.Pay_amount = double.Parse(row["pay_amount"].ToString());
            temp.Liquidated_damages = Double.Parse(row["liquidated_damages"].ToString());
            temp.Charge_val = Double.Parse(row["charge_val"].ToString());
            temp.Preferential_amount = Double.Parse(row["preferential_amount"].ToString());
            return temp;
        }

        /// <summary>
        /// 获取缴费记录
        /// </summary>
        /// <param name="months"></param>
        /// <param name="unitId"></param>
        /// <returns></returns>
        private DataSet getDataRecord(String months, int unitId)
        {
            // Rows are ordered by charge_month descending, which makes payCharge spend each
            // discount on the latest months first.
            string pends = string.Format("Where unit_id={0} AND charge_month IN ({1}) ORDER BY charge_month DESC",
                        unitId, cleanMonths(months));
            DataSet ds = db.Query(@"SELECT charge_record_id, charge_item_name,  charge_item_id, charge_month, charge_amount, pay_amount, preferential_amount, liquidated_damages, status,unit_id, unit_name, charge_val, single_price, charge_quantity FROM  t_charge_record "
                       + pends);
            return ds;
        }

        /// <summary>
        /// 支付缴费。 将月份逗号分割多个月缴费。
        /// </summary>
        /// <param name="months"></param>
        /// <param name="payType"></param>
        /// <param name="remark"></param>
        /// <param name="recordList"></param>
        public void payCharge(int unitId, string months, string payType, string remark, List<ChargeRecord> recordList)
        {
            // recordList must be in the shape getChargeInfo returns, with the merged item rows
            // followed by the total row. The total row's discount is written to every matching
            // t_charge_list row. Each item's Preferential_amount in recordList then acts as a pool
            // for that item's stored records and is used up in place, so the caller's list
            // changes.
            ChargeRecord totalRow = recordList[recordList.Count - 1];
            string updateListStatusSql = "UPDATE t_charge_list SET status='已交清',pay_date=Format(NOW(),'yyyy-MM-dd hh:mm:ss') ,"
                    + "pay_type='{0}',is_sync=1,pay_remark='{1}',preferential_amount={2}" + " " + " WHERE charge_month IN ({3}) AND unit_id={4}";
            updateListStatusSql = string.Format(updateListStatusSql, escapeSql(payType), escapeSql(remark), totalRow.Preferential_amount, cleanMonths(months), unitId);
            db.ExecuteSql(updateListStatusSql);


            // ==============更新 明细 ===============
            List<ChargeRecord> chargeRecordList = getDBRecordList(months, unitId);
            // The map is keyed by charge item id and includes the total row; a repeated id makes
            // Dictionary.Add throw.
            Dictionary<int, ChargeRecord> oldMap = parseList2Map(recordList);


            ChargeRecord temp = null;
            //更新缴费记录。
            String updateRecordSql = "UPDATE t_charge_record SET status='已交清',pay_date=Format(NOW(),'yyyy-MM-dd hh:mm:ss'),pay_amount={0},is_sync=1,"
                        + "preferential_amount={1} WHERE charge_record_id ={2}";
            String sql = null;
            // Example: a pool of 150 over records charged 100 and then 80. The first record gets
            // pay 0 and discount 100, leaving 50 in the pool. The second gets discount 50 and pay
            // 30, leaving the pool at 0.
            foreach (ChargeRecord item in chargeRecordList)
            {
                // Throws KeyNotFoundException when a stored record's item is not in recordList.
                temp = oldMap[item.Charge_item_id];
                if (item.Charge_val >= temp.Preferential_amount)
                {

                    // Once the pool is empty, a record keeps the discount it was read with, and
                    // its pay is its charge minus that discount.
                    if (temp.Preferential_amount != 0)
                    {
                        item.Preferential_amount = temp.Preferential_amount;
                        temp.Preferential_amount = 0;
                    }
                    item.Pay_amount = item.Charge_val - item.Preferential_amount;

                }
                else
                {
                    // The record costs less than the remaining pool, so it is fully discounted and
                    // the pool shrinks by its charge.
                    item.Pay_amount = 0;
                    item.Preferential_amount = item.Charge_val;
                    temp.Preferential_amount -= item.Charge_val;
                }

                sql = string.Format(updateRecordSql, item.Pay_amount + "", item.Preferential_amount + "", item.Charge_record_id + "");
                db.ExecuteSql(sql);

            }
        }

        /// <summary>
        /// 获取缴费记录集合
        /// </summary>
        /// <param name="months"></param>
        /// <param name="unitId"></param>
        /// <returns></returns>
        private List<ChargeRecord> getDBRecordList(String months, int unitId)
        {
            // Unlike getChargeInfo, this returns one ChargeRecord per row with no merging, or an
            // empty list when no rows match.
            DataSet ds = getDataRecord(months, unitId);
            List<ChargeRecord> recordList = new List<ChargeRecord>();
            ChargeRecord temp = null;

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    temp = initRowData(dr);
                    recordList.Add(temp);
                }
            }

            return recordList;
        }

        private Dictionary<int, ChargeRecord> parseList2Map(List<ChargeRecord> recordList)
        {
            Dictionary<int, ChargeRecord> map = new Dictionary<int, ChargeRecord>();
            foreach (ChargeRecord item in recordList)
            {
                map.Add(item.Charge_item_id, item);


            }
            return map;
        }

        /// <summary>
        /// Keeps only digits and commas, so '202401, 202402' becomes '202401,202402'; null stays
        /// null.
        /// </summary>
        private string cleanMonths(string months)
        {
            if (months == null) return null;
            return new string(months.Where(ch => (ch >= '0' && ch <= '9') || ch == ',').ToArray());
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, so a'b becomes a''b; null
        /// stays null.
        /// </summary>
        private string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
