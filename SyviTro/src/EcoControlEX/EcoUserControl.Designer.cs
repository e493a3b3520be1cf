using DSkin.Controls;
namespace SyviTro.EcoControlEX
{
    partial class EcoUserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkinPictureBox Pic_Userimg;
        private DSkinLabel Lab_Register;
        private DSkinLabel dSkinLabel1;
        private DSkinPanel Pal_Login;
        private DSkinLabel Lab_Login;
        private DSkinPanel Pal_UserInfo;
        private DSkinBaseControl dSkinBaseControl1;
        private DSkin.DirectUI.DuiLabel Lab_UserName;
        private DSkin.DirectUI.DuiIcon Ico_Arrow;
        private DSkinBaseControl UserNameBase;
        private DSkin.DirectUI.DuiLabel Lab_UserPoint;
        private DSkin.DirectUI.DuiPictureBox Pic_VIP;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoUserControl));
            this.Pic_Userimg = new DSkin.Controls.DSkinPictureBox();
            this.Lab_Register = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.Pal_Login = new DSkin.Controls.DSkinPanel();
            this.Lab_Login = new DSkin.Controls.DSkinLabel();
            this.Pal_UserInfo = new DSkin.Controls.DSkinPanel();
            this.UserNameBase = new DSkin.Controls.DSkinBaseControl();
            this.Lab_UserName = new DSkin.DirectUI.DuiLabel();
            this.Ico_Arrow = new DSkin.DirectUI.DuiIcon();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.Lab_UserPoint = new DSkin.DirectUI.DuiLabel();
            this.Pic_VIP = new DSkin.DirectUI.DuiPictureBox();
            this.Pal_Login.SuspendLayout();
            this.Pal_UserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pic_Userimg
            // 
            this.Pic_Userimg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(117)))), ((int)(((byte)(131)))));
            this.Pic_Userimg.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(117)))), ((int)(((byte)(131)))));
            this.Pic_Userimg.DuiBackgroundRender.Radius = 40;
            this.Pic_Userimg.DuiBackgroundRender.RenderBorders = true;
            this.Pic_Userimg.Image = global::SyviTro.Properties.Resources.UserImg;
            this.Pic_Userimg.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.UserImg};
            this.Pic_Userimg.Interval = 40;
            this.Pic_Userimg.Location = new System.Drawing.Point(11, 5);
            this.Pic_Userimg.Name = "Pic_Userimg";
            this.Pic_Userimg.Size = new System.Drawing.Size(40, 40);
            this.Pic_Userimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pic_Userimg.TabIndex = 0;
            this.Pic_Userimg.Text = "dSkinPictureBox1";
            // 
            // Lab_Register
            // 
            this.Lab_Register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Register.EffectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Lab_Register.EffectValue = 3;
            this.Lab_Register.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Register.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(117)))), ((int)(((byte)(131)))));
            this.Lab_Register.Location = new System.Drawing.Point(68, 13);
            this.Lab_Register.Name = "Lab_Register";
            this.Lab_Register.Size = new System.Drawing.Size(105, 24);
            this.Lab_Register.TabIndex = 2;
            this.Lab_Register.Text = "注册免费下载";
            this.Lab_Register.Click += new System.EventHandler(this.Lab_Register_Click);
            this.Lab_Register.MouseEnter += new System.EventHandler(this.Lab_Register_MouseEnter);
            this.Lab_Register.MouseLeave += new System.EventHandler(this.Lab_Login_MouseLeave);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(117)))), ((int)(((byte)(131)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(53, 13);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(9, 21);
            this.dSkinLabel1.TabIndex = 3;
            this.dSkinLabel1.Text = "|";
            // 
            // Pal_Login
            // 
            this.Pal_Login.BackColor = System.Drawing.Color.Transparent;
            this.Pal_Login.Controls.Add(this.Lab_Login);
            this.Pal_Login.Controls.Add(this.dSkinLabel1);
            this.Pal_Login.Controls.Add(this.Lab_Register);
            this.Pal_Login.Location = new System.Drawing.Point(54, 0);
            this.Pal_Login.Margin = new System.Windows.Forms.Padding(0);
            this.Pal_Login.Name = "Pal_Login";
            this.Pal_Login.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_Login.RightBottom")));
            this.Pal_Login.Size = new System.Drawing.Size(181, 50);
            this.Pal_Login.TabIndex = 4;
            this.Pal_Login.Text = "dSkinPanel1";
            // 
            // Lab_Login
            // 
            this.Lab_Login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Login.EffectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Lab_Login.EffectValue = 3;
            this.Lab_Login.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Login.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(117)))), ((int)(((byte)(131)))));
            this.Lab_Login.Location = new System.Drawing.Point(8, 13);
            this.Lab_Login.Name = "Lab_Login";
            this.Lab_Login.Size = new System.Drawing.Size(39, 24);
            this.Lab_Login.TabIndex = 4;
            this.Lab_Login.Text = "登陆";
            this.Lab_Login.Click += new System.EventHandler(this.Lab_Login_Click);
            this.Lab_Login.MouseEnter += new System.EventHandler(this.Lab_Register_MouseEnter);
            this.Lab_Login.MouseLeave += new System.EventHandler(this.Lab_Login_MouseLeave);
            // 
            // Pal_UserInfo
            // 
            this.Pal_UserInfo.BackColor = System.Drawing.Color.Transparent;
            this.Pal_UserInfo.Controls.Add(this.UserNameBase);
            this.Pal_UserInfo.Controls.Add(this.dSkinBaseControl1);
            this.Pal_UserInfo.Location = new System.Drawing.Point(54, 0);
            this.Pal_UserInfo.Name = "Pal_UserInfo";
            this.Pal_UserInfo.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_UserInfo.RightBottom")));
            this.Pal_UserInfo.Size = new System.Drawing.Size(181, 50);
            this.Pal_UserInfo.TabIndex = 5;
            this.Pal_UserInfo.Text = "dSkinPanel2";
            this.Pal_UserInfo.Visible = false;
            // 
            // UserNameBase
            // 
            this.UserNameBase.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.Lab_UserName,
            this.Ico_Arrow});
            this.UserNameBase.Location = new System.Drawing.Point(20, 6);
            this.UserNameBase.Name = "UserNameBase";
            this.UserNameBase.Size = new System.Drawing.Size(158, 19);
            this.UserNameBase.TabIndex = 1;
            this.UserNameBase.Text = "dSkinBaseControl2";
            // 
            // Lab_UserName
            // 
            this.Lab_UserName.AutoSize = true;
            this.Lab_UserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_UserName.DesignModeCanMove = false;
            this.Lab_UserName.DesignModeCanResize = false;
            this.Lab_UserName.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_UserName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lab_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(208)))), ((int)(((byte)(217)))));
            this.Lab_UserName.Location = new System.Drawing.Point(0, 0);
            this.Lab_UserName.Name = "Lab_UserName";
            this.Lab_UserName.Size = new System.Drawing.Size(60, 20);
            this.Lab_UserName.Text = "欢迎登陆";
            this.Lab_UserName.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Lab_UserName_MouseClick);
            // 
            // Ico_Arrow
            // 
            this.Ico_Arrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ico_Arrow.DesignModeCanMove = false;
            this.Ico_Arrow.DesignModeCanResize = false;
            this.Ico_Arrow.Dock = System.Windows.Forms.DockStyle.Left;
            this.Ico_Arrow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(208)))), ((int)(((byte)(217)))));
            this.Ico_Arrow.Icon = DSkin.Common.FontAwesomeChars.fa_caret_down;
            this.Ico_Arrow.Location = new System.Drawing.Point(60, 0);
            this.Ico_Arrow.Name = "Ico_Arrow";
            this.Ico_Arrow.Size = new System.Drawing.Size(15, 18);
            this.Ico_Arrow.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Lab_UserName_MouseClick);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.Lab_UserPoint,
            this.Pic_VIP});
            this.dSkinBaseControl1.Location = new System.Drawing.Point(20, 26);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(158, 19);
            this.dSkinBaseControl1.TabIndex = 0;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // Lab_UserPoint
            // 
            this.Lab_UserPoint.AutoSize = true;
            this.Lab_UserPoint.DesignModeCanMove = false;
            this.Lab_UserPoint.DesignModeCanResize = false;
            this.Lab_UserPoint.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_UserPoint.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lab_UserPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(208)))), ((int)(((byte)(217)))));
            this.Lab_UserPoint.Location = new System.Drawing.Point(0, 0);
            this.Lab_UserPoint.Name = "Lab_UserPoint";
            this.Lab_UserPoint.Size = new System.Drawing.Size(54, 20);
            this.Lab_UserPoint.Text = "积分：0";
            // 
            // Pic_VIP
            // 
            this.Pic_VIP.AutoSize = false;
            this.Pic_VIP.DesignModeCanMove = false;
            this.Pic_VIP.DesignModeCanResize = false;
            this.Pic_VIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pic_VIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pic_VIP.Image = global::SyviTro.Properties.Resources.VIP1;
            this.Pic_VIP.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.VIP1};
            this.Pic_VIP.Location = new System.Drawing.Point(60, 0);
            this.Pic_VIP.Margin = new System.Windows.Forms.Padding(6, 0, 5, 0);
            this.Pic_VIP.Name = "Pic_VIP";
            this.Pic_VIP.Size = new System.Drawing.Size(32, 19);
            this.Pic_VIP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // EcoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(53)))), ((int)(((byte)(65)))));
            this.Controls.Add(this.Pic_Userimg);
            this.Controls.Add(this.Pal_UserInfo);
            this.Controls.Add(this.Pal_Login);
            this.Name = "EcoUserControl";
            this.Size = new System.Drawing.Size(235, 50);
            this.Pal_Login.ResumeLayout(false);
            this.Pal_Login.PerformLayout();
            this.Pal_UserInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
