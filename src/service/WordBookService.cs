/*
 * Reads the s_key and s_desc pairs of t_wordbook for one group code, doubling single quotes in the
 * code before it goes into the SQL text.
 */
using System;
using altatia.dao;
using altatia.utils;
using System.Data;

namespace altatia.service
{
    class WordBookService
    {
        private DBHelper db = new DBHelper();


        public DataTable getWordBookList(string groupCode)
        {
            string safeCode = groupCode == null ? null : groupCode.Replace("'", "''");
            string sql = "Select s_key,s_desc From t_wordbook  where group_code='" + safeCode +"'";
            DataTable dt = db.ExecuteQuery(sql);
            return dt;
        }
    }
}
