using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLL;
using Model;
using SyviTro.EcoControlEX;
using SyviTro.EcoForm;
using Xunit;

namespace SyviTro.Tests
{
    /// <summary>
    /// The user popup and the web links, clicked through the controls' own mouse handling (needs a display);
    /// pages open through the browser stand-in, which tests/run.sh puts first on PATH.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Looks the handler up by name among non-public instance methods and calls it with the one
        /// event argument; a wrong name makes GetMethod return null, so Invoke throws
        /// NullReferenceException.
        /// </summary>
        private static void Raise(object control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The addresses that the browser stand-in is asked to open while the clicks run, sorted (each opens in a
        /// process of its own).
        /// </summary>
        private static string[] Opened(int count, Action clicks)
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            clicks();
            // Polls at most 50 times, 100 ms apart, about five seconds in all; if fewer than count
            // lines arrive it returns what it has, and the caller's equality check then fails.
            for (int i = 0; i < 50 && File.ReadAllLines(log).Length < count; i++)
            {
                Thread.Sleep(100);
            }
            // Sorted because each address opens in its own process and may be logged in any order;
            // the expected arrays in both tests are written in this sorted order.
            string[] opened = File.ReadAllLines(log).OrderBy(s => s).ToArray();
            File.Delete(log);
            return opened;
        }

        [Fact]
        public void UserPopup_ShowsTheRefreshedFreeDownloadLimitAndCount_OpensTheAccountPages_ClosesOnDeactivate()
        {
            UserBLL user = new UserBLL();
            Assert.True(user.UserLogin("vip@modelhub.example", "vip123"));
            // Both counters are set to -1 after the login, so the 47 and 50 asserted below cannot
            // be left over from it.
            UserModel.DownloadNumber = UserModel.DownloadCount = -1;
            EcoUserInfoForm popup = new EcoUserInfoForm();
            popup.Show();
            Assert.Equal(47, popup.Limit);
            Assert.Equal(50, popup.Count);
            // The popup's Count follows UserModel.DownloadCount after Show: changing the model
            // alone changes what it reports.
            UserModel.DownloadCount = 4;
            Assert.Equal(4, popup.Count);

            Control menu = popup.Controls.Find("dSkinBaseControl2", true).Single();
            Assert.Equal(new[] { "accountedit", "member", "recharge" }.Select(p => "http://www.portal.example/uzone/" + p + ".html"),
                Opened(3, () =>
                {
                    // Three left clicks at x = 100, 35 pixels apart down the menu control, one for
                    // each expected page.
                    foreach (int y in new[] { 17, 52, 87 })
                    {
                        Raise(menu, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, y, 0));
                    }
                }));

            Raise(popup, "OnDeactivate", EventArgs.Empty);
            Assert.True(popup.IsDisposed);
            user.QuitLogin();
        }

        [Fact]
        public void WebLinks_RegisterFindPasswordQQContactAndHelp_OpenThroughTheBrowser()
        {
            using (EcoLoginForm login = new EcoLoginForm())
            using (EcoStateControl states = new EcoStateControl())
            using (EcoSettingsForm settings = new EcoSettingsForm())
            {
                Assert.Equal(new[] {
                    "http://wpa.qq.com/msgrd?v=3&uin=123456789&site=qq&menu=yes",
                    "http://www.cloudportal.example/email_register.html",
                    "http://www.cloudportal.example/findPasswdConfirmEmail.html",
                    "http://www.studio.example/zt/syvitro.html" },
                    Opened(4, () =>
                    {
                        foreach (Control c in new[] { login.Controls.Find("Lab_Register", true)[0], login.Controls.Find("Lab_FindPasswd", true)[0],
                            states.Controls.Find("Btn_QQ", true)[0], settings.Controls.Find("dSkinButton1", true)[0] })
                        {
                            Raise(c, "OnClick", EventArgs.Empty);
                        }
                    }));
            }
        }
    }
}
