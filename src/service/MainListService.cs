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
            parameters.Add("@offset", (pageIndex - 1) * PAGE_SIZE);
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
            string where = " WHERE 1=1";
            if (!string.IsNullOrWhiteSpace(projectId))
            {
                where += " AND project_id=@projectId";
                parameters.Add("@projectId", projectId.Trim());
            }
            if (!string.IsNullOrWhiteSpace(buildingId))
            {
                where += " AND building_id=@buildingId";
                parameters.Add("@buildingId", buildingId.Trim());
            }
            if (!string.IsNullOrWhiteSpace(unitName))
            {
                where += " AND unit_name LIKE '%' || @unitName || '%'";
                parameters.Add("@unitName", unitName.Trim());
            }
            if (!string.IsNullOrWhiteSpace(state))
            {
                where += " AND status=@state";
                parameters.Add("@state", state.Trim());
            }
            if (!string.IsNullOrWhiteSpace(month))
            {
                where += " AND charge_month=@month";
                parameters.Add("@month", month.Trim());
            }
            return where;
        }
    }
}
