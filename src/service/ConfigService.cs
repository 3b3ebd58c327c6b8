/*
 * Reads and writes single string values in the t_config key-value table through parameterized SQL,
 * each call on its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using altatia.dao;

namespace altatia.service
{
    /// <summary>
    /// 配置项，保存在 t_config 表中，同步服务读写相同的键。
    /// </summary>
    class ConfigService
    {
        private DBHelper db = new DBHelper();

        public string get(string key)
        {
            DataTable dt = db.ExecuteQuery("SELECT c_value FROM t_config WHERE c_key=@key",
                    new Dictionary<string, object> { { "@key", key } });
            // An absent key and a NULL value both return null, so callers cannot tell them apart.
            if (dt.Rows.Count == 0 || dt.Rows[0]["c_value"] == DBNull.Value)
            {
                return null;
            }
            return dt.Rows[0]["c_value"].ToString();
        }

        public void update(string key, string value)
        {
            // INSERT OR REPLACE overwrites an existing key only if c_key is a primary or unique
            // key in the schema.
            db.ExecuteSql("INSERT OR REPLACE INTO t_config(c_key, c_value) VALUES(@key, @value)",
                    new Dictionary<string, object> { { "@key", key }, { "@value", value } });
        }
    }
}
