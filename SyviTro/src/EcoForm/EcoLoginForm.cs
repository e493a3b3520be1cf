/*
 * A borderless sign-in window with two paths: e-mail and password through Btn_Login, or QQ sign-in
 * in an embedded browser whose page text is passed to UserBLL.UserLogin. Load gives the outer
 * panel a blurred shadow image and fills in the saved name, password and auto-login flag from
 * UserBLL. On success, either path refreshes user info and points, then closes the form.
 * FormClosed disposes the QQ host if it still exists and sets the dialog result from
 * Model.UserModel.IsLogin. The two labels switch between the panels by toggling Host_QQLogin's
 * visibility.
 */
using BLL;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SyviTro.EcoForm
{
    public partial class EcoLoginForm : EcoBaseForm
    {
        /// <summary>
        /// Static, so it outlives this form and is seen by every later instance. It is set only on
        /// the QQ path and read in Load.
        /// </summary>
        private static bool _Logined;
        /// <summary>
        /// Pal_MailLogin and Host_QQLogin share the same bounds, (3,51) and 384x277, inside
        /// dSkinPanel2; only Host_QQLogin's visibility is switched.
        /// </summary>
        private DSkinPanel dSkinPanel1;
        private DSkinPanel dSkinPanel2;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinPanel Pal_MailLogin;
        private DSkinBaseControl dSkinBaseControl1;
        private DSkinTextBox Txt_Email;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkinTextBox Txt_Password;
        private DSkinBaseControl dSkinBaseControl2;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox2;
        private DSkinButton Btn_Login;
        private DSkinLabel Lab_QQLogin;
        private DSkin.DirectUI.DuiIcon duiIcon1;
        private DSkinBaseControl dSkinBaseControl3;
        private DSkinLabel Lab_Register;
        private DSkinLabel Lab_FindPasswd;
        private DSkinCheckBox Chk_AutoLogin;
        private DSkinButton Btn_CloseBox;
        private ControlHost Host_QQLogin;
        /// <summary>
        /// The browser is 825x902, far larger than its 384x277 host. Load and Navigating move it
        /// between two negative offsets, which changes the part of the page that lies inside the
        /// host.
        /// </summary>
        private System.Windows.Forms.WebBrowser webQQLodin;
        private DSkinLabel Lab_EmailLogin;
        private DSkinBaseControl dSkinBaseControl4;
        private DSkin.DirectUI.DuiIcon duiIcon2;
        /// <summary>
        /// Dispose releases this only when it is non-null; nothing here assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EcoLoginForm()
        {
            // Hooks every handler below except webQQLodin_DocumentCompleted, which Navigating
            // attaches later.
            InitializeComponent();
        }

        /// <summary>
        /// 生成阴影图片
        /// </summary>
        /// <param name="shadowWidth">阴影宽度</param>
        /// <param name="shadowColor">阴影颜色</param>
        /// <param name="backColor">图片背景颜色</param>
        /// <returns></returns>
        private Bitmap ShadowImage(int shadowWidth, Color shadowColor, Color backColor)
        {
            // The bitmap that GaussianBlur returns is not disposed here; Load assigns it as the
            // panel background.
            Bitmap bitmapImage = null;
            // Image size for the nine-grid shadow. For shadowWidth 5: 5*2+16 = 26 px square, with
            // the 16 px rectangle at 5..21, leaving a 5 px edge on every side.
            int width = shadowWidth * 2 + 16;               //生成图片的宽度、高度
            int rectWidth = 16;                             //阴影矩形宽度、高度
            using (Bitmap sourceImage = new Bitmap(width, width))
            {
                using (Graphics graph = Graphics.FromImage(sourceImage))
                {
                    // The same square path serves twice: it is filled before the blur, and used as
                    // the clip after it.
                    using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(shadowWidth, shadowWidth, rectWidth, rectWidth), 0, RoundStyle.None, true))
                    {
                        using (SolidBrush brush = new SolidBrush(shadowColor))
                        {
                            graph.SmoothingMode = SmoothingMode.AntiAlias;
                            graph.FillPath(brush, path);
                            // The 2 px pen is centred on the path, so the shape grows 1 px past
                            // the filled square before blurring.
                            using (Pen pen = new Pen(brush, 2))
                            {
                                graph.DrawPath(pen, path);
                            }
                        }

                        // A blur radius of shadowWidth spreads the colour into the margin, so a 5
                        // px edge fades across its 5 px.
                        bitmapImage = ImageEffects.GaussianBlur(sourceImage, shadowWidth);

                        using (Graphics graph2 = Graphics.FromImage(bitmapImage))
                        {
                            // Clearing inside the clip wipes the blurred centre to backColor. With
                            // Color.Transparent from Load, only the soft ring outside the square
                            // is left.
                            graph2.SetClip(path);
                            graph2.Clear(backColor);
                        }
                    }
                }
            }
            return bitmapImage;
        }

        private void EcoLoginForm_Load(object sender, EventArgs e)
        {
            //阴影
            dSkinPanel1.BackgroundImage = ShadowImage(5, Color.FromArgb(100, 31, 34, 45), Color.Transparent);
            dSkinPanel1.SudokuDrawBackImage = true;
            // The 10 px nine-grid border keeps the blurred corners from stretching when the 26 px
            // image is scaled to the panel.
            dSkinPanel1.SudokuPartitionWidth = new Padding(10);

            // After a QQ navigation has set _Logined, the browser opens at (-236,-60) instead of
            // the designer's (-95,-160).
            if (_Logined)
            {
                this.webQQLodin.Location = new Point(-236, -60);
            }

            BLL.UserBLL userBll = new BLL.UserBLL();
            this.Txt_Email.Text = userBll.GetUserName();
            this.Txt_Password.Text = userBll.GetUserPWord();
            bool autoLogin = userBll.GetAutoLogin();
            // Setting Checked raises CheckedChanged, which writes the flag back through
            // SetAutoLogin. The comparison skips that when the value already matches.
            if (Chk_AutoLogin.Checked != autoLogin)
            {
                Chk_AutoLogin.Checked = autoLogin;
            }
        }

        private void dSkinPictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Bound to MouseDown on both the logo and the inner white panel, so either one drags
            // the borderless window.
            NativeMethods.MouseToMoveControl(this.Handle);
        }

        private void Btn_CloseBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Lab_Register_Click(object sender, EventArgs e)
        {
            // The form stays open while the page opens through Tool.NetHelper.
            Tool.NetHelper.OpenUrl("http://www.cloudportal.example/email_register.html");
        }

        private void Lab_FindPasswd_Click(object sender, EventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://www.cloudportal.example/findPasswdConfirmEmail.html");
        }

        private void webQQLodin_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // This is an exact string match. The designer's start address carries a query string,
            // so it matches only a navigation to the bare authorize address.
            if (e.Url.ToString() == "https://graph.qq.com/oauth2.0/authorize")
            {
                _Logined = true;
                // Attached once, however often the authorize page is reached.
                this.webQQLodin.DocumentCompleted -= webQQLodin_DocumentCompleted;
                this.webQQLodin.DocumentCompleted += webQQLodin_DocumentCompleted;
                // The browser stays hidden while DocumentCompleted parses the pages that load
                // next.
                this.webQQLodin.Hide();
            }
            else if (e.Url.AbsoluteUri == "javascript:Q.logout();")
            { }
            else
            {
                // Every other navigation restores the designer offset. The logout script address
                // is caught above and leaves the position unchanged.
                this.webQQLodin.Location = new Point(-95, -160);
            }
        }

        private void webQQLodin_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string url = e.Url.ToString();
            // Pages with login_jump in the address are skipped; every other completed page is
            // handed to UserLogin.
            if (url.Contains("https://graph.qq.com/oauth/login_jump"))
            {
        
            }
            else
            {
                string _HtmlStr = this.webQQLodin.DocumentText;
                BLL.UserBLL userBLL = new BLL.UserBLL();
                if (userBLL.UserLogin(_HtmlStr))
                {
                    // The host is disposed before Close, and FormClosed checks IsDisposed, so it
                    // is not disposed a second time.
                    this.Host_QQLogin.Dispose();
                    userBLL.RefreshUserInfo();
                    userBLL.RefreshUserPoint();
                    this.Close();
                }
                else
                {
                    // A failed sign-in keeps the QQ panel, so the user can try again: the browser
                    // shows again, and its pages are parsed once it reaches the authorize page anew.
                    this.webQQLodin.DocumentCompleted -= webQQLodin_DocumentCompleted;
                    this.webQQLodin.Show();
                }
            }
        }

        private void Btn_Login_Click(object sender, EventArgs e)
        {
            BLL.UserBLL userBLL = new BLL.UserBLL();
            // On failure nothing happens: the form stays open and no message is shown.
            if (userBLL.UserLogin(this.Txt_Email.Text, this.Txt_Password.Text))
            {
                userBLL.RefreshUserInfo();
                userBLL.RefreshUserPoint();

                // Credentials are saved only after a successful login, and only when the box is
                // ticked.
                if (Chk_AutoLogin.Checked)
                {
                    userBLL.SavePassWord(this.Txt_Email.Text, this.Txt_Password.Text);
                }
                this.Close();
            }
        }

        private void EcoLoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!this.Host_QQLogin.IsDisposed)
            {
                this.Host_QQLogin.Dispose();
            }

            // The caller reads this result after ShowDialog. Yes only when signed in (by e-mail or
            // QQ); reaching QQ's authorize page alone is no sign-in.
            if (Model.UserModel.IsLogin)
            {
                this.DialogResult = DialogResult.Yes;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
        }

        private void Lab_QQLogin_Click(object sender, EventArgs e)
        {
            // Lab_EmailLogin sits inside Host_QQLogin, so it appears and disappears with the host.
            this.Lab_QQLogin.Visible = false;
            this.Host_QQLogin.Visible = true;
        }

        private void Lab_EmailLogin_Click(object sender, EventArgs e)
        {
            this.Lab_QQLogin.Visible = true;
            this.Host_QQLogin.Visible = false;
        }

        private void Chk_AutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            BLL.UserBLL userBLL = new BLL.UserBLL();
            // The flag is stored on every change, including the one Load makes, before any login
            // has happened.
            userBLL.SetAutoLogin(this.Chk_AutoLogin.Checked);
        }
    }
}
