/*
 * Reads and edits menu group tables in the SQLite file at AppConfig.DataPath, and fills the online
 * group tables from a remote type list. Each public method opens its own SQLiteHelper on that
 * path, so calls share no connection and need no set-up order. Private helpers map a ResClass to a
 * table or SQL prefix. Model, PTModel and HDModel go to the model tables, Material goes to the
 * material tables, and App and other values give an empty string. GetOlClass flattens the remote
 * list into EcoClassNode items, and CreateOlNode can write those items in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using Tool;
using System.Data.SQLite;
using Model;
using Model.EcoEnum;
using Newtonsoft.Json.Linq;

namespace DAL
{
    public class ResTypeDAL
    {
        /// <summary>
        /// Database file path, read once in the constructor; later changes to AppConfig.DataPath do
        /// not reach an existing instance.
        /// </summary>
        private string DBPath;
        public ResTypeDAL()
        {
            this.DBPath = AppConfig.DataPath;
        }

        /// <summary>
        /// Counts ModelGroup rows with this ID and a NULL GroupID, so the result is 0 for a child
        /// row or an unknown ID and positive for a top-level group; the model table is used
        /// whatever the resource kind.
        /// </summary>
        public int IsParent(int ID)
        {
            string sql = string.Format("SELECT count(*) FROM 'ModelGroup' WHERE ID = {0} AND GroupID is Null", ID);
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            return int.Parse(sqliteCS.ExecuteScalar(sql, null).ToString());
        }

        #region 查找***菜单结构
        /// <summary>
        /// App and unknown kinds return an empty string, so the caller runs an
        /// empty statement.
        /// </summary>
        private string GetOlGroup(ResClass rClass)
        {
            string sql = string.Empty;
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    sql = string.Format("SELECT * FROM OLModGroup");
                    break;
                case ResClass.Material:
                    sql = string.Format("SELECT * FROM OLMatGroup");
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return sql;
        }


        /// <summary>
        /// Same kind mapping as GetOlGroup, but it selects from the local ModelGroup and
        /// MaterialGroup tables.
        /// </summary>
        private string GetLcGroup(ResClass rClass)
        {
            string sql = string.Empty;
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    sql = string.Format("SELECT * FROM ModelGroup");
                    break;
                case ResClass.Material:
                    sql = string.Format("SELECT * FROM MaterialGroup");
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return sql;
        }

        /// <summary>
        /// Returns every row of the online group table that GetOlGroup picks for this kind.
        /// </summary>
        public DataTable GetOlRes(ResClass rc)
        {
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}",DBPath);
            return sqliteCS.ExecuteReader(this.GetOlGroup(rc), null);
        }

        /// <summary>
        /// Returns every row of the local group table that GetLcGroup picks for this kind.
        /// </summary>
        public DataTable GetLcRes(ResClass rc)
        {
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            return sqliteCS.ExecuteReader(this.GetLcGroup(rc), null);
        }
        #endregion

        #region 获取线上菜单
        /// <summary>
        /// Posts the resource kind as model_type and turns the reply into a flat list of nodes;
        /// returns null when the reply status is not 1.
        /// </summary>
        public List<EcoClassNode> GetOlClass(ResClass rClass)
        {
            // Rows below are filled by position through ItemArray, so this column order must match
            // the order of the values given there.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("GroupName");
            dt.Columns.Add("GroupID");
            dt.Columns.Add("ClassName");
            dt.Columns.Add("GCID");

            NameValueCollection values = new NameValueCollection();
            values.Add("model_type", Model.EcoEnum.EcoEnum.GetClassStatus(rClass));

            JObject jobject = JsonHelper.DoesPost(PostType.GetTypeList, values);
            if (jobject.Value<int>("status") != 1)
                return null;
            JArray jarray = jobject.Value<JArray>("data");
            foreach (JObject item in jarray)
            {
                DataRow dr = dt.NewRow();
                // A top-level entry uses its case_sn as ID and keeps its name in GroupName,
                // leaving GroupID and ClassName empty.
                dr.ItemArray = new string[] {
                            item.GetValue("case_sn").ToString(),
                            item.GetValue("case_name").ToString(),
                            string.Empty,
                            string.Empty,
                            item.GetValue("case_id").ToString()
                        };
                dt.Rows.Add(dr);

                JToken subClass;
                // An entry without a sub array yields only its own top-level row.
                if (item.TryGetValue("sub", out subClass))
                {
                    foreach (JObject sub in subClass)
                    {
                        DataRow drSub = dt.NewRow();
                        // A child leaves GroupName empty, sets GroupID to the parent's case_sn and
                        // keeps its own name in ClassName; a parent with case_sn 5 and one child
                        // with case_sn 51 gives rows 5 and 51, the second with GroupID 5.
                        drSub.ItemArray = new string[] {
                        sub.GetValue("case_sn").ToString(),
                        string.Empty,
                        item.GetValue("case_sn").ToString(),
                        sub.GetValue("case_name").ToString(),
                        sub.GetValue("case_id").ToString()
                    };
                        dt.Rows.Add(drSub);
                    }

                }
            }
            return ConvertHelper.convertToList<EcoClassNode>(dt);
        }
        #endregion

        /// <summary>
        /// The table name is bound as a parameter for the sqlite_master lookup, and a null name is
        /// searched as an empty string.
        /// </summary>
        public bool DoesTableExist(string tableName)
        {
            string sql = "SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@name";
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@name", tableName ?? string.Empty) };
            if (int.Parse(sqliteCS.ExecuteScalar(sql, parameters).ToString()) == 0)
                return false;
            return true;
        }

        public int GetDataCount(string tableName)
        {
            // The existence check comes first because SQLite raises an error when counting a
            // missing table; a missing table gives 0 here instead.
            if (DoesTableExist(tableName))
            {
                // The table name is written into the SQL text rather than bound, because SQLite
                // cannot bind identifiers.
                string sql = string.Format("SELECT count(*) FROM '{0}'", tableName);
                SQLiteHelper sqliteCS = new SQLiteHelper();
                sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
                return int.Parse(sqliteCS.ExecuteScalar(sql, null).ToString());
            }
            return 0;
        }

        #region 创建***菜单
        /// <summary>
        /// Prefix for adding a group or child to the local ModelGroup or MaterialGroup table;
        /// AddNode appends the values part. INSERT OR IGNORE skips a row that breaks a uniqueness
        /// constraint instead of failing.
        /// </summary>
        private string GetOlAddGroup(ResClass rc)
        {
            string sql = string.Empty;
            switch (rc)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    sql = string.Format("INSERT OR IGNORE INTO ModelGroup (GroupName,GroupID,ClassName) values");
                    break;
                case ResClass.Material:
                    sql = string.Format("INSERT OR IGNORE INTO MaterialGroup (GroupName,GroupID,ClassName) values");
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return sql;
        }

        /// <summary>
        /// Prefix for writing fetched nodes into OLModGroup or OLMatGroup, including their remote
        /// ID and GCID; CreateOlNode appends one values tuple per node.
        /// </summary>
        private string GetLcAddString(ResClass rc)
        {
            string sql = string.Empty;
            switch (rc)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    sql = string.Format("INSERT OR IGNORE INTO OLModGroup (ID,GroupName,GroupID,ClassName,GCID) values");
                    break;
                case ResClass.Material:
                    sql = string.Format("INSERT OR IGNORE INTO OLMatGroup (ID,GroupName,GroupID,ClassName,GCID) values");
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return sql;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; a null value becomes an empty string.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds one INSERT OR IGNORE per node and runs them all through ExecTransaction,
        /// returning its success flag.
        /// </summary>
        public bool CreateOlNode(ResClass rc, List<EcoClassNode> nodeList)
        {
            List<SqlObject> listSql = new List<SqlObject>();
            foreach (var item in nodeList)
            {
                string sql = GetLcAddString(rc);
                // GroupName, ClassName and GCID pass through Escape and are quoted. ID and GroupID
                // go in unquoted, so their text must already form a valid SQL value such as a
                // number.
                sql += string.Format("({0},'{1}',{2},'{3}','{4}');", item.ID, Escape(item.GroupName), item.GroupID, Escape(item.ClassName), Escape(item.GCID));
                listSql.Add(new SqlObject() { sqlText = sql });
            }
            SQLiteHelper sqlUse = new SQLiteHelper();
            sqlUse.strConn = string.Format("Data Source={0}", DBPath);
            return sqlUse.ExecTransaction(listSql);
        }


        /// <summary>
        /// Adds a top-level group: the name goes into GroupName, and GroupID and ClassName stay
        /// NULL, which is the shape IsParent tests for.
        /// </summary>
        public int AddNode(ResClass rc, string nodeName)
        {
            string sql = GetOlAddGroup(rc);
            // The trailing SELECT last_insert_rowid() lets ExecuteScalar return the new row's ID
            // in the same call.
            sql += "(@name,NULL,NULL);SELECT last_insert_rowid() newid";
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@name", nodeName ?? string.Empty) };
            return int.Parse(sqliteCS.ExecuteScalar(sql, parameters).ToString());
        }

        /// <summary>
        /// Adds a child under parentID: the name goes into ClassName and GroupName stays NULL, so
        /// FindGroupID will not find this row by name.
        /// </summary>
        public int AddNode(ResClass rc, int parentID, string nodeName)
        {
            string sql = GetOlAddGroup(rc);
            // parentID is an int formatted straight into the SQL, while the name is bound as
            // @name.
            sql += string.Format("(NULL,{0},@name);SELECT last_insert_rowid() newid", parentID);
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@name", nodeName ?? string.Empty) };
            return int.Parse(sqliteCS.ExecuteScalar(sql, parameters).ToString());
        }

        #endregion

        /// <summary>
        /// Resolves an online model case ID to a (group name, class name) pair. Returns the default
        /// pair, with both parts null, when the ID is blank or either lookup finds nothing.
        /// </summary>
        public KeyValuePair<string, string> GetOlModTypePath(string caseID)
        {
            KeyValuePair<string, string> gdtypeValue = default(KeyValuePair<string, string>);
            if (string.IsNullOrWhiteSpace(caseID))
                return gdtypeValue;
            // The group row is matched on the first three characters of the case ID and the class
            // row on the full ID, so "101005" looks up group "101" and class "101005". A non-blank
            // ID shorter than three characters makes Substring throw.
            string gcid = caseID.Substring(0, 3);
            string gSql = "SELECT GroupName FROM OLModGroup WHERE GCID = @gcid;";
            string cSql = "SELECT ClassName FROM OLModGroup WHERE GCID = @gcid;";
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            DataTable dGroup = sqliteCS.ExecuteReader(gSql, new SQLiteParameter[] { new SQLiteParameter("@gcid", gcid) });
            DataTable dClass = sqliteCS.ExecuteReader(cSql, new SQLiteParameter[] { new SQLiteParameter("@gcid", caseID) });
            if (dGroup.Rows.Count > 0 && dClass.Rows.Count > 0)
            {
                gdtypeValue = new KeyValuePair<string, string>(
                    dGroup.Rows[0]["GroupName"].ToString(),
                    dClass.Rows[0]["ClassName"].ToString());
            }
            return gdtypeValue;
        }

        /// <summary>
        /// A material case ID maps to a group only: the full ID is matched against GCID, and the
        /// second part of the pair is always null.
        /// </summary>
        public KeyValuePair<string, string> GetOlMatTypePath(string caseID)
        {
            KeyValuePair<string, string> gdtypeValue = default(KeyValuePair<string, string>);
            if (string.IsNullOrWhiteSpace(caseID))
                return gdtypeValue;
            string gSql = "SELECT GroupName FROM OLMatGroup WHERE GCID = @gcid;";
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            DataTable dGroup = sqliteCS.ExecuteReader(gSql, new SQLiteParameter[] { new SQLiteParameter("@gcid", caseID) });
            if (dGroup.Rows.Count > 0)
            {
                gdtypeValue = new KeyValuePair<string, string>(
                    dGroup.Rows[0]["GroupName"].ToString(),
                    null);
            }
            return gdtypeValue;
        }

        /// <summary>
        /// Returns the ID of the first row in this kind's local table whose GroupName equals gName,
        /// or 0 when none matches. Children added under a parent keep their name in ClassName and
        /// are not found here.
        /// </summary>
        public int FindGroupID(ResClass rClass,string gName)
        {
            string sql = string.Format("SELECT ID FROM '{0}' WHERE GroupName = @name", GetTableName(rClass));
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            DataTable dTable = sqliteCS.ExecuteReader(sql, new SQLiteParameter[] { new SQLiteParameter("@name", gName ?? string.Empty) });
            if (dTable.Rows.Count > 0)
            {
                return int.Parse(dTable.Rows[0]["ID"].ToString());
            }
            return 0;
        }

        /// <summary>
        /// Looks up a child by ClassName under the given parent in ModelGroup only; returns 0 when
        /// no row matches.
        /// </summary>
        public int GetIDFromClassName(string Cname, int groupID)
        {
            string sql = string.Format("SELECT ID FROM ModelGroup WHERE ClassName = @name AND GroupID = {0}", groupID);
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            DataTable dTable = sqliteCS.ExecuteReader(sql, new SQLiteParameter[] { new SQLiteParameter("@name", Cname ?? string.Empty) });
            if (dTable.Rows.Count > 0)
            {
                return int.Parse(dTable.Rows[0]["ID"].ToString());
            }
            return 0;
        }

        /// <summary>
        /// Table-name form of the ResClass mapping, used by FindGroupID.
        /// </summary>
        private string GetTableName(ResClass rClass)
        {
            string tableName = string.Empty;
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    tableName = "ModelGroup";
                    break;
                case ResClass.Material:
                    tableName = "MaterialGroup";
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return tableName;
        }

        /// <summary>
        /// Delete prefix ending in WHERE; Delete appends the condition.
        /// </summary>
        private string GetDelete(ResClass rc)
        {
            string sql = string.Empty;
            switch (rc)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    sql = string.Format("DELETE FROM ModelGroup WHERE ");
                    break;
                case ResClass.Material:
                    sql = string.Format("DELETE FROM MaterialGroup WHERE ");
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return sql;
        }

        /// <summary>
        /// Removes the row with this ID and every row whose GroupID is this ID, so one level of
        /// children goes with it. Rows further down keep a GroupID that no longer exists; for
        /// example, Delete(Model, 7) removes row 7 and all rows with GroupID 7.
        /// </summary>
        public void Delete(ResClass rc, int ID)
        {
            string sql = this.GetDelete(rc);
            sql += string.Format("ID = {0} OR GroupID = {1}", ID, ID);
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            sqliteCS.ExecuteNonQuery(sql, null);
        }

        /// <summary>
        /// For models, SubNode renames the top-level GroupName and SubSubNode renames a child's
        /// ClassName. Materials always rename GroupName. Other combinations give an empty prefix.
        /// </summary>
        private string GetRename(NodeType ntype, ResClass rc)
        {
            string sql = string.Empty;
            switch (rc)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    switch (ntype)
                    {
                        case NodeType.Node:
                            break;
                        case NodeType.SubNode:
                            sql = string.Format("UPDATE ModelGroup SET GroupName = ");
                            break;
                        case NodeType.SubSubNode:
                            sql = string.Format("UPDATE ModelGroup SET ClassName = ");
                            break;
                        case NodeType.FileNode:
                            break;
                        case NodeType.AppNode:
                            break;
                        default:
                            break;
                    }
                    break;
                case ResClass.Material:
                    sql = string.Format("UPDATE MaterialGroup SET GroupName = ");
                    break;
                case ResClass.App:
                    break;
                default:
                    break;
            }
            return sql;
        }

        public void Rename(NodeType nt, ResClass rc, int ID, string name)
        {
            string sql = this.GetRename(nt,rc);
            sql += string.Format("@name WHERE ID = {0}", ID);
            SQLiteHelper sqliteCS = new SQLiteHelper();
            sqliteCS.strConn = string.Format("Data Source={0}", DBPath);
            sqliteCS.ExecuteNonQuery(sql, new SQLiteParameter[] { new SQLiteParameter("@name", name ?? string.Empty) });
        }
    }
}
