/*
 * Static helpers that gate actions on login state and on the resource library path, each showing a
 * modal form when its check fails. CheckLogin returns at once for a logged-in user and otherwise
 * shows the login form, optionally asking first. SetResPath lets the user pick a folder and stores
 * it both in AppConfig and through AppConfigBLL. ResPathExists opens the settings form when the
 * path is missing.
 */
using DSkin.Forms;
using SyviTro.EcoForm;
using Model;
using System.Windows.Forms;
using Tool;

namespace SyviTro.EcoTemplate
{
    public static class CheckStates
    {
        /// <summary>
        /// 检查是否登陆
        /// </summary>
        public static bool CheckLogin(bool display = false)
        {
            if (UserModel.IsLogin)
                return true;

            // When display is false no question is asked and the login form opens directly.
            if (display)
            {
                DialogResult dres = DSkinMessageBox.Show("尚未登陆，是否现在登陆？", "云E库提示", MessageBoxButtons.YesNo);
                if (dres != DialogResult.Yes)
                    return false;
            }
            Form lgForm = new EcoLoginForm();
            var res = lgForm.ShowDialog();
            lgForm.Dispose();
            // Only DialogResult.Yes from the login form counts as a successful login; OK or Cancel
            // return false.
            if (res != DialogResult.Yes)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置资源库路径
        /// </summary>
        /// <returns>当前资源库路径</returns>
        public static string SetResPath()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult dr = fbd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Only a drive root such as C:\ or / ends with a separator in SelectedPath, so
                // roots are rejected.
                if (fbd.SelectedPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                {
                    DSkinMessageBox.Show("请勿将资源库目录设置在硬盘根目录！", "云E库提示");
                    return null;
                }
                // The path is stored only when it differs from the current one, so choosing the
                // same folder again writes nothing.
                if (Tool.AppConfig.ResourcePath != fbd.SelectedPath)
                {
                    Tool.AppConfig.ResourcePath = fbd.SelectedPath;
                    BLL.AppConfigBLL appBLL = new BLL.AppConfigBLL();
                    appBLL.SetResourcePath(fbd.SelectedPath);
                }
            }
            // After Cancel the current path comes back unchanged; only a rejected root returns
            // null.
            return Tool.AppConfig.ResourcePath;
        }

        /// <summary>
        /// 检查路径是否存在
        /// </summary>
        public static bool ResPathExists(bool display = false)
        {
            if (!BLL.AppConfigBLL.ResPathExists())
            {
                if (display)
                    DSkinMessageBox.Show("请先设置资源库路径！", "云E库提示");
                // The settings form opens whether or not a message was shown, and false comes back
                // even if the user sets a path there, so callers must check again.
                EcoSettingsForm form = new EcoSettingsForm();
                form.ShowDialog();
                form.Dispose();
                return false;
            }
            return true;
        }

    }
}
