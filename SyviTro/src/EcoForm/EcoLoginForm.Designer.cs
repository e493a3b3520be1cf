using DSkin.Common;
using DSkin.Forms;

namespace SyviTro.EcoForm
{
    partial class EcoLoginForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoLoginForm));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.Btn_CloseBox = new DSkin.Controls.DSkinButton();
            this.Pal_MailLogin = new DSkin.Controls.DSkinPanel();
            this.Chk_AutoLogin = new DSkin.Controls.DSkinCheckBox();
            this.Lab_FindPasswd = new DSkin.Controls.DSkinLabel();
            this.Lab_Register = new DSkin.Controls.DSkinLabel();
            this.Lab_QQLogin = new DSkin.Controls.DSkinLabel();
            this.duiIcon2 = new DSkin.DirectUI.DuiIcon();
            this.Btn_Login = new DSkin.Controls.DSkinButton();
            this.Txt_Password = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.Txt_Email = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.Host_QQLogin = new DSkin.Controls.ControlHost();
            this.Lab_EmailLogin = new DSkin.Controls.DSkinLabel();
            this.duiIcon1 = new DSkin.DirectUI.DuiIcon();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.webQQLodin = new System.Windows.Forms.WebBrowser();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.Pal_MailLogin.SuspendLayout();
            this.Host_QQLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::SyviTro.Properties.Resources.EcoLogo;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.EcoLogo};
            this.dSkinPictureBox1.Interval = 40;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(175, 1);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(50, 60);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.dSkinPictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dSkinPictureBox1_MouseDown);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 14);
            this.dSkinPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(400, 341);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Controls.Add(this.Btn_CloseBox);
            this.dSkinPanel2.Controls.Add(this.Pal_MailLogin);
            this.dSkinPanel2.Controls.Add(this.Host_QQLogin);
            this.dSkinPanel2.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel2.Margin = new System.Windows.Forms.Padding(5);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(390, 331);
            this.dSkinPanel2.TabIndex = 0;
            this.dSkinPanel2.Text = "dSkinPanel2";
            this.dSkinPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dSkinPictureBox1_MouseDown);
            // 
            // Btn_CloseBox
            // 
            this.Btn_CloseBox.AdaptImage = true;
            this.Btn_CloseBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_CloseBox.BaseColor = System.Drawing.Color.Transparent;
            this.Btn_CloseBox.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_CloseBox.ButtonBorderWidth = 1;
            this.Btn_CloseBox.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_CloseBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Btn_CloseBox.HoverImage = null;
            this.Btn_CloseBox.Image = global::SyviTro.Properties.Resources.CloseBox;
            this.Btn_CloseBox.IsPureColor = true;
            this.Btn_CloseBox.Location = new System.Drawing.Point(360, -1);
            this.Btn_CloseBox.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_CloseBox.Name = "Btn_CloseBox";
            this.Btn_CloseBox.NormalImage = null;
            this.Btn_CloseBox.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Btn_CloseBox.PressedImage = null;
            this.Btn_CloseBox.Radius = 0;
            this.Btn_CloseBox.ShowButtonBorder = false;
            this.Btn_CloseBox.Size = new System.Drawing.Size(30, 30);
            this.Btn_CloseBox.TabIndex = 1;
            this.Btn_CloseBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_CloseBox.TextPadding = 0;
            this.Btn_CloseBox.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_CloseBox.Click += new System.EventHandler(this.Btn_CloseBox_Click);
            // 
            // Pal_MailLogin
            // 
            this.Pal_MailLogin.BackColor = System.Drawing.Color.Transparent;
            this.Pal_MailLogin.Controls.Add(this.Chk_AutoLogin);
            this.Pal_MailLogin.Controls.Add(this.Lab_FindPasswd);
            this.Pal_MailLogin.Controls.Add(this.Lab_Register);
            this.Pal_MailLogin.Controls.Add(this.Lab_QQLogin);
            this.Pal_MailLogin.Controls.Add(this.Btn_Login);
            this.Pal_MailLogin.Controls.Add(this.Txt_Password);
            this.Pal_MailLogin.Controls.Add(this.dSkinBaseControl2);
            this.Pal_MailLogin.Controls.Add(this.Txt_Email);
            this.Pal_MailLogin.Controls.Add(this.dSkinBaseControl1);
            this.Pal_MailLogin.Controls.Add(this.dSkinBaseControl3);
            this.Pal_MailLogin.Location = new System.Drawing.Point(3, 51);
            this.Pal_MailLogin.Name = "Pal_MailLogin";
            this.Pal_MailLogin.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_MailLogin.RightBottom")));
            this.Pal_MailLogin.Size = new System.Drawing.Size(384, 277);
            this.Pal_MailLogin.TabIndex = 0;
            this.Pal_MailLogin.Text = "dSkinPanel3";
            // 
            // Chk_AutoLogin
            // 
            this.Chk_AutoLogin.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Chk_AutoLogin.Checked = false;
            this.Chk_AutoLogin.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Chk_AutoLogin.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.Chk_AutoLogin.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.Chk_AutoLogin.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.Chk_AutoLogin.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.Chk_AutoLogin.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.Chk_AutoLogin.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Chk_AutoLogin.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.Chk_AutoLogin.CheckRectWidth = 14;
            this.Chk_AutoLogin.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.Chk_AutoLogin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Chk_AutoLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Chk_AutoLogin.InnerPaddingWidth = 2;
            this.Chk_AutoLogin.InnerRectInflate = 3;
            this.Chk_AutoLogin.Location = new System.Drawing.Point(265, 118);
            this.Chk_AutoLogin.Name = "Chk_AutoLogin";
            this.Chk_AutoLogin.Size = new System.Drawing.Size(75, 21);
            this.Chk_AutoLogin.SpaceBetweenCheckMarkAndText = 3;
            this.Chk_AutoLogin.TabIndex = 43;
            this.Chk_AutoLogin.Text = "记住密码";
            this.Chk_AutoLogin.TextColorDisabled = System.Drawing.Color.Gray;
            this.Chk_AutoLogin.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Chk_AutoLogin.CheckedChanged += new System.EventHandler(this.Chk_AutoLogin_CheckedChanged);
            // 
            // Lab_FindPasswd
            // 
            this.Lab_FindPasswd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_FindPasswd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_FindPasswd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Lab_FindPasswd.Location = new System.Drawing.Point(286, 199);
            this.Lab_FindPasswd.Name = "Lab_FindPasswd";
            this.Lab_FindPasswd.Size = new System.Drawing.Size(54, 18);
            this.Lab_FindPasswd.TabIndex = 42;
            this.Lab_FindPasswd.Text = "找回密码";
            this.Lab_FindPasswd.Click += new System.EventHandler(this.Lab_FindPasswd_Click);
            // 
            // Lab_Register
            // 
            this.Lab_Register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Register.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Register.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Lab_Register.Location = new System.Drawing.Point(42, 199);
            this.Lab_Register.Name = "Lab_Register";
            this.Lab_Register.Size = new System.Drawing.Size(54, 18);
            this.Lab_Register.TabIndex = 41;
            this.Lab_Register.Text = "注册账号";
            this.Lab_Register.Click += new System.EventHandler(this.Lab_Register_Click);
            // 
            // Lab_QQLogin
            // 
            this.Lab_QQLogin.AutoSize = false;
            this.Lab_QQLogin.BackColor = System.Drawing.Color.White;
            this.Lab_QQLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_QQLogin.DUIControls.Add(this.duiIcon2);
            this.Lab_QQLogin.EffectColor = System.Drawing.Color.LightSeaGreen;
            this.Lab_QQLogin.EffectValue = 4;
            this.Lab_QQLogin.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lab_QQLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Lab_QQLogin.Location = new System.Drawing.Point(147, 241);
            this.Lab_QQLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Lab_QQLogin.Name = "Lab_QQLogin";
            this.Lab_QQLogin.Size = new System.Drawing.Size(87, 20);
            this.Lab_QQLogin.TabIndex = 39;
            this.Lab_QQLogin.Text = "QQ登陆";
            this.Lab_QQLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_QQLogin.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.Lab_QQLogin.Click += new System.EventHandler(this.Lab_QQLogin_Click);
            // 
            // duiIcon2
            // 
            this.duiIcon2.DesignModeCanResize = false;
            this.duiIcon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiIcon2.Icon = ((DSkin.Common.FontAwesomeChars)(61910));
            this.duiIcon2.Location = new System.Drawing.Point(6, 1);
            this.duiIcon2.Name = "duiIcon2";
            this.duiIcon2.Size = new System.Drawing.Size(22, 18);
            // 
            // Btn_Login
            // 
            this.Btn_Login.AdaptImage = true;
            this.Btn_Login.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Btn_Login.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_Login.ButtonBorderWidth = 1;
            this.Btn_Login.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Login.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.Btn_Login.ForeColor = System.Drawing.Color.White;
            this.Btn_Login.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Login.HoverImage = null;
            this.Btn_Login.IsPureColor = true;
            this.Btn_Login.Location = new System.Drawing.Point(32, 153);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.NormalImage = null;
            this.Btn_Login.PressColor = System.Drawing.Color.Empty;
            this.Btn_Login.PressedImage = null;
            this.Btn_Login.Radius = 38;
            this.Btn_Login.ShowButtonBorder = false;
            this.Btn_Login.Size = new System.Drawing.Size(320, 40);
            this.Btn_Login.TabIndex = 4;
            this.Btn_Login.Text = "登  陆";
            this.Btn_Login.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Login.TextPadding = 0;
            this.Btn_Login.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            // 
            // Txt_Password
            // 
            this.Txt_Password.BitmapCache = false;
            this.Txt_Password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Password.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_Password.Location = new System.Drawing.Point(93, 82);
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.PasswordChar = '●';
            this.Txt_Password.Size = new System.Drawing.Size(206, 22);
            this.Txt_Password.TabIndex = 3;
            this.Txt_Password.TransparencyKey = System.Drawing.Color.Empty;
            this.Txt_Password.WaterFont = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_Password.WaterText = "请输入密码";
            this.Txt_Password.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dSkinBaseControl2.DuiBackgroundRender.Radius = 38;
            this.dSkinBaseControl2.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl2.DUIControls.Add(this.duiPictureBox1);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(32, 72);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(320, 40);
            this.dSkinBaseControl2.TabIndex = 2;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::SyviTro.Properties.Resources.pws;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.pws};
            this.duiPictureBox1.Location = new System.Drawing.Point(21, 9);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(19, 22);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // Txt_Email
            // 
            this.Txt_Email.BitmapCache = false;
            this.Txt_Email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Email.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_Email.Location = new System.Drawing.Point(91, 24);
            this.Txt_Email.Name = "Txt_Email";
            this.Txt_Email.Size = new System.Drawing.Size(206, 22);
            this.Txt_Email.TabIndex = 1;
            this.Txt_Email.TransparencyKey = System.Drawing.Color.Empty;
            this.Txt_Email.WaterFont = new System.Drawing.Font("微软雅黑", 11F);
            this.Txt_Email.WaterText = "请输入邮箱";
            this.Txt_Email.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 38;
            this.dSkinBaseControl1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl1.DUIControls.Add(this.duiPictureBox2);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(30, 14);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(320, 40);
            this.dSkinBaseControl1.TabIndex = 0;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Image = global::SyviTro.Properties.Resources.users;
            this.duiPictureBox2.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.users};
            this.duiPictureBox2.Location = new System.Drawing.Point(21, 9);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(19, 22);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinBaseControl3.Location = new System.Drawing.Point(32, 250);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(320, 14);
            this.dSkinBaseControl3.TabIndex = 40;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // Host_QQLogin
            // 
            this.Host_QQLogin.Controls.Add(this.Lab_EmailLogin);
            this.Host_QQLogin.Controls.Add(this.dSkinBaseControl4);
            this.Host_QQLogin.Controls.Add(this.webQQLodin);
            this.Host_QQLogin.Location = new System.Drawing.Point(3, 51);
            this.Host_QQLogin.Name = "Host_QQLogin";
            this.Host_QQLogin.Size = new System.Drawing.Size(384, 277);
            this.Host_QQLogin.TabIndex = 38;
            this.Host_QQLogin.Text = "controlHost1";
            this.Host_QQLogin.TransparencyKey = System.Drawing.Color.Empty;
            this.Host_QQLogin.Visible = false;
            // 
            // Lab_EmailLogin
            // 
            this.Lab_EmailLogin.AutoSize = false;
            this.Lab_EmailLogin.BackColor = System.Drawing.Color.White;
            this.Lab_EmailLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_EmailLogin.DUIControls.Add(this.duiIcon1);
            this.Lab_EmailLogin.EffectColor = System.Drawing.Color.LightSeaGreen;
            this.Lab_EmailLogin.EffectValue = 4;
            this.Lab_EmailLogin.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lab_EmailLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Lab_EmailLogin.Location = new System.Drawing.Point(148, 241);
            this.Lab_EmailLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Lab_EmailLogin.Name = "Lab_EmailLogin";
            this.Lab_EmailLogin.Size = new System.Drawing.Size(87, 20);
            this.Lab_EmailLogin.TabIndex = 41;
            this.Lab_EmailLogin.Text = "邮箱登陆";
            this.Lab_EmailLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_EmailLogin.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.Lab_EmailLogin.Click += new System.EventHandler(this.Lab_EmailLogin_Click);
            // 
            // duiIcon1
            // 
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.duiIcon1.Icon = ((DSkin.Common.FontAwesomeChars)(61664));
            this.duiIcon1.Location = new System.Drawing.Point(6, 1);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.Size = new System.Drawing.Size(22, 18);
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinBaseControl4.Location = new System.Drawing.Point(33, 250);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(320, 14);
            this.dSkinBaseControl4.TabIndex = 42;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // webQQLodin
            // 
            this.webQQLodin.Location = new System.Drawing.Point(-95, -160);
            this.webQQLodin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.webQQLodin.MinimumSize = new System.Drawing.Size(23, 28);
            this.webQQLodin.Name = "webQQLodin";
            this.webQQLodin.Size = new System.Drawing.Size(825, 902);
            this.webQQLodin.TabIndex = 0;
            this.webQQLodin.Url = new System.Uri("https://graph.qq.com/oauth2.0/authorize?response_type=code&client_id=YOUR_QQ_APP_ID&redirect_u" +
        "ri=http://www.cloudportal.example/Index/contentQQ&scope=get_user_info&state=/User/dmaxLogin", System.UriKind.Absolute);
            this.webQQLodin.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webQQLodin_Navigating);
            // 
            // EcoLoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.CaptionShowMode = DSkin.TextShowModes.None;
            this.ClientSize = new System.Drawing.Size(400, 355);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSkinPanel1);
            this.DrawIcon = false;
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.MaximizeBox = false;
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.MinimizeBox = false;
            this.Name = "EcoLoginForm";
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.Padding = new System.Windows.Forms.Padding(-4);
            this.ShowInTaskbar = false;
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.Text = "EcoLoginForm";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EcoLoginForm_FormClosed);
            this.Load += new System.EventHandler(this.EcoLoginForm_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.Pal_MailLogin.ResumeLayout(false);
            this.Pal_MailLogin.PerformLayout();
            this.Host_QQLogin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
