/*
 * Prepares the client at launch and gates remote calls on a connectivity check. StartupSetting
 * fills the shared AppConfig fields (token, resource path, data file, temp folder) first, because
 * the database steps, CreateDefaultGroup and OpenEco all read them. It then creates or migrates
 * the local database file, builds its tables, and seeds a default model group tree when the local
 * model tree is empty. Finally it starts the remote session and copies the online group tree into
 * the local database. IsConnAPI is the common gate: OpenEco, CheckUpdata and
 * ResTypeBLL.SaveOLGroup go on only when it reports status 1. The resource path is persisted
 * through AppConfigDAL's SetRegValue and GetRegValue pair.
 */
using System;
using DAL;
using Model;
using Model.EcoEnum;
using Tool;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace BLL
{
    /// <summary>
    /// 程序配置业务类
    /// </summary>
    public class AppConfigBLL
    {
        /// <summary>
        /// 程序启动项配置
        /// </summary>
        /// <param name="AppPath">程序启动目录</param>
        public void StartupSetting(string AppPath)
        {
            // The MAC address serves as the client token; OpenEco later passes it, together with
            // AppConfig.Version, to StartEco.
            AppConfig.Token = NetHelper.GetMacAddress();         //客户端mac地址
            // The stored resource path is read back here. Its folder is created below only when
            // the value is not null, so an unset path leaves ResourcePath unconfigured.
            AppConfig.ResourcePath = GetResourcePath();         //配置资源目录

            //创建数据存放目录
            string dataDir = Path.Combine(AppPath, "Data");

            // The Data folder must exist before CreateDBFile writes data.db inside it.
            if (!Directory.Exists(dataDir))
            {
                Directory.CreateDirectory(dataDir);
            }

            //如果资源目录已经配置 
            if (AppConfig.ResourcePath != null)
            {
                if (!Directory.Exists(AppConfig.ResourcePath))
                {
                    Directory.CreateDirectory(AppConfig.ResourcePath);
                }
            }

            // DataPath has to be set before CreateDefaultGroup runs, because that method returns
            // early when no file exists at DataPath.
            AppConfig.DataPath = Path.Combine(dataDir, "data.db");      //配置数据存放目录
            AppConfig.TempDir = Path.Combine(AppPath, "temp");          //临时文件目录


            // A missing database file is created here, while an existing one goes through
            // DeleteOldTable. Both paths then reach CreateAllTable.
            if (!File.Exists(AppConfig.DataPath))
            {
                //配置数据库
                CreateDBFile(AppConfig.DataPath);
            }
            else
            {
                //删除SQL数据库旧表
                DeleteOldTable(AppConfig.DataPath);
            }

            //初始化Tabe
            AppConfigDAL acd = new AppConfigDAL();
            // Runs for both new and existing database files, so either kind gets the full table
            // set before any group rows are written.
            acd.CreateAllTable(AppConfig.DataPath);

            //创建本地库的默认分类节点
            CreateDefaultGroup();

            //打开链接
            OpenEco();

            //保存目录节点至SQL数据库
            ResTypeBLL.SaveOLGroup();
        }

        /// <summary>
        /// Runs only on an existing database. It drops the OLModelGroup table when present and then
        /// creates the LocalFile table, all before CreateAllTable is called.
        /// </summary>
        private void DeleteOldTable(string dbPath)
        {
            AppConfigDAL ac = new AppConfigDAL();
            //3.5版本 修改本地库记录表
            if (ac.DoesTableExist(dbPath, "OLModelGroup"))
            {
                ac.DeleteTable(dbPath, "OLModelGroup");
            }
            //创建新的本地库记录表
            ac.CreateTable(TableType.LocalFile, dbPath);
        }

        private void CreateDefaultGroup()
        {
            if (!File.Exists(AppConfig.DataPath))
            {
                return;
            }

            // Seeding happens only when the local model tree has no groups. Any group the user
            // already has suppresses it, so restarts do not add duplicates.
            if (ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Model).Count == 0)
            {
                // Each inner array is one root name followed by its children. Index 0 becomes a
                // top-level Node, and the rest become SubNodes under the id it returns. The three
                // arrays give 3 roots with 3, 3 and 4 children, 10 sub-groups in all.
                string[][] arrs = new string[][] 
                { 
                    new string[]{"家具组合","桌椅","背景墙","沙发"},
                    new string[]{"植物","树","灌木","花草"},
                    new string[]{"灯具","吸顶灯","吊灯","射灯","台灯"}
                };

                foreach (string[] arr in arrs)
                {
                    int id = ResTypeBLL.CreateGroup(NodeType.Node, ResClass.Model, 0, arr[0]);

                    // Starts at 1 because arr[0] is the root name already created above.
                    for (int i = 1; i < arr.Length; i++)
                    {
                        ResTypeBLL.CreateGroup(NodeType.SubNode, ResClass.Model, id, arr[i]);
                    }
                }
            }
        }

        private void CreateDBFile(string dbFile)
        {
            SQLiteHelper sl = new SQLiteHelper();
            sl.CreateDBFile(dbFile);
        }

        /// <summary>
        /// 设置资源路径
        /// </summary>
        /// <param name="resPath"></param>
        public void SetResourcePath(string resPath)
        {
            AppConfigDAL acd = new AppConfigDAL();
            acd.SetRegValue("resourcePath", resPath);
        }

        /// <summary>
        /// 获取资源路径
        /// </summary>
        /// <returns></returns>
        public string GetResourcePath()
        {
            AppConfigDAL acd = new AppConfigDAL();
            return acd.GetRegValue("resourcePath");
        }

        /// <summary>
        /// Returns false only for a null or whitespace path. Otherwise a missing folder is created,
        /// so true means the folder exists after the call.
        /// </summary>
        public static bool ResPathExists()
        {
            if (string.IsNullOrWhiteSpace(AppConfig.ResourcePath))
            {
                return false;
            }
            if (Directory.Exists(AppConfig.ResourcePath))
            {
                return true;
            }
            else
            {
                Directory.CreateDirectory(AppConfig.ResourcePath);
                return true;
            }
        }

        /// <summary>
        /// 启动云E库
        /// </summary>
        private void OpenEco()
        {
            // Status 1 means both the internet check and the server check passed. On any other
            // status the session is not started and the user sees em.info.
            EcoMessage em = AppConfigBLL.IsConnAPI();
            if (em.status != 1)
            {
                MessageBox.Show(em.info, "链接错误");
                return;
            }
            AppConfigDAL acd = new AppConfigDAL();
            acd.StartEco(AppConfig.Version, AppConfig.Token);
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        public void CheckUpdata(bool disPlay = false)
        {
            // When disPlay is false, a connection failure and an up-to-date result are both
            // silent, and only an available update shows a dialog.
            EcoMessage em = AppConfigBLL.IsConnAPI();
            if (em.status != 1)
            {
                if (disPlay)
                {
                    System.Windows.Forms.MessageBox.Show(em.info, "链接错误");
                    return;
                }
                return;
            }

            AppConfigDAL acd = new AppConfigDAL();
            UpdataModel upd = acd.IsUpdate(AppConfig.Version);
            // If an update exists but the updater executable is missing next to the program, the
            // user is told, a download page is opened, and the program keeps running.
            if (upd.IsUpdata)
            {
                string upFile = Path.Combine(Application.StartupPath, "SyviTroUpdate.exe");
                if (!File.Exists(upFile))
                {
                    System.Windows.Forms.MessageBox.Show("更新程序丢失，请到官网下载最新版本！");
                    NetHelper.OpenUrl("http://www.vendor.example/zt/syvitro.html");
                    return;
                }
                // The dialog text lists the new version, its release date and the change notes,
                // each taken from the UpdataModel returned by IsUpdate.
                string mss = string.Format("版本号:{0}\r\n发布日期:{1}\r\n更新内容:\r\n{2}",
                    upd.NewVersion, upd.Date, upd.Message);

                System.Windows.Forms.MessageBox.Show(mss, "云E库检查更新");
                // The message box is modal, so the updater starts only after the user closes it,
                // and the exit calls follow at once.
                System.Diagnostics.Process.Start(upFile);
                // Exits so the updater can replace the running program's files. Application.Exit
                // closes the forms; the process is then ended, as under Mono Application.Exit
                // called from a dialog leaves the main message loop running.
                System.Windows.Forms.Application.Exit();
                System.Environment.Exit(0);
            }
            else
            {
                if (disPlay)
                {
                    System.Windows.Forms.MessageBox.Show("当前已是最新版本！", "云E库检查更新");
                }
            }
        }

        /// <summary>
        /// 链接API
        /// </summary>
        /// <returns>API信息</returns>
        public static EcoMessage IsConnAPI()
        {
            EcoMessage em = new EcoMessage();

            // The two checks run in order: general connectivity first, then the remote server.
            // Each failure returns status 0 with its own message.
            if (!NetHelper.IsConnectedInternet())
            {
                em.status = 0;
                em.info = "请检查网络设置！";
                return em;
            }
            if (!NetHelper.isConn())
            {
                em.status = 0;
                em.info = "无法连接至远程服务器！\r\n请稍后再试，或检查网络设置。";
                return em;
            }

            em.status = 1;
            em.info = "链接通畅~";
            return em;
        }

        /// <summary>
        /// 意见反馈
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">反馈问题</param>
        /// <returns>结果说明</returns>
        public bool FeedBack(string title, string content)
        {
            AppConfigDAL ac = new AppConfigDAL();
            // A message box is shown in both outcomes, and the DAL's result is returned unchanged.
            if (ac.Feedback(title, content))
            {
                MessageBox.Show("问题已经提交,感谢您的帮助!", "提交成功");
                return true;
            }
            MessageBox.Show("Sorry...问题提交失败!", "提交失败");
            return false;
        }
    }
}
