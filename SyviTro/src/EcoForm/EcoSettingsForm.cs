/*
 * Builds a fixed-size settings window with three tabs: the resource library path, version
 * information with update and help actions, and a feedback form. OnLoad fills the version, date
 * and path from AppConfig and selects the first feedback category. Typing in the feedback box
 * keeps the remaining-character label and the post button's state in step. Posting checks the text
 * and the login, sends the feedback on a pool thread, and closes the window through Invoke only if
 * the send succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Tool;
using DSkin;
using BLL;
using DSkin.Forms;
using DSkin.DirectUI;

namespace SyviTro.EcoForm
{
    /// <summary>
    /// Settings window with three tabs: common settings, about, and feedback.
    /// </summary>
    public class EcoSettingsForm : SyviTro.EcoForm.EcoBaseForm
    {
        /// <summary>
        /// Hosts the three pages. InitializeComponent docks it to fill the window and selects index
        /// 0, so the common settings page opens first.
        /// </summary>
        private DSkin.Controls.DSkinTabControl Setting;
        private DSkin.Controls.DSkinTabPage CommonSetting;
        private DSkin.Controls.DSkinTabPage AboutSyviTro;
        private DSkin.Controls.DSkinTabPage Feedback;
        private DSkin.Controls.DSkinButton btn_Post;
        private DSkin.Controls.DSkinTextBox txtFeedBackContent;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel lab_Count;
        /// <summary>
        /// Its five categories come from StringToItems in InitializeComponent. btn_Post_Click sends
        /// the selected item's text as the feedback title, so a selection must exist before
        /// posting.
        /// </summary>
        private DSkin.Controls.DSkinComboBox cobTitle;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel lab_Version;
        private DSkin.Controls.DSkinButton btn_Update;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private DSkin.Controls.DSkinLabel lab_Date;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.Controls.DSkinGroupBox dSkinGroupBox1;
        private DSkin.Controls.DSkinButton SetPath;
        private DSkin.Controls.DSkinTextBox TxtResourcePath;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinGroupBox dSkinGroupBox2;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox1;

        public EcoSettingsForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer leaves the category at -1. Selecting the first item gives the feedback
            // post a category to read.
            this.cobTitle.SelectedIndex = 0;

            // The version, date and path texts set in the designer are always replaced from
            // AppConfig when the form loads.
            this.lab_Version.Text = Tool.AppConfig.Version;
            this.lab_Date.Text = Tool.AppConfig.Date;
            this.TxtResourcePath.Text = Tool.AppConfig.ResourcePath;
        }

        private void SetPath_Click(object sender, EventArgs e)
        {
            // SetResPath's return value decides whether the path shown in the box is read again
            // from AppConfig.
            if (EcoTemplate.CheckStates.SetResPath() != null)
            {
                 // The box is read-only, so this is the only place its text changes after load. It
                 // is refreshed from AppConfig only when SetResPath returns non-null.
                 this.TxtResourcePath.Text = Tool.AppConfig.ResourcePath;
            }
        }

        /// <summary>
        /// Wired to txtFeedBackContent.TextChanged, so it runs on every edit, including clearing
        /// the box.
        /// </summary>
        private void dSkinTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The box's MaxLength (255) caps the text, so the count never goes below zero. For
            // example, 10 typed characters shows 245.
            this.lab_Count.Text = "剩余字符：" + (this.txtFeedBackContent.MaxLength - this.txtFeedBackContent.Text.Length);

            // An empty box restores the designer's starting state: disabled and gray.
            if (this.txtFeedBackContent.Text.Length == 0)
            {
                this.btn_Post.Enabled = false;
                this.btn_Post.BaseColor = Color.Gray;
            }
            else
            {
                this.btn_Post.Enabled = true;
                // Same teal as the other buttons' BaseColor, so an enabled post button matches
                // them.
                this.btn_Post.BaseColor = Color.FromArgb(0, 187, 156);
            }
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            BLL.AppConfigBLL appconfigBLL = new BLL.AppConfigBLL();
            // Runs on the UI thread. This form doesn't use any result from the check.
            appconfigBLL.CheckUpdata(true);
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://www.studio.example/zt/syvitro.html");
        }

        private void dSkinPictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btn_Post_Click(object sender, EventArgs e)
        {
            // The post button is enabled for any non-empty text, including whitespace only, so
            // whitespace is rejected again here before the login check.
            if (string.IsNullOrWhiteSpace(this.txtFeedBackContent.Text))
            {
                DSkinMessageBox.Show("反馈内容不能为空!", "提示");
                return;
            }

            // If the login check fails, posting stops and the typed text stays in the box for
            // another try.
            if (!EcoTemplate.CheckStates.CheckLogin(true)) return;

            // A new instance is created for each post and captured by the pool-thread delegate
            // below.
            BLL.AppConfigBLL appconfigBLL = new BLL.AppConfigBLL();
            // The category and text are read here, on the UI thread that owns their controls.
            string title = this.cobTitle.SelectedDuiControl.Text, content = this.txtFeedBackContent.Text;

            // The request runs on a pool thread so the window stays responsive. The form closes
            // only when FeedBack returns true; otherwise it stays open with the text intact.
            ThreadPool.QueueUserWorkItem(delegate(object t)
            {
                // Runs off the UI thread. It uses only the captured title and content strings and
                // never reads the form's controls.
                if (appconfigBLL.FeedBack(title, content))
                {
                    // Close must run on the UI thread, so it is marshalled through Invoke; a window
                    // the user has closed meanwhile has no handle left to marshal to.
                    if (this.IsHandleCreated) this.Invoke(new MethodInvoker(delegate()
                    {
                        this.Close();
                    }));
                }
            });
        }

        #region InitializeComponent
        /// <summary>
        /// Holds designer components. Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //清理所有正在使用的资源。

        protected override void Dispose(bool disposing)
        {
            // Disposes the components only on explicit disposal, then lets the base form release
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The pages and the window are suspended during setup and resumed
        /// at the end, so layout runs once. The About banner is painted by a two-colour gradient
        /// brush, rotated 45 degrees, scaled eight times and tiled with flipping. The feedback
        /// box's MaxLength of 255 matches the label's starting text of 255 remaining characters.
        /// </summary>
        private void InitializeComponent()
        {
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
            DSkin.DirectUI.Transform.ScaleTransform scaleTransform1 = new DSkin.DirectUI.Transform.ScaleTransform();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoSettingsForm));
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.Setting = new DSkin.Controls.DSkinTabControl();
            this.CommonSetting = new DSkin.Controls.DSkinTabPage();
            this.dSkinGroupBox2 = new DSkin.Controls.DSkinGroupBox();
            this.dSkinCheckBox1 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinGroupBox1 = new DSkin.Controls.DSkinGroupBox();
            this.SetPath = new DSkin.Controls.DSkinButton();
            this.TxtResourcePath = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.AboutSyviTro = new DSkin.Controls.DSkinTabPage();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.lab_Date = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.btn_Update = new DSkin.Controls.DSkinButton();
            this.lab_Version = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.Feedback = new DSkin.Controls.DSkinTabPage();
            this.cobTitle = new DSkin.Controls.DSkinComboBox();
            this.lab_Count = new DSkin.Controls.DSkinLabel();
            this.btn_Post = new DSkin.Controls.DSkinButton();
            this.txtFeedBackContent = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.Setting.SuspendLayout();
            this.CommonSetting.SuspendLayout();
            this.dSkinGroupBox2.SuspendLayout();
            this.dSkinGroupBox1.SuspendLayout();
            this.AboutSyviTro.SuspendLayout();
            this.Feedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobTitle.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(198)))), ((int)(((byte)(200)))));
            blendColor1.Position = 1F;
            blendColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(74)))), ((int)(((byte)(157)))));
            blendColor2.Position = 1F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1,
            blendColor2});
            this.dSkinLinearGradientBrush1.GammaCorrection = true;
            rotateTransform1.Angle = 45F;
            scaleTransform1.ScaleX = 8F;
            scaleTransform1.ScaleY = 8F;
            this.dSkinLinearGradientBrush1.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] {
            rotateTransform1,
            scaleTransform1});
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(54, 16);
            this.duiLabel1.Text = "产品建议";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 16);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(54, 16);
            this.duiLabel2.Text = "其他问题";
            // 
            // Setting
            // 
            this.Setting.BackColor = System.Drawing.Color.White;
            this.Setting.BackgroundImage = global::SyviTro.Properties.Resources.table_3;
            this.Setting.BitmapCache = false;
            this.Setting.Controls.Add(this.CommonSetting);
            this.Setting.Controls.Add(this.AboutSyviTro);
            this.Setting.Controls.Add(this.Feedback);
            this.Setting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Setting.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.Setting.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188)))))};
            this.Setting.IcoStateSwitch = true;
            this.Setting.ItemBackgroundImage = global::SyviTro.Properties.Resources.table_3;
            this.Setting.ItemBackgroundImageHover = global::SyviTro.Properties.Resources.table_2;
            this.Setting.ItemBackgroundImageSelected = global::SyviTro.Properties.Resources.table_1;
            this.Setting.ItemSize = new System.Drawing.Size(96, 30);
            this.Setting.Location = new System.Drawing.Point(0, 28);
            this.Setting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Setting.Name = "Setting";
            this.Setting.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))))};
            this.Setting.PageHoverTxtColor = System.Drawing.Color.DimGray;
            this.Setting.PageImagePosition = DSkin.Controls.ePageImagePosition.left;
            this.Setting.PageNormlTxtColor = System.Drawing.Color.DimGray;
            this.Setting.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188)))))};
            this.Setting.SelectedIndex = 0;
            this.Setting.Size = new System.Drawing.Size(400, 272);
            this.Setting.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Setting.TabIndex = 0;
            this.Setting.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.Setting.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.Setting.UpdownBtnBackColor = System.Drawing.Color.White;
            this.Setting.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // CommonSetting
            // 
            this.CommonSetting.BackColor = System.Drawing.Color.White;
            this.CommonSetting.Controls.Add(this.dSkinGroupBox2);
            this.CommonSetting.Controls.Add(this.dSkinGroupBox1);
            this.CommonSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommonSetting.Location = new System.Drawing.Point(0, 30);
            this.CommonSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CommonSetting.Name = "CommonSetting";
            this.CommonSetting.Size = new System.Drawing.Size(400, 242);
            this.CommonSetting.TabIndex = 0;
            this.CommonSetting.TabItemImage = null;
            this.CommonSetting.Text = "常规设置";
            // 
            // dSkinGroupBox2
            // 
            this.dSkinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dSkinGroupBox2.Controls.Add(this.dSkinCheckBox1);
            this.dSkinGroupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.dSkinGroupBox2.Location = new System.Drawing.Point(10, 123);
            this.dSkinGroupBox2.Margin = new System.Windows.Forms.Padding(10);
            this.dSkinGroupBox2.Name = "dSkinGroupBox2";
            this.dSkinGroupBox2.Radius = 0;
            this.dSkinGroupBox2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox2.RightBottom")));
            this.dSkinGroupBox2.Size = new System.Drawing.Size(380, 68);
            this.dSkinGroupBox2.TabIndex = 7;
            this.dSkinGroupBox2.Text = "启动设置";
            // 
            // dSkinCheckBox1
            // 
            this.dSkinCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinCheckBox1.Checked = true;
            this.dSkinCheckBox1.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.dSkinCheckBox1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSkinCheckBox1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSkinCheckBox1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSkinCheckBox1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSkinCheckBox1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.dSkinCheckBox1.CheckRectColor = System.Drawing.Color.Gray;
            this.dSkinCheckBox1.CheckRectColorDisabled = System.Drawing.SystemColors.GrayText;
            this.dSkinCheckBox1.CheckRectWidth = 14;
            this.dSkinCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dSkinCheckBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinCheckBox1.ForeColor = System.Drawing.Color.Black;
            this.dSkinCheckBox1.InnerPaddingWidth = 2;
            this.dSkinCheckBox1.InnerRectInflate = 3;
            this.dSkinCheckBox1.Location = new System.Drawing.Point(13, 31);
            this.dSkinCheckBox1.Name = "dSkinCheckBox1";
            this.dSkinCheckBox1.Size = new System.Drawing.Size(113, 24);
            this.dSkinCheckBox1.SpaceBetweenCheckMarkAndText = 3;
            this.dSkinCheckBox1.TabIndex = 0;
            this.dSkinCheckBox1.Text = "跟随Max启动";
            this.dSkinCheckBox1.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSkinCheckBox1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // dSkinGroupBox1
            // 
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dSkinGroupBox1.Controls.Add(this.SetPath);
            this.dSkinGroupBox1.Controls.Add(this.TxtResourcePath);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel1);
            this.dSkinGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.dSkinGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.dSkinGroupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.Radius = 0;
            this.dSkinGroupBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox1.RightBottom")));
            this.dSkinGroupBox1.Size = new System.Drawing.Size(380, 93);
            this.dSkinGroupBox1.TabIndex = 4;
            this.dSkinGroupBox1.Text = "资源库路径";
            // 
            // SetPath
            // 
            this.SetPath.AdaptImage = true;
            this.SetPath.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.SetPath.ButtonBorderColor = System.Drawing.Color.Gray;
            this.SetPath.ButtonBorderWidth = 1;
            this.SetPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SetPath.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath.HoverColor = System.Drawing.Color.Empty;
            this.SetPath.HoverImage = null;
            this.SetPath.IsPureColor = true;
            this.SetPath.Location = new System.Drawing.Point(301, 57);
            this.SetPath.Margin = new System.Windows.Forms.Padding(5);
            this.SetPath.Name = "SetPath";
            this.SetPath.NormalImage = null;
            this.SetPath.PressColor = System.Drawing.Color.Empty;
            this.SetPath.PressedImage = null;
            this.SetPath.Radius = 0;
            this.SetPath.ShowButtonBorder = false;
            this.SetPath.Size = new System.Drawing.Size(65, 25);
            this.SetPath.TabIndex = 6;
            this.SetPath.Text = "更改目录";
            this.SetPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SetPath.TextPadding = 0;
            this.SetPath.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.SetPath.Click += new System.EventHandler(this.SetPath_Click);
            // 
            // TxtResourcePath
            // 
            this.TxtResourcePath.BackColor = System.Drawing.Color.White;
            this.TxtResourcePath.BitmapCache = false;
            this.TxtResourcePath.FocusBorderBold = false;
            this.TxtResourcePath.FocusedBorderColor = System.Drawing.Color.Gray;
            this.TxtResourcePath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtResourcePath.HoverBorderColor = System.Drawing.Color.Gray;
            this.TxtResourcePath.Location = new System.Drawing.Point(13, 58);
            this.TxtResourcePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtResourcePath.Name = "TxtResourcePath";
            this.TxtResourcePath.ReadOnly = true;
            this.TxtResourcePath.Size = new System.Drawing.Size(280, 23);
            this.TxtResourcePath.TabIndex = 5;
            this.TxtResourcePath.TabStop = false;
            this.TxtResourcePath.TransparencyKey = System.Drawing.Color.Empty;
            this.TxtResourcePath.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtResourcePath.WaterText = "未设置资源库路径";
            this.TxtResourcePath.WaterTextOffset = new System.Drawing.Point(2, 4);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel1.Location = new System.Drawing.Point(13, 33);
            this.dSkinLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(289, 16);
            this.dSkinLabel1.TabIndex = 4;
            this.dSkinLabel1.Text = "下载资源的默认保存位置(建议设置空闲空间较大盘)";
            // 
            // AboutSyviTro
            // 
            this.AboutSyviTro.BackColor = System.Drawing.Color.White;
            this.AboutSyviTro.Controls.Add(this.dSkinPictureBox1);
            this.AboutSyviTro.Controls.Add(this.lab_Date);
            this.AboutSyviTro.Controls.Add(this.dSkinLabel7);
            this.AboutSyviTro.Controls.Add(this.dSkinButton1);
            this.AboutSyviTro.Controls.Add(this.btn_Update);
            this.AboutSyviTro.Controls.Add(this.lab_Version);
            this.AboutSyviTro.Controls.Add(this.dSkinBaseControl1);
            this.AboutSyviTro.Controls.Add(this.dSkinLabel5);
            this.AboutSyviTro.Controls.Add(this.dSkinLabel2);
            this.AboutSyviTro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutSyviTro.Location = new System.Drawing.Point(0, 30);
            this.AboutSyviTro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AboutSyviTro.Name = "AboutSyviTro";
            this.AboutSyviTro.Size = new System.Drawing.Size(400, 242);
            this.AboutSyviTro.TabIndex = 1;
            this.AboutSyviTro.TabItemImage = null;
            this.AboutSyviTro.Text = "关于云E库";
            this.AboutSyviTro.Visible = false;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.DuiBackgroundRender.BackgroundBrush = this.dSkinLinearGradientBrush1;
            this.dSkinPictureBox1.DUIControls.Add(this.duiLabel3);
            this.dSkinPictureBox1.DUIControls.Add(this.duiPictureBox1);
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Interval = 40;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(-1, 0);
            this.dSkinPictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(401, 89);
            this.dSkinPictureBox1.TabIndex = 9;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.dSkinPictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dSkinPictureBox1_MouseClick);
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.duiLabel3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.duiLabel3.Location = new System.Drawing.Point(23, 52);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(355, 22);
            this.duiLabel3.Text = "100万在线3D资源 · 10秒快速匹配 · 1键拖拽式导入";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::SyviTro.Properties.Resources.ECloudLogo;
            this.duiPictureBox1.Images = new Image[] {
        ((Image)(global::SyviTro.Properties.Resources.ECloudLogo))};
            this.duiPictureBox1.Location = new System.Drawing.Point(96, 9);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(205, 42);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // lab_Date
            // 
            this.lab_Date.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Date.Location = new System.Drawing.Point(149, 138);
            this.lab_Date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lab_Date.Name = "lab_Date";
            this.lab_Date.Size = new System.Drawing.Size(85, 21);
            this.lab_Date.TabIndex = 8;
            this.lab_Date.Text = "2016-09-12";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.Location = new System.Drawing.Point(54, 138);
            this.dSkinLabel7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel7.TabIndex = 7;
            this.dSkinLabel7.Text = "发布日期：";
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.AdaptImage = true;
            this.dSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.dSkinButton1.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton1.ForeColor = System.Drawing.Color.White;
            this.dSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.IsPureColor = true;
            this.dSkinButton1.Location = new System.Drawing.Point(268, 134);
            this.dSkinButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 0;
            this.dSkinButton1.ShowButtonBorder = false;
            this.dSkinButton1.Size = new System.Drawing.Size(65, 25);
            this.dSkinButton1.TabIndex = 6;
            this.dSkinButton1.Text = "查看帮助";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.AdaptImage = true;
            this.btn_Update.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.btn_Update.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.btn_Update.ButtonBorderWidth = 1;
            this.btn_Update.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Update.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Update.ForeColor = System.Drawing.Color.White;
            this.btn_Update.HoverColor = System.Drawing.Color.Empty;
            this.btn_Update.HoverImage = null;
            this.btn_Update.IsPureColor = true;
            this.btn_Update.Location = new System.Drawing.Point(268, 101);
            this.btn_Update.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.NormalImage = null;
            this.btn_Update.PressColor = System.Drawing.Color.Empty;
            this.btn_Update.PressedImage = null;
            this.btn_Update.Radius = 0;
            this.btn_Update.ShowButtonBorder = false;
            this.btn_Update.Size = new System.Drawing.Size(65, 25);
            this.btn_Update.TabIndex = 5;
            this.btn_Update.Text = "检查更新";
            this.btn_Update.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Update.TextPadding = 0;
            this.btn_Update.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // lab_Version
            // 
            this.lab_Version.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Version.Location = new System.Drawing.Point(171, 101);
            this.lab_Version.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lab_Version.Name = "lab_Version";
            this.lab_Version.Size = new System.Drawing.Size(37, 21);
            this.lab_Version.TabIndex = 4;
            this.lab_Version.Text = "2.1.0";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.dSkinBaseControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(464, 89);
            this.dSkinBaseControl1.TabIndex = 3;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel5.Location = new System.Drawing.Point(13, 177);
            this.dSkinLabel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(378, 69);
            this.dSkinLabel5.TabIndex = 2;
            this.dSkinLabel5.Text = "免费声明：示例工作室云E库版权归示例工作室所有，只能用于3D设计师个人使用，企业和商业机构使用本软件须经示例" +
    "工作室同意。任何个人和机构不得篡改和出售本软件，违者必究。";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(54, 101);
            this.dSkinLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "当前版本：";
            // 
            // Feedback
            // 
            this.Feedback.BackColor = System.Drawing.Color.White;
            this.Feedback.Controls.Add(this.cobTitle);
            this.Feedback.Controls.Add(this.lab_Count);
            this.Feedback.Controls.Add(this.btn_Post);
            this.Feedback.Controls.Add(this.txtFeedBackContent);
            this.Feedback.Controls.Add(this.dSkinLabel3);
            this.Feedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Feedback.Location = new System.Drawing.Point(0, 30);
            this.Feedback.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Feedback.Name = "Feedback";
            this.Feedback.Size = new System.Drawing.Size(400, 242);
            this.Feedback.TabIndex = 2;
            this.Feedback.TabItemImage = null;
            this.Feedback.Text = "意见反馈";
            this.Feedback.Visible = false;
            // 
            // cobTitle
            // 
            this.cobTitle.AdaptImage = true;
            this.cobTitle.AutoDrawSelecedItem = true;
            this.cobTitle.BaseColor = System.Drawing.Color.White;
            this.cobTitle.ButtonBorderColor = System.Drawing.Color.Gray;
            this.cobTitle.ButtonBorderWidth = 1;
            this.cobTitle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cobTitle.HoverColor = System.Drawing.Color.Empty;
            this.cobTitle.HoverImage = null;
            this.cobTitle.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cobTitle.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cobTitle.InnerListBox.Name = "";
            this.cobTitle.InnerListBox.ScrollBarWidth = 12;
            this.cobTitle.InnerListBox.TabIndex = 0;
            this.cobTitle.InnerListBox.Value = 0D;
            this.cobTitle.IsDrawText = false;
            this.cobTitle.IsPureColor = false;
            this.cobTitle.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188)))));
            this.cobTitle.Location = new System.Drawing.Point(193, 19);
            this.cobTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cobTitle.Name = "cobTitle";
            this.cobTitle.NormalImage = null;
            this.cobTitle.PaddingLeft = 2;
            this.cobTitle.PressColor = System.Drawing.Color.Empty;
            this.cobTitle.PressedImage = null;
            this.cobTitle.Radius = 0;
            this.cobTitle.SelectedIndex = -1;
            this.cobTitle.ShowArrow = true;
            this.cobTitle.ShowButtonBorder = true;
            this.cobTitle.Size = new System.Drawing.Size(184, 28);
            this.cobTitle.StringToItems = "产品建议\r\n模型建议\r\n更新失败\r\nBUG反馈\r\n其他问题";
            this.cobTitle.TabIndex = 6;
            this.cobTitle.Text = "dSkinComboBox1";
            this.cobTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cobTitle.TextPadding = 3;
            this.cobTitle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cobTitle.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cobTitle.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cobTitle.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cobTitle.ToolStripDropDown.Name = "";
            this.cobTitle.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cobTitle.ToolStripDropDown.Resizable = false;
            this.cobTitle.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cobTitle.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cobTitle.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cobTitle.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // lab_Count
            // 
            this.lab_Count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Count.ForeColor = System.Drawing.Color.Gray;
            this.lab_Count.Location = new System.Drawing.Point(24, 195);
            this.lab_Count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Size = new System.Drawing.Size(88, 18);
            this.lab_Count.TabIndex = 5;
            this.lab_Count.Text = "剩余字符：255";
            // 
            // btn_Post
            // 
            this.btn_Post.AdaptImage = true;
            this.btn_Post.BaseColor = System.Drawing.Color.Gray;
            this.btn_Post.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Post.ButtonBorderWidth = 1;
            this.btn_Post.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Post.Enabled = false;
            this.btn_Post.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Post.ForeColor = System.Drawing.Color.Gainsboro;
            this.btn_Post.HoverColor = System.Drawing.Color.Empty;
            this.btn_Post.HoverImage = null;
            this.btn_Post.IsPureColor = true;
            this.btn_Post.Location = new System.Drawing.Point(297, 195);
            this.btn_Post.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Post.Name = "btn_Post";
            this.btn_Post.NormalImage = null;
            this.btn_Post.PressColor = System.Drawing.Color.Empty;
            this.btn_Post.PressedImage = null;
            this.btn_Post.Radius = 0;
            this.btn_Post.ShowButtonBorder = false;
            this.btn_Post.Size = new System.Drawing.Size(80, 35);
            this.btn_Post.TabIndex = 4;
            this.btn_Post.Text = "提交信息";
            this.btn_Post.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Post.TextPadding = 0;
            this.btn_Post.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_Post.Click += new System.EventHandler(this.btn_Post_Click);
            // 
            // txtFeedBackContent
            // 
            this.txtFeedBackContent.BackColor = System.Drawing.Color.White;
            this.txtFeedBackContent.BitmapCache = false;
            this.txtFeedBackContent.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188)))));
            this.txtFeedBackContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFeedBackContent.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(200)))), ((int)(((byte)(188)))));
            this.txtFeedBackContent.Location = new System.Drawing.Point(24, 55);
            this.txtFeedBackContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFeedBackContent.MaxLength = 255;
            this.txtFeedBackContent.Multiline = true;
            this.txtFeedBackContent.Name = "txtFeedBackContent";
            this.txtFeedBackContent.Size = new System.Drawing.Size(353, 132);
            this.txtFeedBackContent.TabIndex = 3;
            this.txtFeedBackContent.TabStop = false;
            this.txtFeedBackContent.TransparencyKey = System.Drawing.Color.Empty;
            this.txtFeedBackContent.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFeedBackContent.WaterText = "请输入反馈信息，感谢您的反馈，我将不断优化体验。";
            this.txtFeedBackContent.WaterTextOffset = new System.Drawing.Point(2, 4);
            this.txtFeedBackContent.TextChanged += new System.EventHandler(this.dSkinTextBox1_TextChanged);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.dSkinLabel3.Location = new System.Drawing.Point(24, 22);
            this.dSkinLabel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(164, 23);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "您有什么问题或建议：";
            // 
            // EcoSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.Controls.Add(this.Setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 300);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "EcoSettingsForm";
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.Padding = new System.Windows.Forms.Padding(-4, -2, -4, -4);
            this.Text = "云E库-设置";
            this.Setting.ResumeLayout(false);
            this.CommonSetting.ResumeLayout(false);
            this.dSkinGroupBox2.ResumeLayout(false);
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            this.AboutSyviTro.ResumeLayout(false);
            this.AboutSyviTro.PerformLayout();
            this.Feedback.ResumeLayout(false);
            this.Feedback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobTitle.InnerListBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
