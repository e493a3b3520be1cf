/*
 * Moves resource files between disk, the local database, the remote service and an external window
 * given by handle. Files are picked through GetFiles or GetFilesByDir. AddFile reads their size
 * and hash, plus version, vertex and polygon counts for model classes, and stores them with
 * ResFileDAL. GetData and SearchFile dispatch on ResStatus to local, online or app-library sources
 * and upcast the results to BaseFileClass. Online pages are merged with the shared
 * ResDownloadStates lists so that in-progress and already downloaded items show their current
 * state. PostMaxFile writes a load script to the temp folder, then drops a base script and that
 * load script onto the window.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DAL;
using Model;
using Model.EcoEnum;
using Tool;
using System.IO;

namespace BLL
{
    /// <summary>
    /// 素材文件业务类
    /// </summary>
    public class ResFileBLL
    {
        /// <summary>
        ///打开文件对话框 获取文件路径
        /// </summary>
        /// <returns>文件路径</returns>
        public static string[] GetFiles(bool Multi = true)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // With Multi false the dialog still returns an array, holding a single path.
            fileDialog.Multiselect = Multi;
            fileDialog.Filter = "max files (*.max)|*.max|All files (*.*)|*.*";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                return fileDialog.FileNames;                //文件路径
            }
            // Cancelling returns an empty array rather than null, so callers can loop over the
            // result without a check.
            return new string[0];
        }

        /// <summary>
        /// 打开文件夹对话框 获取文件路径
        /// </summary>
        /// <returns>文件路径</returns>
        public static string[] GetFilesByDir()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "请选择文件夹，程序会搜索文件夹下所有的“.max”文件并添加到当前分类。";
            if (folder.ShowDialog() == DialogResult.OK)
            {
                // The selected folder is searched recursively, and the found paths are returned as
                // an array.
                return GetMaxFiles(folder.SelectedPath).ToArray();
            }
            return new string[0];
        }

        /// <summary>
        /// 文件夹及其子文件夹下所有的“.max”文件；无权读取的文件夹（如磁盘根目录下的系统文件夹）跳过
        /// </summary>
        private static List<string> GetMaxFiles(string dir)
        {
            List<string> files = new List<string>();
            try
            {
                // A folder's own .max files are added before its subfolders are walked. If listing
                // the subfolders is denied, this folder's files are kept and only its subfolders
                // are lost. A denial inside a subfolder is caught by that recursive call, so its
                // siblings are still searched. Exceptions other than UnauthorizedAccessException
                // propagate.
                files.AddRange(Directory.GetFiles(dir, "*.max"));
                foreach (string sub in Directory.GetDirectories(dir))
                {
                    files.AddRange(GetMaxFiles(sub));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            return files;
        }

        /// <summary>
        /// 根据文件类型添加文件
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <param name="mFile">文件信息</param>
        public static void AddFile(ResClass rClass, MaxFile mFile)
        {
            // Model, PTModel and HDModel share the model table; unknown classes are ignored.
            ResFileDAL rd = new ResFileDAL();
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    rd.AddModel(mFile);
                    break;
                case ResClass.Material:
                    rd.AddMaterial(mFile);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="rClass">素材类型</param>
        /// <param name="file">文件路径</param>
        /// <param name="classID">文件类型节点ID</param>
        public static void AddFile(ResClass rClass, string file, int classID)
        {
            // For a class outside the switch, mf stays a blank MaxFile, and the other AddFile
            // overload ignores that class too, so nothing is stored.
            MaxFile mf = new MaxFile();
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    mf = GetMaxFileInfo(file);
                    break;
                case ResClass.Material:
                    mf = GetFileInfo(file);
                    break;
                default:
                    break;
            }
            // This overrides the Type of 2 that GetFileInfo sets. Files added through this
            // overload are therefore recorded with Type 1.
            mf.Type = 1;
            mf.ClassID = classID;
            AddFile(rClass, mf);
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="rc">文件类型</param>
        /// <param name="ID">素材ID</param>
        /// <param name="delData">是否删除资源</param>
        public static void DeleteFile(ResClass rc, int ID, bool delData = false)
        {
            ResFileDAL rd = new ResFileDAL();
            rd.Delete(EcoEnum.GetResTableName(rc), ID.ToString());
        }

        /// <summary>
        /// 文件重命名
        /// </summary>
        /// <param name="rc">文件类型</param>
        /// <param name="ID">素材ID</param>
        /// <param name="name">新的文件名称</param>
        public static void RenameFile(ResClass rc, int ID, string name)
        {
            ResFileDAL rd = new ResFileDAL();
            rd.ReName(EcoEnum.GetResTableName(rc), ID.ToString(), name);
        }

        /// <summary>
        /// 更新用户模型信息
        /// </summary>
        /// <param name="mf">新的文件信息</param>
        /// <returns>执行结果</returns>
        public static bool UpdateFile(MaxFile mf)
        {
            ResFileDAL rd = new ResFileDAL();
            // Returns true only when Update reports more than zero affected rows.
            if (rd.Update(mf) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取文件信息
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <returns>文件信息</returns>
        public static MaxFile GetFileInfo(string file)
        {
            MaxFile mf = new MaxFile();
            mf.Type = 2;
            mf.Name = Path.GetFileNameWithoutExtension(file);
            mf.Path = file;
            FileInfo fi = new FileInfo(file);
            // Size is stored in whole kilobytes by integer division. For example, 1,536,000 bytes
            // gives 1500, and any file under 1024 bytes gives 0.
            mf.FileSize = (int)(fi.Length / 1024);
            mf.Hash = MaxFileHelper.GetMD5HashFromFile(file);
            return mf;
        }

        /// <summary>
        /// 获取模型文件信息
        /// </summary>
        /// <param name="file">模型文件路径</param>
        /// <returns>模型文件信息</returns>
        public static MaxFile GetMaxFileInfo(string file)
        {
            // Starts from the plain file info and then reads version, vertex count and polygon
            // count from the first three entries. Any failure is swallowed, and fields already
            // parsed keep their values. For example, if tabs[1] is not a number, Version is set
            // while Verts and Polys keep their defaults.
            MaxFile mf = GetFileInfo(file);
            try
            {
                List<string> tabs = MaxFileHelper.GetMaxFileInfo(file);
                mf.Version = int.Parse(tabs[0]);
                mf.Verts = int.Parse(tabs[1]);
                mf.Polys = int.Parse(tabs[2]);
            }
            catch
            {

            }
            return mf;
        }

        /// <summary>
        /// 获取用户下载过的素材
        /// </summary>
        /// <param name="rClass">素材类型</param>
        /// <returns>素材列表</returns>
        public static List<OlMaxFile> GetDownedResfile(ResClass rClass)
        {
            // Model classes read the Models table and Material reads the Materials table. The
            // names are written as literals here rather than taken from GetResTableName.
            string table = string.Empty;
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    table = "Models";
                    break;
                case ResClass.Material:
                    table = "Materials";
                    break;
                default:
                    break;
            }

            ResFileDAL rd = new ResFileDAL();
            return rd.GetDownloadedData(table);
        }

        /// <summary>
        /// 获取资源下载地址
        /// </summary>
        /// <param name="rClass">资源类型</param>
        /// <param name="modID">资源ID</param>
        /// <param name="url">返回获取到的URL</param>
        /// <returns>执行结果</returns>
        public static bool GetDownloadUrl(ResClass rClass, int modID, out string url, out string caseID)
        {
            UserDAL ud = new UserDAL();
            ResFileDAL rd = new ResFileDAL();
            // Status 1 carries the URL in data and the case id in info. Status 3 asks the user for
            // permission, and status 0 is a failure with a message. Any other status ends in the
            // silent false at the bottom.
            EcoMessage em = rd.GetDownloadUrl(rClass, modID, UserModel.UserCode);

            //如果下载成功
            if (em.status == 1)
            {
                url = em.data;
                caseID = em.info;
                ud.GetUserInfo(UserModel.UserCode);     //刷新用户信息
                return true;
            }

            //如果有权限问题
            if (em.status == 3)
            {
                // On Yes the request is repeated with an extra argument of 1. If that retry
                // returns 0, control falls into the status-0 block below. On No, em keeps status 3
                // and reaches the silent false at the end.
                DialogResult dr = System.Windows.Forms.MessageBox.Show(em.info, "云E库提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    em = rd.GetDownloadUrl(rClass, modID, 1, UserModel.UserCode);
                    if (em.status == 1)
                    {
                        url = em.data;
                        caseID = em.info;
                        ud.GetUserInfo(UserModel.UserCode);         //刷新用户信息
                        return true;
                    }
                }
            }

            // Reached either with the first response's status 0 or with a status 0 from the
            // permission retry. The user info is refreshed even on failure.
            if (em.status == 0)
            {
                MessageBox.Show(em.info, "云E库提示");
                ud.GetUserInfo(UserModel.UserCode);     //刷新用户信息
                url = string.Empty;
                caseID = string.Empty;
                return false;
            }

            url = string.Empty;
            caseID = string.Empty;
            return false;
        }

        /// <summary>
        /// 模型文件分页
        /// </summary>
        /// <param name="pageCount">返回页面总数</param>
        /// <param name="pageNo">当前页数</param>
        /// <param name="list">文件列表</param>
        /// <returns>文件列表</returns>
        public static List<BaseFileClass> GetMaxFilePage(out int pageCount, int pageNo, List<BaseFileClass> list)
        {
            // Pages hold 60 items, the same size used for local and online listings. pageCount
            // comes from the helper.
            PageHelper<BaseFileClass> page = new PageHelper<BaseFileClass>(list, 60, pageNo);
            pageCount = page.PageCount;
            return page;
        }

        /// <summary>
        /// 获取模型应用过程
        /// </summary>
        /// <returns>应用列表</returns>
        public static List<MaxApp> GetMaxAppLib()
        {
            ResFileDAL rd = new ResFileDAL();
            return rd.GetMaxAppDir();
        }

        public void StartupByMax(bool start)
        {
        }

        /// <summary>
        /// 获取本地文件
        /// </summary>
        /// <param name="pageCount">返回总页数</param>
        /// <param name="rClass">文件类型</param>
        /// <param name="pageNo">页码</param>
        /// <param name="classID">目录ID</param>
        /// <returns>文件列表</returns>
        private static List<OlMaxFile> GetLcFile(out int pageCount, ResClass rClass, int pageNo, int classID)
        {
            ResFileDAL rd = new ResFileDAL();
            // Every local row for the group is loaded and then paged in memory, while online
            // results are paged by the server.
            List<OlMaxFile> list = rd.GetLocalData(rClass, classID);
            PageHelper<OlMaxFile> page = new PageHelper<OlMaxFile>(list, 60, pageNo);
            pageCount = page.PageCount;
            return page;
        }

        /// <summary>
        /// 获取线上文件
        /// </summary>
        /// <param name="pageCount">返回总页数</param>
        /// <param name="rClass">文件类型</param>
        /// <param name="page">页码</param>
        /// <param name="classID">目录ID</param>
        /// <returns>文件列表</returns>
        private static List<OlMaxFile> GetOlFile(out int pageCount, ResClass rClass, int page, int classID)
        {
            pageCount = 0;
            ResFileDAL rd = new ResFileDAL();
            // The server returns only the requested page of 60 items and sets pageCount. The local
            // pageCount = 0 above is needed only because of the out parameter.
            List<OlMaxFile> maxList = rd.GetOnlineData(out pageCount, page, 60, rClass, classID);

            // 获取已下载的文件列表
            List<OlMaxFile> downed = null;
            List<OlMaxFile> downing = null;
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    // Model, PTModel and HDModel share the model download state lists.
                    downed = ResDownloadStates.ModDowned;
                    downing = ResDownloadStates.ModDowning;
                    break;
                case ResClass.Material:
                    downed = ResDownloadStates.MatDowned;
                    downing = ResDownloadStates.MatDowning;
                    break;
                default:
                    break;
            }

            // 修改已下载过的模型的数据
            for (int i = 0; i < maxList.Count; i++)
            {
                // 判断正在下载中的文件ID是否与搜索到的一致
                if (downing != null && downing.Count > 0)
                {
                    // An item that is downloading replaces the server row entirely, so its live
                    // download state is shown. The continue skips the downloaded check for it.
                    OlMaxFile fobj = downing.Find(x => x.XYID == maxList[i].XYID);
                    if (fobj != null)
                    {
                        maxList[i] = fobj;
                        continue;
                    }
                }
                // 判断已下载列表是否为空
                if (downed != null && downed.Count > 0)
                {
                    // A downloaded item keeps its server data but is marked as downloaded and
                    // given the local path. When neither list applies, as for an unknown class,
                    // the row is returned unchanged.
                    OlMaxFile fobj = downed.Find(x => x.XYID == maxList[i].XYID);
                    if (fobj != null)
                    {
                        maxList[i].IsDownloaded = true;
                        maxList[i].Path = fobj.Path;
                    }
                }
            }

            return maxList;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="rStatu">资源状态</param>
        /// <param name="rClass">资源类型</param>
        /// <param name="pageCount">返回页码</param>
        /// <param name="page">页码</param>
        /// <param name="classID">目录ID</param>
        /// <returns>文件列表</returns>
        public static List<BaseFileClass> GetData(ResStatus rStatu, ResClass rClass, out int pageCount, int page, int classID)
        {
            // The AppLib branch is not paged, so pageCount stays 0 for it.
            pageCount = 0;
            List<BaseFileClass> list = new List<BaseFileClass>();
            switch (rStatu)
            {
                case ResStatus.Oline:
                    // ConvertAll with an identity lambda upcasts each item into a new list of
                    // BaseFileClass.
                    list = GetOlFile(out pageCount, rClass, page, classID).ConvertAll<BaseFileClass>(x => x);
                    break;
                case ResStatus.Local:
                    list = GetLcFile(out pageCount, rClass, page, classID).ConvertAll<BaseFileClass>(x => x);
                    break;
                case ResStatus.AppLib:
                    ResFileDAL rf = new ResFileDAL();
                    list = rf.GetMaxAppDir().ConvertAll<BaseFileClass>(x => x);
                    break;
            }
            return list;
        }

        /// <summary>
        /// 查找本地库中的文件
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <param name="keyWord">关键词</param>
        /// <returns>文件列表</returns>
        private static List<OlMaxFile> FindLcFile(ResClass rClass, string keyWord)
        {
            ResFileDAL rd = new ResFileDAL();
            return rd.SearchLcRes(rClass, keyWord);
        }

        /// <summary>
        /// 查找服务器中的文件
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <param name="keyWord">关键词</param>
        /// <returns>文件列表</returns>
        private static List<OlMaxFile> FindOlFile(ResClass rClass, string keyWord)
        {
            ResFileDAL rd = new ResFileDAL();
            return rd.OnlineSearch(rClass, keyWord);
        }

        /// <summary>
        /// 搜索本地或云中的文件
        /// </summary>
        /// <param name="rStatu">资源状态</param>
        /// <param name="rClass">资源类型</param>
        /// <param name="keyword">关键词</param>
        /// <returns>文件列表</returns>
        public static List<BaseFileClass> SearchFile(ResStatus rStatu, ResClass rClass, string keyword)
        {
            List<BaseFileClass> list = new List<BaseFileClass>();
            switch (rStatu)
            {
                case ResStatus.Oline:
                    list = FindOlFile(rClass, keyword).ConvertAll<BaseFileClass>(x => x);
                    break;
                case ResStatus.Local:
                    list = FindLcFile(rClass, keyword).ConvertAll<BaseFileClass>(x => x);
                    break;
                // Search is not offered for the app library, so this case returns the empty list.
                case ResStatus.AppLib:
                    break;
            }
            return list;
        }

        /// <summary>
        /// 生成MXS脚本
        /// </summary>
        /// <param name="fileType">文件类型</param>
        /// <param name="fileName">文件路径</param>
        /// <param name="fileVersion">文件版本</param>
        /// <returns>文件路径</returns>
        private static string CreateMXS(ResClass fileType, string fileName, int fileVersion)
        {
            string fType = string.Empty;
            switch (fileType)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    fType = "#model";
                    break;
                case ResClass.Material:
                    fType = "#material";
                    break;
                default:
                    break;
            }
            // Builds a MAXScript that returns false when EcoFile or SyviTroMergeFile are
            // undefined, which happens if the base script was not loaded first; on failure it
            // shows a box, prints an error and deletes itself.
            string mxs = string.Format("({0}\r\n{1}\r\n(", "local EcoLoadFile", "fn EcoLoadFile =");
            // Both names are checked because the base script dropped before this one must define
            // EcoFile and SyviTroMergeFile.
            mxs += "if classof EcoFile == UndefinedClass or classof SyviTroMergeFile == UndefinedClass do ";
            mxs += string.Format("({0}\r\n{1}\r\n", "return false", ")");
            // The @ prefix makes the script read backslashes in the Windows path literally.
            mxs += string.Format("eFile = EcoFile fileName:@\"{0}\" fileType:{1} version:{2}\r\n", fileName, fType, fileVersion);
            mxs += "eMerge = SyviTroMergeFile maxFile:eFile";
            mxs += string.Format("\r\n{0}\r\n{1}\r\n)\r\n", "eMerge.MergeFile()", "return true");
            mxs += string.Format("{0}\r\n{1}\r\n", "if (not EcoLoadFile()) then", "(");
            mxs += "messageBox \"加载脚本失败!请联系客服解决!\" title: \"云E库提示: \"\r\n";
            mxs += "format \"Load Script Error!\\n\");deleteFile (GetSourceFileName()))";
            // A fixed file name in the system temp folder is deleted and rewritten on every call,
            // so only the latest script exists there.
            string mxsFile = Path.Combine(Path.GetTempPath(), "sendfiletomax.ms");
            string mxsPath = AppConfig.TempDir;
            if (!Directory.Exists(mxsPath))
            {
                Directory.CreateDirectory(mxsPath);
            }
            if (File.Exists(mxsFile))
            {
                File.Delete(mxsFile);
            }
            FileStream fsWrite = File.Create(mxsFile);
            // The script is written in the GBK code page, which is the encoding used for the
            // Chinese message text inside it.
            StreamWriter mxsWrite = new StreamWriter(fsWrite, System.Text.Encoding.GetEncoding("GBK"));
            mxsWrite.WriteLine(mxs);
            mxsWrite.Flush();
            mxsWrite.Close();
            fsWrite.Close();

            return mxsFile;
        }

        /// <summary>
        /// 执行脚本向Max发送Ms文件
        /// </summary>
        /// <param name="hWnd">MaxHandle</param>
        /// <param name="type">文件类型</param>
        /// <param name="file">文件路径</param>
        /// <param name="version">模型版本</param>
        public static void PostMaxFile(IntPtr hWnd, ResClass type, string file, int version)
        {
            // The load script is written before the base script is created. The base script is
            // dropped first so that its definitions exist when the load script runs.
            string mxs = CreateMXS(type, file, version);                //创建MXS脚本
            string mxsfunctionFile = MaxForm.CreateBaseScript();        //创建MXS基础函数

            MmdDropFile df1 = new MmdDropFile(mxsfunctionFile);         //加载基础函数
            MmdDropFile df2 = new MmdDropFile(mxs);                     //加载加载脚本

            MmdDrop.DropFile(hWnd, new List<MmdDropFile> { df1 });      //Drop基础函数
            MmdDrop.DropFile(hWnd, new List<MmdDropFile> { df2 });      //DropMXS脚本
            // The form for the window is shown only after both drops have been issued.
            MaxForm.ShowForm(hWnd);                                     //显示窗口
        }
    }
}
