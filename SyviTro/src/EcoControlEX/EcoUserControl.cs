/*
 * Shows a small user header that switches between a login/register panel and a user-info panel,
 * driven by property-change notifications from UserModel. OnLoad subscribes to
 * UserModel.PropChanged, and each notification name picks which part of the UI to refresh, so the
 * control mirrors the shared UserModel state. Clicking login raises LoginBtnClicked before opening
 * a modal login dialog. Clicking the user name or its arrow opens a floating info window near the
 * cursor.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SyviTro.EcoForm;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Tool;
using Model;
using SyviTro.Properties;

namespace SyviTro
{
    /// <summary>
    /// 点击按钮回调
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void BtnClickHandle(object sender, EventArgs e);
}

namespace SyviTro.EcoControlEX
{
    public partial class EcoUserControl : DSkinUserControl
    {
        public EcoUserControl()
        {
            InitializeComponent();
        }
        private bool _Logined = false;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Subscribing here rather than in the constructor means changes made to UserModel
            // before load are not shown until a later notification arrives.
            UserModel.PropChanged += new UserModel.PropDelegate(UserModel_PropChanged);
        }
        private void UserModel_PropChanged(string propName)
        {
            switch (propName)
            {
                case "IsLogin":
                    // Logging out also resets the avatar to the default image. Logging in does not
                    // load the avatar here; that waits for a separate Figure notification.
                    Logined = UserModel.IsLogin;
                    if (!UserModel.IsLogin)
                        RefreshUserImage();
                    break;
                case "Point":
                    UserPoint = UserModel.Point;
                    break;
                case "Name":
                    // Lab_UserName autosizes and docks left, so the arrow icon docked after it
                    // moves with the text width.
                    Lab_UserName.Text = UserModel.Name;
                    break;
                case "Figure":
                    RefreshUserImage();
                    break;
                case "IsVIP":
                    RefreshVip();
                    break;
                // Property names not listed above are ignored.
                default:
                    break;
            }
        }
        /// <summary>
        /// Both labels share this MouseEnter handler. The cast requires the sender to be a
        /// DSkinLabel, and Lab_Login_MouseLeave removes the shadow again.
        /// </summary>
        private void Lab_Register_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            lab.TextEffect = TextEffects.Shadow;
        }
        private void Lab_Login_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            lab.TextEffect = TextEffects.None;
        }
        /// <summary>
        /// 点击登陆按钮
        /// </summary>
        [Category("操作")]
        [Description("点击登陆按钮")]
        public event BtnClickHandle LoginBtnClicked;
        /// <summary>
        /// Subscribers run first and synchronously. The modal dialog then blocks until it is closed
        /// and is disposed right after.
        /// </summary>
        private void Lab_Login_Click(object sender, EventArgs e)
        {
            if (LoginBtnClicked != null)
                LoginBtnClicked(sender, e);
            EcoLoginForm ecoLoginForm = new EcoLoginForm();
            ecoLoginForm.ShowDialog(base.TopLevelControl);
            ecoLoginForm.Dispose();
        }
        private void Lab_Register_Click(object sender, EventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://www.register-site.example/email_register.html");
        }
        /// <summary>
        /// 是否登陆
        /// </summary>
        private bool Logined
        {
            get { return _Logined; }
            // The two panels sit at the same location, so this setter keeps exactly one of them
            // visible.
            set
            {
                _Logined = value;
                Pal_Login.Visible = !value;
                Pal_UserInfo.Visible = value;
            }
        }
        private int _UserPoint = 0;
        public int UserPoint
        {
            get { return _UserPoint; }
            // For example, setting 120 shows "积分：120".
            set
            {
                _UserPoint = value;
                Lab_UserPoint.Text = string.Format("积分：{0}", value);
            }
        }
        /// <summary>
        /// 刷新当前用户头像信息
        /// </summary>
        private void RefreshUserImage()
        {
            if (UserModel.IsLogin)
            {
                // The avatar is loaded from the Figure URL through NetHelper.UrlToImage.
                Pic_Userimg.Image = NetHelper.UrlToImage(UserModel.Figure);
            }
            else
            {
                Pic_Userimg.Image = Resources.UserImg;
            }
        }
        private void RefreshVip()
        {
            // When logged out, the badge is left unchanged; it sits in the user-info panel, which
            // is hidden then.
            if (UserModel.IsLogin)
            {
                if (UserModel.IsVIP)
                {
                    Image vipImage;
                    // Levels 0 to 6 map to their own images. Any other value, such as 9 or -1,
                    // falls back to VIP0.
                    switch (UserModel.VipLevel)
                    {
                        case 0: vipImage = Resources.VIP0; break;
                        case 1: vipImage = Resources.VIP1; break;
                        case 2: vipImage = Resources.VIP2; break;
                        case 3: vipImage = Resources.VIP3; break;
                        case 4: vipImage = Resources.VIP4; break;
                        case 5: vipImage = Resources.VIP5; break;
                        case 6: vipImage = Resources.VIP6; break;
                        default: vipImage = Resources.VIP0; break;
                    }
                    Pic_VIP.Image = vipImage;
                }
                else
                {
                    // Users who are not VIP get no badge image.
                    Pic_VIP.Image = null;
                }
            }
        }
        /// <summary>
        /// 显示用户信息弹窗
        /// </summary>
        private void ShowUserInfo()
        {
            // The position is taken from the cursor at click time, 100 pixels to its left.
            Point point = new Point(Control.MousePosition.X - 100, Control.MousePosition.Y);
            EcoUserInfoForm userInfoForm = new EcoUserInfoForm();
            userInfoForm.Show();
            // If the form was disposed while it was being shown, positioning is skipped.
            if (userInfoForm.IsDisposed)
            {
                return;
            }
            userInfoForm.Location = point;
        }

        /// <summary>
        /// The designer also wires Ico_Arrow's click to this handler.
        /// </summary>
        private void Lab_UserName_MouseClick(object sender, DuiMouseEventArgs e)
        {
            ShowUserInfo();
        }
    }
}
