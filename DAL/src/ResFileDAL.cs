/*
 * Keeps a local SQLite catalogue of models and materials and fetches resource lists and download
 * details from an online service, turning both into OlMaxFile lists or EcoMessage replies. Each
 * database method builds its own SQLiteHelper from the file path captured by the constructor, so
 * no helper state carries from one call to the next. AddModel and AddMaterial store paths relative
 * to resource folders and read back the row ID in the same batch. Local reads go through
 * LocalDataToList, which flags rows as downloaded. Online methods post form fields through
 * JsonHelper and reshape each JSON item into a DataTable row with Type 2 before mapping it to
 * OlMaxFile, while GetMaxAppDir separately scans the registry for installed 3ds Max copies.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Model;
using EcoEnum = Model.EcoEnum;
using Tool;
using System.Data.SQLite;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace DAL
{
    public class ResFileDAL
    {
        /// <summary>
        /// SQLite file path, read once from AppConfig.DataPath at construction and wrapped as "Data
        /// Source=..." by every method, so a later change to AppConfig.DataPath does not reach an
        /// existing instance.
        /// </summary>
        string DBPath;
        public ResFileDAL() { DBPath = AppConfig.DataPath; }
        /// <summary>
        /// 插入模型
        /// </summary>
        /// <param name="mf">模型实体类</param>
        /// <returns>新模型ID</returns>
        public int AddModel(MaxFile mf)
        {
            string resPath = AppConfig.ResourcePath;
            List<SQLiteParameter> paras = new List<SQLiteParameter>();
            // The column list must match, one for one, the values appended below. XYID, ClassID
            // and Type are formatted straight into the text, while name, path, thumb, hash and
            // keyword are bound as parameters.
            string sql = "INSERT OR IGNORE INTO Models (XYID,ClassID,type,name,path,thumb,version,verts,polys,filesize,hash,keyword) values (";
            sql += string.Format("{0},{1},{2},@name,@path,",
                mf.XYID, mf.ClassID, mf.Type);
            paras.Add(new SQLiteParameter("@name", mf.Name));
            // The path is stored relative to the Models folder under AppConfig.ResourcePath, and
            // the closing SELECT compares against this same relative value bound as @path.
            paras.Add(new SQLiteParameter("@path", mf.Path.ConvertToRelativePath(System.IO.Path.Combine(resPath, "Models"))));
            if (mf.Thumb == null) sql += "NULL,"; else
            {
                sql += "@thumb,";
                paras.Add(new SQLiteParameter("@thumb", mf.Thumb.ConvertToRelativePath(System.IO.Path.Combine(resPath, "Thumbnail"))));
            }
            // Zero counts are written as NULL rather than 0, so Verts 0 stores NULL and Verts 1200
            // stores 1200; the same holds for version, polys and file size.
            if (mf.Version == 0) sql += "NULL,"; else
                sql += mf.Version + ",";
            if (mf.Verts == 0) sql += "NULL,"; else
                sql += mf.Verts + ",";
            if (mf.Polys == 0) sql += "NULL,"; else
                sql += mf.Polys + ",";
            if (mf.FileSize == 0) sql += "NULL,"; else
                sql += mf.FileSize + ",";
            if (mf.Hash == null) sql += "NULL,"; else
            {
                sql += "@hash,";
                paras.Add(new SQLiteParameter("@hash", mf.Hash));
            }
            if (mf.Keyword == null) sql += "NULL)"; else
            {
                sql += "@keyword)";
                paras.Add(new SQLiteParameter("@keyword", mf.Keyword));
            }
            // The ID comes back in the same batch on the same connection. With INSERT OR IGNORE, a
            // skipped row inserts nothing, so the ID is that of the row holding the same path or hash.
            sql += ";SELECT ID FROM Models WHERE Path = @path" + (mf.Hash == null ? "" : " OR Hash = @hash");
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            // The scalar is turned to text and parsed as an int and also written back into mf.ID.
            // If the path and the hash match different rows, the ID comes from whichever row the
            // query yields first.
            mf.ID = int.Parse(helper.ExecuteScalar(sql, paras.ToArray()).ToString());
            return mf.ID;
        }
        /// <summary>
        /// 插入材质
        /// </summary>
        /// <param name="mf">材质实体类</param>
        /// <returns>新材质ID</returns>
        public int AddMaterial(MaxFile mf)
        {
            string resPath = AppConfig.ResourcePath;
            List<SQLiteParameter> paras = new List<SQLiteParameter>();
            string sql = "INSERT OR IGNORE INTO Materials (XYID,ClassID,type,name,path,thumb,version,filesize,hash,keyword) values (";
            sql += string.Format("{0},{1},{2},@name,@path,",
                mf.XYID, mf.ClassID, mf.Type);
            paras.Add(new SQLiteParameter("@name", mf.Name));
            // Material paths are made relative to the Materials folder; this table's insert has no
            // verts or polys columns.
            paras.Add(new SQLiteParameter("@path", mf.Path.ConvertToRelativePath(System.IO.Path.Combine(resPath, "Materials"))));
            if (mf.Thumb == null) sql += "NULL,"; else
            {
                sql += "@thumb,";
                paras.Add(new SQLiteParameter("@thumb", mf.Thumb.ConvertToRelativePath(System.IO.Path.Combine(resPath, "Thumbnail"))));
            }
            if (mf.Version == 0) sql += "NULL,"; else
                sql += mf.Version + ",";
            if (mf.FileSize == 0) sql += "NULL,"; else
                sql += mf.FileSize + ",";
            if (mf.Hash == null) sql += "NULL,"; else
            {
                sql += "@hash,";
                paras.Add(new SQLiteParameter("@hash", mf.Hash));
            }
            if (mf.Keyword == null) sql += "NULL)"; else
            {
                sql += "@keyword)";
                paras.Add(new SQLiteParameter("@keyword", mf.Keyword));
            }

            // As in AddModel, a skipped row gives the ID of the row holding the same path or hash.
            sql += ";SELECT ID FROM Materials WHERE Path = @path" + (mf.Hash == null ? "" : " OR Hash = @hash");
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            mf.ID = int.Parse(helper.ExecuteScalar(sql, paras.ToArray()).ToString());
            return mf.ID;
        }
        /// <summary>
        /// 模型库模型删除接口
        /// </summary>
        /// <param name="tableName">数据表名称</param>
        /// <param name="ID">当前要删除的模型的ID</param>
        /// <returns></returns>
        public int Delete(string tableName, string ID)
        {
            // The table name is placed into the SQL text as given and only the ID is bound, so the
            // caller must pass an existing table name.
            string sql = string.Format("DELETE FROM {0} WHERE ID = @ID", tableName);
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            return helper.ExecuteNonQuery(sql, new SQLiteParameter[] { new SQLiteParameter("@ID", ID) });
        }
        /// <summary>
        /// 模型名称重命名接口
        /// </summary>
        /// <param name="tableName">数据表名称</param>
        /// <param name="modelID">当前要修改的模型的ID</param>
        /// <param name="newName">改名后的新名字</param>
        /// <returns></returns>
        public int ReName(string tableName, string modelID, string newName)
        {
            // As in Delete, only the name and the ID are bound; a null newName is stored as an
            // empty string.
            string sql = string.Format("UPDATE {0} SET name=@name WHERE ID=@ID", tableName);
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            SQLiteParameter[] paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@name", newName ?? string.Empty),
                new SQLiteParameter("@ID", modelID)
            };
            return helper.ExecuteNonQuery(sql, paras);
        }
        /// <summary>
        /// 模型库内修改数据内容（主要用于下载本地模型时要修改模型库里类型数据）
        /// </summary>
        /// <param name="mf"></param>
        /// <returns></returns>
        public int Update(MaxFile mf)
        {
            // Writes only to Models. Version, counts and ID are formatted into the text, so zero
            // values are stored as 0 rather than NULL as in AddModel, and the path is written as
            // given rather than made relative. Thumb, keyword, ClassID and Type are left
            // unchanged.
            string sql = string.Format("UPDATE Models SET name = @name,path = @path,version = {0},verts = {1},polys = {2},filesize = {3},hash = @hash WHERE ID = {4}",
                mf.Version, mf.Verts, mf.Polys, mf.FileSize, mf.ID);
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            SQLiteParameter[] paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@name", mf.Name ?? string.Empty),
                new SQLiteParameter("@path", mf.Path ?? string.Empty),
                new SQLiteParameter("@hash", mf.Hash ?? string.Empty)
            };
            return helper.ExecuteNonQuery(sql, paras);
        }

        /// <summary>
        /// Maps a resource class to the "type" value the download service expects. App and
        /// any other class give an empty string.
        /// </summary>
        private string GetType(EcoEnum.ResClass rClass)
        {
            string type = string.Empty;
            switch (rClass)
            {
                case EcoEnum.ResClass.Model:
                case EcoEnum.ResClass.PTModel:
                case EcoEnum.ResClass.HDModel:
                    type = "model";
                    break;
                case EcoEnum.ResClass.Material:
                    type = "vray";
                    break;
                case EcoEnum.ResClass.App:
                    break;
            }
            return type;
        }
        /// <summary>
        /// 模型库内登记下载下来
        /// </summary>
        public EcoMessage GetDownloadUrl(EcoEnum.ResClass rClass, int modelID, string userCode)
        {
            // Form fields for the dmax_Download request; GetType maps the class, so Material posts
            // type "vray" and PTModel posts "model".
            NameValueCollection nvl = new NameValueCollection();
            nvl.Add("manual_id", modelID.ToString());
            nvl.Add("type", GetType(rClass));
            nvl.Add("dmax_code", userCode);
            JObject json = JsonHelper.DoesPost(PostType.dmax_Download, nvl);
            EcoMessage msg = new EcoMessage();
            msg.status = json.Value<int>("status");
            msg.info = json.Value<string>("info");
            // On status 1, data must be an object holding max and case_id. case_id replaces the
            // server's info text, so callers read the case ID from info and the max value from
            // data; on any other status, data is read as a plain string.
            if (msg.status == 1)
            {
                msg.data = ((JObject)json.GetValue("data")).GetValue("max").ToString();
                msg.info = ((JObject)json.GetValue("data")).GetValue("case_id").ToString();
            }
            else
            {
                msg.data = json.Value<string>("data");
            }
            return msg;
        }

        /// <summary>
        /// Sends the same request as the overload above plus an isDownload flag as integer text.
        /// Status is parsed from the token's text, so a numeric 1 and a string "1" both count as
        /// success.
        /// </summary>
        public EcoMessage GetDownloadUrl(EcoEnum.ResClass rClass, int modelID, int isDown, string userCode)
        {
            NameValueCollection nvl = new NameValueCollection();
            nvl.Add("manual_id", modelID.ToString());
            nvl.Add("type", GetType(rClass));
            nvl.Add("dmax_code", userCode);
            nvl.Add("isDownload", isDown.ToString());
            JObject json = JsonHelper.DoesPost(PostType.dmax_Download, nvl);
            EcoMessage msg = new EcoMessage();
            msg.status = int.Parse(json.GetValue("status").ToString());
            msg.info = json.GetValue("info").ToString();
            if (msg.status == 1)
            {
                msg.data = ((JObject)json.GetValue("data")).GetValue("max").ToString();
                msg.info = ((JObject)json.GetValue("data")).GetValue("case_id").ToString();
            }
            else
            {
                msg.data = json.Value<string>("data");
            }
            return msg;   
        }

        /// <summary>
        /// 获取例程已下载数据
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public List<OlMaxFile> GetDownloadedData(string table)
        {
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            // The table name sits in single quotes, which SQLite accepts as a table name in FROM.
            // Type = 2 is the value the online list methods give every row they build.
            string sql = string.Format("SELECT * FROM '{0}' WHERE Type = 2;", table);
            return helper.ExecuteReader(sql).convertToList<OlMaxFile>();
        }
        public List<OlMaxFile> GetDownloadedData(EcoEnum.ResClass rclass, int classID)
        {
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            // The parentheses matter: AND binds tighter than OR, so without them Type = 2 would
            // filter only the ClassID = part. With classID 5, this returns rows in class 5 plus
            // rows whose class has GroupID 5, one level deep only.
            string sql = string.Format("SELECT * FROM {0} WHERE (ClassID IN (SELECT ID FROM {1} WHERE GroupID = {2}) OR ClassID = {2}) AND Type = 2;", EcoEnum.EcoEnum.GetResTableName(rclass), EcoEnum.EcoEnum.GetLcClassTableName(rclass), classID);
            return helper.ExecuteReader(sql).convertToList<OlMaxFile>();
        }

        /// <summary>
        /// Parses the leading decimal number of a string and stops at the first character that is
        /// neither a digit nor the first dot, e.g. "16.0" gives 16; "abc" or an empty string gives
        /// 0.
        /// </summary>
        private double getNumber(string str)
        {
            double n = 0;
            char[] c = str.ToCharArray();
            int dotIndex = -1;
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] <= '9' && c[i] >= '0')
                {
                    // Before the dot each digit shifts the value up by ten; after it, the digit at
                    // index i is weighted 10^(dotIndex - i), so "9.5" gives 9 + 10^(1-2)*5 = 9.5.
                    if (dotIndex < 0)
                        n = n * 10 + (c[i] - '0');
                    else
                        n = n + Math.Pow(10, dotIndex - i) * (c[i] - '0');
                }
                else if (dotIndex < 0 && c[i] == '.')
                {
                    dotIndex = i;
                }
                else
                {
                    // A second dot or any other character ends the number, so "2.1.3" gives 2.1
                    // and "15.0 beta" gives 15.
                    break;
                }
            }
            return n;
        }

        /// <summary>
        /// 获取电脑中安装的3dsmax列表
        /// </summary>
        /// <returns></returns>
        public List<MaxApp> GetMaxAppDir()
        {
            List<MaxApp> list = new List<MaxApp>();
            string regPath = @"SOFTWARE\Autodesk\3dsMax";
            string regKey = "InstallDir";
            // Opens the 64-bit view of HKLM so that 64-bit registrations are read even from a
            // 32-bit process.
            RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            hklm = hklm.OpenSubKey(regPath);
            if (hklm != null && hklm.SubKeyCount > 0)
            {
                foreach (string subVer in hklm.GetSubKeyNames())
                {
                    double v = getNumber(subVer);
                    // Sub-key names with no leading number parse to 0 and are skipped.
                    if (v == 0) continue;
                    // Numbers above 9 become release years: "16.0" gives 16 + 1998 = 2014 and
                    // "13.0" gives 2011, so only "14.0" and above take the branch below; 9 and
                    // lower stay as they are.
                    if (v > 9)  v += 1998;
                    // From 2012 on, InstallDir is read directly under the version key. Lower
                    // versions keep it one level deeper, in sub-keys whose names contain "MAX-" (in any case, as
                    // registry key names are case-insensitive).
                    if (v > 2011)
                    {
                        RegistryKey subHklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                        subHklm = subHklm.OpenSubKey(string.Format(@"{0}\{1}", regPath, subVer));
                        MaxApp app = new MaxApp();
                        app.Name = "3dsmax.exe";
                        app.DirPath = subHklm.GetValue(regKey).ToString();
                        // DirPath is joined without a separator, so Path and Thumb are full file
                        // paths only when the InstallDir value ends in a backslash.
                        app.Path = string.Format(@"{0}{1}", app.DirPath, "3dsmax.exe");
                        app.Thumb = string.Format(@"{0}{1}", app.DirPath, @"UI_ln\Icons\ATS\ATSScene.ico");
                        // The cast drops any fraction, so a key named "9.5" is reported as version
                        // 9.
                        app.Version = (int)v;
                        list.Add(app);
                        subHklm.Close();
                    }
                    else
                    {
                        RegistryKey subHklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                        subHklm = subHklm.OpenSubKey(string.Format(@"{0}\{1}", regPath, subVer));
                        if (subHklm != null && subHklm.SubKeyCount > 0)
                        {
                            foreach (string dVer in subHklm.GetSubKeyNames())
                            {
                                // Each matching sub-key adds its own MaxApp, so one version key
                                // can yield several entries with the same Version.
                                if (dVer.IndexOf("MAX-", StringComparison.OrdinalIgnoreCase) >= 0)
                                {
                                    RegistryKey dynHklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                                    dynHklm = dynHklm.OpenSubKey(string.Format(@"{0}\{1}\{2}", regPath,subVer, dVer));
                                    MaxApp app = new MaxApp();
                                    app.Name = "3dsmax.exe";
                                    app.DirPath = dynHklm.GetValue(regKey).ToString();
                                    app.Path = string.Format(@"{0}{1}", app.DirPath, "3dsmax.exe");
                                    // Older installs keep the icon under "ui" rather than the
                                    // "UI_ln" folder used above.
                                    app.Thumb = string.Format(@"{0}{1}", app.DirPath,@"ui\Icons\ATS\ATSScene.ico");
                                    app.Version = (int)v;
                                    list.Add(app);
                                    dynHklm.Close();
                                }
                            }
                        }
                        if (subHklm != null) subHklm.Close();
                    }
                }
            }
            if (hklm != null) hklm.Close();
            return list;
        }

        /// <summary>
        /// Converts rows and marks each as downloaded. GetLocalData and SearchLcRes use it, while
        /// GetDownloadedData returns rows without this flag.
        /// </summary>
        private List<OlMaxFile> LocalDataToList(DataTable dt)
        {
            List<OlMaxFile> list = dt.convertToList<OlMaxFile>();
            foreach (OlMaxFile info in list)
            {
                info.IsDownloaded = true;
            }
            return list;
        }
        /// <summary>
        /// 获取本地数据,分类与搜索通用
        /// </summary>
        /// <param name="rclass"></param>
        /// <param name="classID"></param>
        /// <returns></returns>
        public List<OlMaxFile> GetLocalData(EcoEnum.ResClass rclass, int classID)
        {
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            // The same class-or-group filter as GetDownloadedData but with no Type filter, so it
            // returns every local row in the class or its direct subclasses.
            string sql = string.Format("SELECT * FROM {0} WHERE ClassID IN (SELECT ID FROM {1} WHERE GroupID = {2}) OR ClassID = {2}", EcoEnum.EcoEnum.GetResTableName(rclass), EcoEnum.EcoEnum.GetLcClassTableName(rclass), classID);
            return LocalDataToList(helper.ExecuteReader(sql));
        }
        /// <summary>
        /// 搜索模型库分类下的模型
        /// </summary>
        /// <param name="rclass"></param>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public List<OlMaxFile> SearchLcRes(EcoEnum.ResClass rclass,string keyWord)
        {
            SQLiteHelper helper = new SQLiteHelper();
            helper.strConn = string.Format("Data Source={0}", DBPath);
            // The keyword is bound and wrapped in % inside the SQL, so any % or _ it contains act
            // as wildcards. A null keyword becomes empty and matches every row with a non-null
            // name or keyword. SQLite LIKE ignores ASCII case by default.
            string sql = string.Format("SELECT * FROM {0} WHERE name LIKE '%' || @keyWord || '%' OR keyword LIKE '%' || @keyWord || '%';", EcoEnum.EcoEnum.GetResTableName(rclass));
            return LocalDataToList(helper.ExecuteReader(sql, new SQLiteParameter[] { new SQLiteParameter("@keyWord", keyWord ?? string.Empty) }));
        }
        /// <summary>
        /// 在线搜索
        /// </summary>
        /// <param name="rClass"></param>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public List<OlMaxFile> OnlineSearch(EcoEnum.ResClass rClass, string keyWord)
        {
            // The column order fixes the indexes used below, from 0 for XYID to 6 for Cost; adding
            // a column shifts them.
            DataTable dt = new DataTable("Models");
            dt.Columns.Add("XYID");
            dt.Columns.Add("Name");
            dt.Columns.Add("Thumb");
            dt.Columns.Add("Version");
            dt.Columns.Add("Keyword");
            dt.Columns.Add("Type");
            dt.Columns.Add("Cost");
            var nvl = new NameValueCollection();
            nvl.Add("word", keyWord);
            // App sends no type field at all. Classes not listed here search as models with type
            // "1".
            switch (rClass)
            {
                case EcoEnum.ResClass.Model:
                    nvl.Add("type", "1");
                    break;
                case EcoEnum.ResClass.Material:
                    nvl.Add("type", "2");
                    break;
                case EcoEnum.ResClass.PTModel:
                    nvl.Add("type", "9");
                    break;
                case EcoEnum.ResClass.HDModel:
                    nvl.Add("type", "10");
                    break;
                case EcoEnum.ResClass.App:
                    break;
                default:
                    nvl.Add("type", "1");
                    break;
            }
            var json = JsonHelper.DoesPost(PostType.dmax_newSymbol, nvl);
            // Rows are built only when status is 1 and data is present; otherwise an empty list is
            // returned.
            if (json.Value<int>("status") == 1 && json.Value<JToken>("data") != null)
            {
                foreach (JObject info in json.GetValue("data"))
                {
                    var newRow = dt.NewRow();
                    var name = info.Value<string>("manual_name");
                    var mxVer = info.GetValue("max_id").ToString();
                    newRow[0] = info.GetValue("manual_id").ToString();
                    // The "3d模型" suffix is cut for every class, materials included.
                    newRow[1] = CutString(name, "3d模型");
                    newRow[2] = info.GetValue("img").ToString();
                    // max_id must contain "3dmax ", and its first occurrence is removed, so "3dmax
                    // 2014" becomes "2014". If the text is absent, IndexOf returns -1 and Remove
                    // throws ArgumentOutOfRangeException.
                    newRow[3] = mxVer.Remove(mxVer.IndexOf("3dmax "), "3dmax ".Length);
                    newRow[4] = info.GetValue("manual_keyword").ToString();
                    // Type 2 marks online rows; GetDownloadedData filters on the same value.
                    newRow[5] = 2;
                    newRow[6] = info.Value<int>("cost_credit");
                    dt.Rows.Add(newRow);
                }
            }
            return dt.convertToList<OlMaxFile>();
        }
        /// <summary>
        /// 返回在线数据信息
        /// </summary>
        /// <param name="pageNum">总页数</param>
        /// <param name="page">起始页</param>
        /// <param name="pageCount">每页数量</param>
        /// <param name="rClass">资源类型</param>
        /// <param name="case_sn">模型库智能分类索引</param>
        /// <returns></returns>
        public List<OlMaxFile> GetOnlineData(out int pageNum, int page = 1, int pageCount = 60, EcoEnum.ResClass rClass = EcoEnum.ResClass.Model, int case_sn = 3)
        {
            // pageNum is set first so the out value is 0 whenever the reply fails.
            pageNum = 0;
            DataTable dt = new DataTable("Models");
            // Unlike OnlineSearch, ClassID takes index 1, so the later columns run one index
            // higher, up to 7 for Cost.
            dt.Columns.Add("XYID");
            dt.Columns.Add("ClassID");
            dt.Columns.Add("Name");
            dt.Columns.Add("Thumb");
            dt.Columns.Add("Version");
            dt.Columns.Add("Keyword");
            dt.Columns.Add("Type");
            dt.Columns.Add("Cost");
            var nvl = new NameValueCollection();
            nvl.Add("page", page.ToString());
            nvl.Add("pageCount", pageCount.ToString());
            // model_type comes from GetClassStatus. case_sn picks the server-side category and is
            // also copied into each row's ClassID.
            nvl.Add("model_type", EcoEnum.EcoEnum.GetClassStatus(rClass));
            nvl.Add("case_sn", case_sn.ToString());
            var json = JsonHelper.DoesPost(PostType.dmax_Symbol, nvl);
            if (json.Value<int>("status") == 1)
            {
                var jsonData = json.Value<JArray>("data");
                // The total page count is read from the first item of "data"; a successful reply
                // with an empty array leaves it at 0.
                if (jsonData != null && jsonData.Count > 0) pageNum = int.Parse(jsonData[0]["total_page"].ToString());
                if (jsonData != null)
                {
                    foreach (JObject info in jsonData)
                    {
                        var newRow = dt.NewRow();
                        var name = info.Value<string>("manual_name");
                        switch (rClass)
                        {
                            case EcoEnum.ResClass.Material:
                                name = CutString(name, "vray材质");
                                break;
                            case EcoEnum.ResClass.Model:
                            case EcoEnum.ResClass.PTModel:
                            case EcoEnum.ResClass.HDModel:
                                name = CutString(name, "3d模型");
                                break;
                            case EcoEnum.ResClass.App:
                                break;
                            // Unlisted classes strip both the model and the material suffix. App
                            // names are kept as they are.
                            default:
                                name = CutString(name, "3d模型");
                                name = CutString(name, "vray材质");
                                break;
                        }
                        var mxVer = info.Value<string>("max_id");
                        newRow[0] = info.GetValue("manual_id").ToString();
                        // Every row of one page gets the same ClassID, namely the requested
                        // case_sn as text.
                        newRow[1] = case_sn.ToString();
                        newRow[2] = name;
                        newRow[3] = info.GetValue("img").ToString();
                        // The same "3dmax " rule as in OnlineSearch applies, so a max_id without
                        // it throws.
                        newRow[4] = mxVer.Remove(mxVer.IndexOf("3dmax "), "3dmax ".Length);
                        newRow[5] = info.GetValue("manual_keyword").ToString();
                        newRow[6] = 2;
                        newRow[7] = info.Value<int>("cost_credit");
                        dt.Rows.Add(newRow);
                    }
                }
            }
            return dt.convertToList<OlMaxFile>();
        }

        /// <summary>
        /// Removes the first occurrence of cutStr only when it is found after the first character.
        /// "Chair3d模型" loses "3d模型" and gives "Chair", while "3d模型Chair" and strings without it
        /// come back unchanged. IndexOf(string) compares using the current culture.
        /// </summary>
        private string CutString(string baseStr, string cutStr)
        {
            int n = baseStr.IndexOf(cutStr);
            if (n > 0)
            {
                return baseStr.Remove(n, cutStr.Length);
            }
            return baseStr;
        }
    }
}
