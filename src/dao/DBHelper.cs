/*
 * Wraps a SQLite file in the program directory. Every query or statement opens its own connection,
 * registers the NOW and Format SQL functions on it, runs, and disposes it. The first open after
 * the file goes missing runs the schema script on that connection before the caller's SQL. Results
 * come back as DataTables with untyped columns, so callers and tests read values in whatever type
 * the provider returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using altatia.utils;
using Microsoft.Data.Sqlite;

namespace altatia.dao
{
    /// <summary>
    /// 本地数据库（SQLite 文件），与同步服务共用。文件不存在时按 schema.sql 建库。
    /// </summary>
    class DBHelper
    {
        public static readonly string DB_FILE = Utils.getBasePath() + "altatia.db";
        public static readonly string SCHEMA_FILE = Utils.getBasePath() + "schema.sql";

        private SqliteConnection open()
        {
            // This is checked before Open because opening creates an empty file, after which the
            // schema would never be applied.
            bool isNew = !File.Exists(DB_FILE);
            SqliteConnection conn = new SqliteConnection("Data Source=" + DB_FILE);
            conn.Open();
            // 已有的 SQL 使用 NOW() 与 Format(值,格式)，格式中的 hh 为 24 小时制。
            conn.CreateFunction("NOW", () => DateTime.Now);
            conn.CreateFunction("Format", (DateTime value, string format) =>
                    value.ToString(format.Replace("hh", "HH"), CultureInfo.InvariantCulture));
            if (isNew)
            {
                // The whole script runs through one ExecuteNonQuery. If it fails, the file already
                // exists, so later opens skip the schema.
                execute(conn, File.ReadAllText(SCHEMA_FILE), null);
            }
            return conn;
        }

        private SqliteCommand command(SqliteConnection conn, string sql, Dictionary<string, object> parameters)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> item in parameters)
                {
                    // A null value is bound as DBNull, so it reaches SQL as NULL.
                    cmd.Parameters.AddWithValue(item.Key, item.Value ?? DBNull.Value);
                }
            }
            return cmd;
        }

        private int execute(SqliteConnection conn, string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand cmd = command(conn, sql, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public DataSet Query(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ExecuteQuery(sql));
            return ds;
        }

        public DataTable ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        public DataTable ExecuteQuery(string sql, Dictionary<string, object> parameters)
        {
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = command(conn, sql, parameters))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Columns are typed object, so each cell keeps the CLR type the reader
                    // produced, such as long or double.
                    dt.Columns.Add(reader.GetName(i), typeof(object));
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    dt.Rows.Add(values);
                }
                return dt;
            }
        }

        public int ExecuteSql(string sql)
        {
            return ExecuteSql(sql, null);
        }

        public int ExecuteSql(string sql, Dictionary<string, object> parameters)
        {
            using (SqliteConnection conn = open())
            {
                return execute(conn, sql, parameters);
            }
        }
    }
}
