/*
 * Creates and queries a local SQLite database and exchanges form posts with a remote service for
 * application settings. GetTableType maps each TableType to a fixed CREATE statement. CreateTable
 * runs one of these statements, and CreateAllTable passes a batch of them to a single
 * ExecTransaction call. Each database method builds its own SQLiteHelper from the dataPath it is
 * given, so no connection state carries over between calls. The remaining methods read and write a
 * value under a fixed current-user registry subkey, and post data for activation, update checks
 * and feedback, reading the reply as plain text or JSON.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Tool;
using System.Data;
using System.Data.SQLite;
using System.Net;
using Model;
namespace DAL
{
    /// <summary>
    /// AppConfig 数据层
    /// </summary>
    public class AppConfigDAL
    {
        #region 获取标准形式sql语句
        /// <summary>
        /// 获取SQL建表语句
        /// </summary>
        /// <param name="ct">表类型</param>
        /// <returns>SQL建表语句</returns>
        public string GetTableType(TableType ct)
        {
            // Stays empty for any TableType value that has no case below, so callers then get an
            // empty string to run.
            string str = string.Empty;

            switch (ct)
            {
                case TableType.ModelGroup:
                    // IF NOT EXISTS makes each statement repeatable: run against a database that
                    // already has the table, it does nothing.
                    str = @"CREATE TABLE IF NOT EXISTS 'ModelGroup'
		            (
		                [ID]			INTEGER			PRIMARY KEY		AUTOINCREMENT, 
		                [GroupName]		    VARCHAR(255), 
		                [GroupID]			INTEGER			DEFAULT NULL,
		                [ClassName]		    VARCHAR(255)			
		            );";
                    break;
                case TableType.MaterialGroup:
                    str = @"CREATE TABLE IF NOT EXISTS 'MaterialGroup'
		            (
		                [ID]			INTEGER			PRIMARY KEY		AUTOINCREMENT, 
		                [GroupName]		    VARCHAR(255), 
		                [GroupID]			INTEGER			DEFAULT NULL,
		                [ClassName]		    VARCHAR(255)			
		            );";
                    break;
                case TableType.OlModelGroup:
                    // The online group tables match the local group layout plus one extra GCID
                    // column.
                    str = @"CREATE TABLE IF NOT EXISTS 'OLModGroup'
		            (
		                [ID]				INTEGER			PRIMARY KEY		AUTOINCREMENT, 
		                [GroupName]		    VARCHAR(255), 
		                [GroupID]			INTEGER			DEFAULT NULL,
		                [ClassName]		    VARCHAR(255),
                        [GCID]              VARCHAR(6)
		            );";
                    break;
                case TableType.OlMaterialGroup:
                    str = @"CREATE TABLE IF NOT EXISTS 'OLMatGroup'
		            (
		                [ID]				INTEGER			PRIMARY KEY		AUTOINCREMENT, 
		                [GroupName]		    VARCHAR(255), 
		                [GroupID]			INTEGER			DEFAULT NULL,
		                [ClassName]		    VARCHAR(255),
                        [GCID]              VARCHAR(6)
		            );";
                    break;
                // Path and Hash are both UNIQUE, so a second row with the same file path or the
                // same hash is rejected. CreatedTime defaults to the local time of the insert.
                case TableType.Models:
                    str = @"CREATE TABLE IF NOT EXISTS 'Models'
                    (
                        [ID]		INTEGER			PRIMARY KEY		AUTOINCREMENT,
                        [XYID]      INTEGER         DEFAULT NULL,
		                [ClassID]	INTEGER							NOT NULL,
		                [Type]		INTEGER			DEFAULT 1		NOT NULL,
		                [Name]		VARCHAR(255)					NOT NULL, 
		                [Path]		VARCHAR(255)	UNIQUE			NOT NULL, 
		                [Picture]	VARCHAR(255),
		                [Thumb]		VARCHAR(255),
		                [Version]	INTEGER, 
		                [Verts]		NUMERIC, 
		                [Polys]		NUMERIC,
		                [FileSize]	INTEGER,
		                [Hash]		TEXT			UNIQUE,
                        [Keyword]   TEXT            DEFAULT NULL,
                        [CreatedTime] TimeStamp 	NOT NULL	DEFAULT (datetime('now','localtime'))
		            );";
                    break;
                // Same layout as Models without the Verts and Polys columns.
                case TableType.Materials:
                    str = @"CREATE TABLE IF NOT EXISTS 'Materials'
                    (
                        [ID]		INTEGER			PRIMARY KEY		AUTOINCREMENT,
                        [XYID]      INTEGER         DEFAULT NULL,
		                [ClassID]	INTEGER							NOT NULL,
		                [Type]		INTEGER			DEFAULT 1		NOT NULL,
		                [Name]		VARCHAR(255)					NOT NULL, 
		                [Path]		VARCHAR(255)	UNIQUE			NOT NULL, 
		                [Picture]	VARCHAR(255),
		                [Thumb]		VARCHAR(255),
		                [Version]	INTEGER, 
		                [FileSize]	INTEGER,
		                [Hash]		TEXT			UNIQUE,
                        [Keyword]   TEXT            DEFAULT NULL,
                        [CreatedTime] TimeStamp 	NOT NULL	DEFAULT (datetime('now','localtime'))
		            );";
                    break;
                case TableType.LastUsed:
                    // ModelID is UNIQUE, so each model appears here at most once, and the table
                    // has no ID column of its own.
                    str = @"CREATE TABLE IF NOT EXISTS 'LastUsed'
		            (
		                [ModelID]		INTEGER		UNIQUE		NOT NULL, 
		                [CreatedTime] TimeStamp 	NOT NULL	DEFAULT (datetime('now','localtime'))
		            );";
                    break;
                case TableType.Options:
                    // Name is UNIQUE, so each option has at most one row, which is why GetOPS
                    // reads only the first row.
                    str = @"CREATE TABLE IF NOT EXISTS 'Options'
		            (
			            [Name]			TEXT 		UNIQUE		NOT NULL,
			            [Value]			TEXT,
			            [CreatedTime] 	TimeStamp	NOT NULL	DEFAULT (datetime('now','localtime'))
		            );";
                    break;
                case TableType.DeleteTrigger:
                    // Two triggers are held in one string. Before a group row is deleted, every
                    // model or material whose classID equals that group's ID is deleted with it.
                    // SQLite needs ModelGroup and MaterialGroup to exist before a trigger can be
                    // created on them.
                    str = @"CREATE TRIGGER IF NOT EXISTS DelClassMods BEFORE DELETE ON ModelGroup
					BEGIN
					    DELETE FROM Models WHERE classID = old.ID;
					END;CREATE TRIGGER IF NOT EXISTS DelClassMats BEFORE DELETE ON MaterialGroup
					BEGIN
					    DELETE FROM Materials WHERE classID = old.ID;
                    END;";
                    break;
                case TableType.LocalFile:
                    str = @"CREATE TABLE IF NOT EXISTS 'LocalFile'
		            (
		                [ID]			INTEGER			PRIMARY KEY		AUTOINCREMENT, 
		                [Path]		    VARCHAR(255)	UNIQUE			NOT NULL
		            );";
                    break;
            }

            return str;
        }
        #endregion

        #region 创建表
        /// <summary>
        /// 根据表类型创建表格
        /// </summary>
        /// <param name="ct">表类型</param>
        public void CreateTable(TableType ct,string dataPath)
        {
            // An unmapped type gives an empty string here, which is still passed to
            // ExecuteNonQuery.
            string strSql = GetTableType(ct);
            SQLiteHelper sh = new SQLiteHelper();
            // dataPath is the database file, placed directly into the connection string.
            sh.strConn = "Data Source=" + dataPath;
            sh.ExecuteNonQuery(strSql, null);
        }
        #endregion

        #region 创建所有表
        /// <summary>
        /// 创建所有表
        /// </summary>
        public void CreateAllTable(string dataPath)
        {
            List<SqlObject> list = new List<SqlObject>();
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.ModelGroup) });
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.MaterialGroup),  });
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.OlModelGroup) });
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.OlMaterialGroup) });
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.Models) });
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.Materials) });
            // The trigger statement comes after both group tables have been added, because a
            // trigger cannot be created on a table that does not exist yet.
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.DeleteTrigger) });
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.Options) });
            // LocalFile has no entry in this list; it is created through CreateTable.
            list.Add(new SqlObject() { sqlText = GetTableType(TableType.LastUsed) });

            SQLiteHelper sh = new SQLiteHelper();
            sh.strConn = "Data Source=" + dataPath;
            // All nine statements are handed together to one ExecTransaction call.
            sh.ExecTransaction(list);
        }
        #endregion

        #region 添加列
        /// <summary>
        /// 添加列
        /// </summary>
        public void AddColumn(string dataPath,string table, string column,string config)
        {
            // Table and column names pass through EscapeName and sit inside single quotes. config
            // is inserted as written and carries the type and constraints. For example, table
            // Models, column Keyword and config TEXT DEFAULT NULL give ALTER TABLE 'Models' ADD
            // 'Keyword' TEXT DEFAULT NULL.
            string strSql = string.Format("ALTER TABLE '{0}' ADD '{1}' {2}", EscapeName(table), EscapeName(column), config);
            SQLiteHelper sh = new SQLiteHelper();
            sh.strConn = "Data Source=" + dataPath;
            // ExecuteScalar runs a statement that returns no rows here, and its result is
            // discarded.
            sh.ExecuteScalar(strSql, null);
        }
        #endregion

        #region 获取OPTION
        /// <summary>
        /// 获取OPTION
        /// </summary>
        public string GetOPS(string dataPath, string name)
        {
            // The name is bound as a parameter, so it needs no escaping.
            string strSql = "SELECT Value FROM 'Options' WHERE Name = @name";
            SQLiteHelper sh = new SQLiteHelper();
            sh.strConn = "Data Source=" + dataPath;
            DataTable dt = sh.ExecuteReader(strSql, new SQLiteParameter[] { new SQLiteParameter("@name", name) });
            // An option not stored yet reads as an empty string.
            return dt.Rows.Count > 0 ? dt.Rows[0]["Value"].ToString() : string.Empty;
        }
        #endregion

        #region 删除表格
        /// <summary>
        ///删除表格
        /// </summary>
        public void DeleteTable(string dataPath,string tabName)
        {
            // There is no IF EXISTS clause, so SQLite rejects the statement when the table is
            // missing. DoesTableExist can be used to check first.
            string strSql = string.Format("DROP TABLE '{0}'", EscapeName(tabName));
            SQLiteHelper sh = new SQLiteHelper();
            sh.strConn = "Data Source=" + dataPath;
            sh.ExecuteNonQuery(strSql, null);
        }
        #endregion

        #region 判断表格是否存在
        /// <summary>
        /// 判断表格是否存在
        /// </summary>
        public bool DoesTableExist(string dataPath,string tabName)
        {
            // Counts sqlite_master rows of type table with exactly this name; views and indexes
            // are not counted.
            string strSql = "SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@name";
            SQLiteHelper sh = new SQLiteHelper();
            sh.strConn = "Data Source=" + dataPath;
            // A null name is sent as an empty string, which matches no table and gives false.
            // COUNT(*) always yields one row, so the scalar is a number that is parsed back to
            // int.
            int count = int.Parse(sh.ExecuteScalar(strSql, new SQLiteParameter[] { new SQLiteParameter("@name", tabName ?? string.Empty) }).ToString());
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 获取注册表值
        /// <summary>
        /// 获取注册表键值
        /// </summary>
        public string GetRegValue(string keyName)
        {
           // Reads from the same fixed subkey under HKEY_CURRENT_USER that SetRegValue writes, so
           // the two methods pair up by keyName.
           return RegistryHelper.GetRegistryValue(WRegisterRootKeyType.HKEY_CURRENT_USER, "SOFTWARE\\SyviTro", keyName);
        }
        #endregion

        #region 设置注册表键值
        /// <summary>
        /// 设置注册表键值
        /// </summary>
        public void SetRegValue(string keyName,string value)
        {
            // Writes value under keyName in the fixed subkey that GetRegValue reads from.
            RegistryHelper.CreateRegistryKey(WRegisterRootKeyType.HKEY_CURRENT_USER, "SOFTWARE\\SyviTro", keyName, value);
        }
        #endregion

        #region 激活系统
        /// <summary>
        /// 激活系统
        /// </summary>
        public bool StartEco(string version,string token)
        {
            using (WebClient wc = new WebClient())
            {
                // The token and version are sent as form fields in a POST to this fixed endpoint.
                string url = "http://api.modelhub.example/MaxScript/access";
                System.Collections.Specialized.NameValueCollection para = new System.Collections.Specialized.NameValueCollection();
                para.Add("token", token);
                para.Add("version", version);

                // UploadValues throws a WebException when the request fails, so network errors
                // reach the caller instead of producing false.
                byte[] receiveObj = wc.UploadValues(url, "POST", para);

                // Only a reply that decodes to exactly "success" counts. Any other text, including
                // success followed by a newline or space, returns false.
                if (Encoding.UTF8.GetString(receiveObj) == "success")
                {
                    return true;
                }
                return false;
            }
            
        }
        #endregion

        #region 更新检查
        /// <summary>
        /// 更新检查
        /// </summary>
        public UpdataModel IsUpdate(string version)
        {
            using (WebClient wc = new WebClient())
            {
                // Keeps its initial values unless the server reports status 1.
                UpdataModel um = new UpdataModel();
                System.Collections.Specialized.NameValueCollection para = new System.Collections.Specialized.NameValueCollection();
                para.Add("version_num", version);

                byte[] receiveObj = wc.UploadValues(AppConfig.UpDateUrl, "POST", para);
                // The reply is decoded with the system default encoding, while StartEco and
                // Feedback decode with UTF-8.
                Newtonsoft.Json.Linq.JObject jb = Newtonsoft.Json.Linq.JObject.Parse(Encoding.Default.GetString(receiveObj));
                // status is compared as text, so either the JSON number 1 or the string "1"
                // selects the update branch.
                if (jb.GetValue("status").ToString() == "1")
                {
                    Newtonsoft.Json.Linq.JObject obj = (Newtonsoft.Json.Linq.JObject)jb.GetValue("data");
                    um.IsUpdata = true;
                    um.NewVersion = obj.GetValue("version_num").ToString();
                    um.Message = obj.GetValue("version_des").ToString();
                    // DateTime.Parse reads the date text using the current culture.
                    um.Date = DateTime.Parse(obj.GetValue("date").ToString());
                    // The download address is taken from the version_date field of the data
                    // object.
                    um.Url = obj.GetValue("version_date").ToString();
                }
                return um;
            }
        }
        #endregion

        #region 问题反馈
        /// <summary>
        /// 问题反馈
        /// </summary>
        public bool Feedback(string title,string content)
        {
            using (WebClient wc = new WebClient())
            {
                
                System.Collections.Specialized.NameValueCollection para = new System.Collections.Specialized.NameValueCollection();
                para.Add("feedback_title", title);
                para.Add("feedback_content", content);
                // UserID, Version and Token are read from static state at the moment of the call,
                // so they must already be set.
                para.Add("user_id", UserModel.UserID.ToString());
                para.Add("version", AppConfig.Version);
                para.Add("token", AppConfig.Token);

                // The title and content go together with the user, version and token fields in a
                // single POST.
                byte[] receiveObj = wc.UploadValues("http://api.modelhub.example/MaxScript/feedback/", "POST", para);

                // Same exact-match rule as StartEco: only the text "success" returns true.
                if (Encoding.UTF8.GetString(receiveObj) == "success")
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a name can sit inside the single-quoted identifiers built
        /// by AddColumn and DeleteTable; for example, a'b becomes a''b. A null name becomes an
        /// empty string.
        /// </summary>
        private static string EscapeName(string name)
        {
            return (name ?? string.Empty).Replace("'", "''");
        }
    }
}
