/*
 * Keeps the login state and stored credentials. Name and password live in UserDAL's config table,
 * encrypted with PassWordHelper, and turning auto login off also blanks both. Both UserLogin
 * overloads set the static UserModel.IsLogin and UserCode on status 1. On failure they show the
 * message and may open em.data as a web page. The refresh methods act only while logged in, and
 * QuitLogin resets every UserModel field that the shown code sets or reads.
 */
using System;
using DAL;
using Model;
using Tool;
using System.Diagnostics;
using System.Windows.Forms;

namespace BLL
{
    /// <summary>
    /// 用户业务类
    /// </summary>
    public class UserBLL
    {
        /// <summary>
        /// 保存登录信息
        /// </summary>
        /// <param name="uName">用户名</param>
        /// <param name="pWord">用户密码</param>
        public void SavePassWord(string uName, string pWord)
        {
            UserDAL ud = new UserDAL();
            // Name and password are stored AES-encrypted with the same key and IV that GetUserName
            // and GetUserPWord decrypt with.
            ud.SetConfig("UserName", PassWordHelper.AesStr(uName, "AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER"));
            ud.SetConfig("UserWord", PassWordHelper.AesStr(pWord, "AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER"));
        }

        /// <summary>
        /// 获取用户名
        /// </summary>
        /// <returns>用户名</returns>
        public string GetUserName()
        {
            UserDAL ud = new UserDAL();
            System.Data.DataTable dt = ud.GetConfig("UserName");
            // With no stored row, an empty string is returned without decrypting anything.
            if (dt.Rows.Count == 0)
            {
                return string.Empty;
            }
            // The Value column of the first row is decrypted with the same key and IV used to
            // encrypt it.
            return PassWordHelper.UnAesStr(dt.Rows[0]["Value"].ToString(), "AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER");
        }

        /// <summary>
        /// 获取用户密码
        /// </summary>
        /// <returns>密码</returns>
        public string GetUserPWord()
        {
            UserDAL ud = new UserDAL();
            System.Data.DataTable dt = ud.GetConfig("UserWord");
            if (dt.Rows.Count == 0)
            {
                return string.Empty;
            }
            return PassWordHelper.UnAesStr(dt.Rows[0]["Value"].ToString(), "AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER");
        }

        /// <summary>
        /// 获取自动登录状态
        /// </summary>
        /// <returns>自动登录状态</returns>
        public bool GetAutoLogin()
        {
            UserDAL ud = new UserDAL();
            System.Data.DataTable dt = ud.GetConfig("AutoLogin");
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            // SetAutoLogin writes only "1" or "0". Any other stored value that int.Parse cannot
            // read throws here, and any nonzero number means true.
            if (int.Parse(dt.Rows[0]["Value"].ToString()) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置自动登录状态
        /// </summary>
        /// <param name="value">值</param>
        public void SetAutoLogin(bool value)
        {
            UserDAL ud = new UserDAL();
            if (value)
            {
                ud.SetConfig("AutoLogin", "1");
            }
            else
            {
                ud.SetConfig("AutoLogin", "0");
                // Turning auto login off overwrites the stored name and password with encrypted
                // empty strings. The rows remain, so the getters decrypt those rather than taking
                // their no-row path.
                SavePassWord(string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="jstr">用户帐号</param>
        /// <returns>执行结果</returns>
        public bool UserLogin(string jstr)
        {
            UserDAL ud = new UserDAL();
            // This overload sends a single account string to the DAL. The other overload sends
            // email and password separately, and both handle the result in the same way.
            EcoMessage em = ud.UserLogin(jstr);

            //登录成功
            if (em.status == 1)
            {
                UserModel.IsLogin = true;
                // The returned user code is what later calls such as GetDownloadUrl and the
                // refresh methods send to the server.
                UserModel.UserCode = em.data;
                return true;
            }
            MessageBox.Show(em.info, "登陆失败");
            // On failure em.data may carry an address. OpenWebPage opens it only when it is an
            // absolute http or https URL.
            OpenWebPage(em.data);
            return false;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="email">用户邮箱</param>
        /// <param name="password">用户密码</param>
        /// <returns>执行结果</returns>
        public bool UserLogin(string email, string password)
        {
            UserDAL ud = new UserDAL();
            EcoMessage em = ud.UserLogin(email, password);

            //登录成功
            if (em.status == 1)
            {
                UserModel.IsLogin = true;
                UserModel.UserCode = em.data;
                return true;
            }
            MessageBox.Show(em.info, "登陆失败");
            OpenWebPage(em.data);
            return false;
        }

        /// <summary>
        /// 刷新用户信息
        /// </summary>
        /// <returns>执行结果</returns>
        public bool RefreshUserInfo()
        {
            if (UserModel.IsLogin)
            {
                UserDAL ud = new UserDAL();
                // Only the status of the response is checked here, and a failure shows the
                // server's message.
                EcoMessage em = ud.GetUserInfo(UserModel.UserCode);
                if (em.status == 1)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(em.info, "登录消息");
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 刷新用户积分
        /// </summary>
        /// <returns>执行结果</returns>
        public bool RefreshUserPoint()
        {
            if (UserModel.IsLogin)
            {
                UserDAL ud = new UserDAL();
                EcoMessage em = ud.GetUserPoint(UserModel.UserCode);
                if (em.status == 1)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(em.info, "登录消息");
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 在浏览器中打开网页地址
        /// </summary>
        /// <param name="address">网页地址</param>
        private static void OpenWebPage(string address)
        {
            Uri uri;
            // TryCreate returns false for null, relative or malformed input, and other schemes are
            // rejected, so in those cases nothing is opened.
            if (Uri.TryCreate(address, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                NetHelper.OpenUrl(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void QuitLogin()
        {
            UserModel.IsLogin = false;
            UserModel.UserCode = string.Empty;
            UserModel.Figure = string.Empty;
            UserModel.Name = string.Empty;
            UserModel.VipLevel = 0;
            UserModel.UserID = 0;
            UserModel.Point = 0;
            // The lists are cleared in place rather than replaced, so any code holding references
            // to them sees them empty.
            UserModel.Download.Clear();
            UserModel.Favorite.Clear();
        }
    }
}
