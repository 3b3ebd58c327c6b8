/*
 * Feeds the main window's estate and building drop-downs and its paged bill list. getChargeList
 * and getChargeListCount build the same WHERE clause from the filter values, so the count always
 * matches the rows that paging walks through. Blank filters are left out entirely, so an
 * unselected combo box, which gives an empty string, means no restriction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using altatia.dao;

namespace altatia.service
{
    /// <summary>
    /// 主界面：小区、楼栋下拉与费用单列表（每页 10 条）。
    /// </summary>
    class MainListService
    {
        private const int PAGE_SIZE = 10;
        private DBHelper db = new DBHelper();

        public DataTable getProjectList()
        {
            return db.ExecuteQuery("SELECT project_id, project_name FROM t_project ORDER BY project_id");
        }

        public DataTable getBuildingList(string projectId)
        {
            return db.ExecuteQuery("SELECT building_id, building_name FROM t_building WHERE project_id=@projectId ORDER BY building_id",
                    new Dictionary<string, object> { { "@projectId", projectId } });
        }

        public DataTable getChargeList(string projectId, string buildingId, string unitName, string state, string month, int pageIndex)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            string where = buildWhere(projectId, buildingId, unitName, state, month, parameters);
            // Pages start at 1: page 1 gives offset 0 and page 2 gives offset 10. With 17 matches,
            // the second page holds 7 rows.
            parameters.Add("@offset", (pageIndex - 1) * PAGE_SIZE);
            // Ordering by unit and month keeps page boundaries stable from one call to the next.
            return db.ExecuteQuery("SELECT unit_info, unit_id, charge_list_id, charge_month, status, cus_name, charge_amount, liquidated_damages"
                    + " FROM t_charge_list" + where + " ORDER BY unit_id, charge_month LIMIT " + PAGE_SIZE + " OFFSET @offset", parameters);
        }

        public int getChargeListCount(string projectId, string buildingId, string unitName, string state, string month)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            string where = buildWhere(projectId, buildingId, unitName, state, month, parameters);
            DataTable dt = db.ExecuteQuery("SELECT COUNT(*) FROM t_charge_list" + where, parameters);
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// 空的条件不参与查询；房号按部分匹配。
        /// </summary>
        private string buildWhere(string projectId, string buildingId, string unitName, string state, string month, Dictionary<string, object> parameters)
        {
            // The 1=1 lets every added condition start with AND, whether or not an earlier one was
            // added.
            string where = " WHERE 1=1";
            where += filter("project_id=@projectId", "@projectId", projectId, parameters);
            where += filter("building_id=@buildingId", "@buildingId", buildingId, parameters);
            where += filter("unit_name LIKE '%' || @unitName || '%'", "@unitName", unitName, parameters);
            where += filter("status=@state", "@state", state, parameters);
            where += filter("charge_month=@month", "@month", month, parameters);
            return where;
        }

        private string filter(string condition, string name, string value, Dictionary<string, object> parameters)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return "";
            }
            // Values are trimmed before binding, and a parameter is added only together with its
            // condition, so every parameter appears in the SQL.
            parameters.Add(name, value.Trim());
            return " AND " + condition;
        }
    }
}
