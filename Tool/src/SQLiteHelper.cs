/*
 * Runs SQL against the SQLite database named by strConn, which must be set before any call. Each
 * method opens its own connection and closes it on return, so no connection or transaction spans
 * two calls. ExecTransaction is the only method here that makes several statements atomic.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Tool
{
    /// <summary>
    /// 一条事务中执行的SQL语句
    /// </summary>
    public class SqlObject
    {
        public string sqlText { get; set; }
    }

    /// <summary>
    /// SQLite数据库操作类，每次调用打开并关闭一个连接
    /// </summary>
    public class SQLiteHelper
    {
        public string strConn = string.Empty;

        private SQLiteCommand CreateCommand(SQLiteConnection conn, string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            if (parameters != null)
            {
                // Parameters are attached as given, so the names used in sql must match the
                // SQLiteParameter names; null means no parameters.
                cmd.Parameters.AddRange(parameters);
            }
            return cmd;
        }

        /// <summary>
        /// 执行SQL，返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(strConn))
            {
                conn.Open();
                return CreateCommand(conn, sql, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行SQL，返回首行首列
        /// </summary>
        public object ExecuteScalar(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(strConn))
            {
                conn.Open();
                // Returns the first column of the first row, or null when the query returns no
                // rows.
                return CreateCommand(conn, sql, parameters).ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public DataTable ExecuteReader(string sql, SQLiteParameter[] parameters = null)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(strConn))
            {
                conn.Open();
                // The adapter reads all rows into dt while the connection is open, so the table
                // stays usable after the connection closes. Column names come from the query.
                new SQLiteDataAdapter(CreateCommand(conn, sql, parameters)).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 在一个事务中执行全部语句，任一失败则全部回滚
        /// </summary>
        public bool ExecTransaction(List<SqlObject> list)
        {
            using (SQLiteConnection conn = new SQLiteConnection(strConn))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // All statements share one connection and transaction. An empty list
                        // commits nothing and returns true.
                        foreach (SqlObject item in list)
                        {
                            new SQLiteCommand(item.sqlText, conn, tran).ExecuteNonQuery();
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (SQLiteException)
                    {
                        // Only SQLiteException is caught here; any other exception leaves through
                        // the using blocks instead of returning false.
                        tran.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 创建数据库文件
        /// </summary>
        public void CreateDBFile(string path)
        {
            // The parent folder is created first, along with any missing ancestors, so that the
            // database file has a folder to be created in.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            SQLiteConnection.CreateFile(path);
        }
    }
}
