using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
namespace SyviTro.EcoForm
{
    partial class EcoUserInfoForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoUserInfoForm));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.Btn_Recharge = new DSkin.DirectUI.DuiButton();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.Btn_Account = new DSkin.DirectUI.DuiButton();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.Btn_Member = new DSkin.DirectUI.DuiButton();
            this.duiPictureBox3 = new DSkin.DirectUI.DuiPictureBox();
            this.Btn_Switch = new DSkin.DirectUI.DuiButton();
            this.duiPictureBox4 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.Lab_Limit = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.Lab_Count = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiIcon1 = new DSkin.DirectUI.DuiIcon();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl2);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 10);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(195, 240);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinBaseControl2.DUIControls.Add(this.Btn_Recharge);
            this.dSkinBaseControl2.DUIControls.Add(this.Btn_Account);
            this.dSkinBaseControl2.DUIControls.Add(this.Btn_Member);
            this.dSkinBaseControl2.DUIControls.Add(this.Btn_Switch);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(0, 100);
            this.dSkinBaseControl2.Margin = new System.Windows.Forms.Padding(0);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(195, 140);
            this.dSkinBaseControl2.TabIndex = 2;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // Btn_Recharge
            // 
            this.Btn_Recharge.AdaptImage = false;
            this.Btn_Recharge.BaseColor = System.Drawing.Color.Transparent;
            this.Btn_Recharge.ButtonBorderWidth = 0;
            this.Btn_Recharge.Controls.Add(this.duiPictureBox1);
            this.Btn_Recharge.DesignModeCanMove = false;
            this.Btn_Recharge.DesignModeCanResize = false;
            this.Btn_Recharge.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_Recharge.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Btn_Recharge.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Recharge.IsPureColor = true;
            this.Btn_Recharge.Location = new System.Drawing.Point(0, 0);
            this.Btn_Recharge.Name = "Btn_Recharge";
            this.Btn_Recharge.PressColor = System.Drawing.Color.Empty;
            this.Btn_Recharge.Radius = 0;
            this.Btn_Recharge.Size = new System.Drawing.Size(195, 35);
            this.Btn_Recharge.Text = "积分充值";
            this.Btn_Recharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Recharge.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.Btn_Recharge.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiButton2_MouseEnter);
            this.Btn_Recharge.MouseLeave += new System.EventHandler(this.duiButton2_MouseLeave);
            this.Btn_Recharge.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Btn_Recharge_MouseClick);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::SyviTro.Properties.Resources.Recharge;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.Recharge};
            this.duiPictureBox1.Location = new System.Drawing.Point(20, 8);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(18, 18);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // Btn_Account
            // 
            this.Btn_Account.AdaptImage = false;
            this.Btn_Account.BaseColor = System.Drawing.Color.Transparent;
            this.Btn_Account.ButtonBorderWidth = 0;
            this.Btn_Account.Controls.Add(this.duiPictureBox2);
            this.Btn_Account.DesignModeCanMove = false;
            this.Btn_Account.DesignModeCanResize = false;
            this.Btn_Account.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_Account.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Btn_Account.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Account.IsPureColor = true;
            this.Btn_Account.Location = new System.Drawing.Point(0, 35);
            this.Btn_Account.Name = "Btn_Account";
            this.Btn_Account.PressColor = System.Drawing.Color.Empty;
            this.Btn_Account.Radius = 0;
            this.Btn_Account.Size = new System.Drawing.Size(195, 35);
            this.Btn_Account.Text = "修改资料";
            this.Btn_Account.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Account.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.Btn_Account.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiButton2_MouseEnter);
            this.Btn_Account.MouseLeave += new System.EventHandler(this.duiButton2_MouseLeave);
            this.Btn_Account.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Btn_Account_MouseClick);
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Image = global::SyviTro.Properties.Resources.Edit;
            this.duiPictureBox2.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.Edit};
            this.duiPictureBox2.Location = new System.Drawing.Point(20, 8);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(18, 18);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // Btn_Member
            // 
            this.Btn_Member.AdaptImage = false;
            this.Btn_Member.BaseColor = System.Drawing.Color.Transparent;
            this.Btn_Member.ButtonBorderWidth = 0;
            this.Btn_Member.Controls.Add(this.duiPictureBox3);
            this.Btn_Member.DesignModeCanMove = false;
            this.Btn_Member.DesignModeCanResize = false;
            this.Btn_Member.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_Member.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Btn_Member.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Member.IsPureColor = true;
            this.Btn_Member.Location = new System.Drawing.Point(0, 70);
            this.Btn_Member.Name = "Btn_Member";
            this.Btn_Member.PressColor = System.Drawing.Color.Empty;
            this.Btn_Member.Radius = 0;
            this.Btn_Member.Size = new System.Drawing.Size(195, 35);
            this.Btn_Member.Text = "会员服务";
            this.Btn_Member.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Member.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.Btn_Member.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiButton2_MouseEnter);
            this.Btn_Member.MouseLeave += new System.EventHandler(this.duiButton2_MouseLeave);
            this.Btn_Member.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Btn_Member_MouseClick);
            // 
            // duiPictureBox3
            // 
            this.duiPictureBox3.AutoSize = false;
            this.duiPictureBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox3.Image = global::SyviTro.Properties.Resources.VIP;
            this.duiPictureBox3.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.VIP};
            this.duiPictureBox3.Location = new System.Drawing.Point(20, 10);
            this.duiPictureBox3.Name = "duiPictureBox3";
            this.duiPictureBox3.Size = new System.Drawing.Size(18, 13);
            this.duiPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // Btn_Switch
            // 
            this.Btn_Switch.AdaptImage = false;
            this.Btn_Switch.BaseColor = System.Drawing.Color.Transparent;
            this.Btn_Switch.ButtonBorderWidth = 0;
            this.Btn_Switch.Controls.Add(this.duiPictureBox4);
            this.Btn_Switch.DesignModeCanMove = false;
            this.Btn_Switch.DesignModeCanResize = false;
            this.Btn_Switch.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_Switch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Btn_Switch.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Switch.IsPureColor = true;
            this.Btn_Switch.Location = new System.Drawing.Point(0, 105);
            this.Btn_Switch.Name = "Btn_Switch";
            this.Btn_Switch.PressColor = System.Drawing.Color.Empty;
            this.Btn_Switch.Radius = 0;
            this.Btn_Switch.Size = new System.Drawing.Size(195, 35);
            this.Btn_Switch.Text = "切换账号";
            this.Btn_Switch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Switch.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.Btn_Switch.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiButton2_MouseEnter);
            this.Btn_Switch.MouseLeave += new System.EventHandler(this.duiButton2_MouseLeave);
            this.Btn_Switch.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Btn_Switch_MouseClick);
            // 
            // duiPictureBox4
            // 
            this.duiPictureBox4.AutoSize = false;
            this.duiPictureBox4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox4.Image = global::SyviTro.Properties.Resources.Switch;
            this.duiPictureBox4.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.Switch};
            this.duiPictureBox4.Location = new System.Drawing.Point(20, 8);
            this.duiPictureBox4.Name = "duiPictureBox4";
            this.duiPictureBox4.Size = new System.Drawing.Size(18, 17);
            this.duiPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.dSkinBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel1);
            this.dSkinBaseControl1.DUIControls.Add(this.Lab_Limit);
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel3);
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel4);
            this.dSkinBaseControl1.DUIControls.Add(this.Lab_Count);
            this.dSkinBaseControl1.DUIControls.Add(this.duiBaseControl1);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.dSkinBaseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(195, 100);
            this.dSkinBaseControl1.TabIndex = 1;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.Location = new System.Drawing.Point(18, 8);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(138, 24);
            this.duiLabel1.Text = "今日免费下载次数";
            // 
            // Lab_Limit
            // 
            this.Lab_Limit.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lab_Limit.Location = new System.Drawing.Point(37, 34);
            this.Lab_Limit.Name = "Lab_Limit";
            this.Lab_Limit.Size = new System.Drawing.Size(50, 29);
            this.Lab_Limit.Text = "10";
            this.Lab_Limit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel3.Location = new System.Drawing.Point(44, 59);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(39, 24);
            this.duiLabel3.Text = "剩余";
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel4.Location = new System.Drawing.Point(109, 59);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(39, 24);
            this.duiLabel4.Text = "上限";
            // 
            // Lab_Count
            // 
            this.Lab_Count.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lab_Count.Location = new System.Drawing.Point(101, 34);
            this.Lab_Count.Name = "Lab_Count";
            this.Lab_Count.Size = new System.Drawing.Size(50, 29);
            this.Lab_Count.Text = "10";
            this.Lab_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(96, 44);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(10, 29);
            // 
            // duiIcon1
            // 
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.duiIcon1.Icon = DSkin.Common.FontAwesomeChars.fa_caret_up;
            this.duiIcon1.IconSize = 24F;
            this.duiIcon1.Location = new System.Drawing.Point(85, -10);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.Size = new System.Drawing.Size(30, 36);
            // 
            // EcoUserInfoForm
            // 
            this.AllowDrop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.CanResize = false;
            this.CaptionShowMode = DSkin.TextShowModes.无;
            this.ClientSize = new System.Drawing.Size(195, 250);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.ControlBox = false;
            this.Controls.Add(this.dSkinPanel1);
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiIcon1);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.MoveMode = DSkin.Forms.MoveModes.无;
            this.Name = "EcoUserInfoForm";
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.Padding = new System.Windows.Forms.Padding(-4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = false;
            this.ShowSystemButtons = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "EcoUserInfoForm";

            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel Lab_Limit;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiLabel Lab_Count;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiButton Btn_Recharge;
        private DSkin.DirectUI.DuiButton Btn_Account;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox2;
        private DSkin.DirectUI.DuiButton Btn_Member;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox3;
        private DSkin.DirectUI.DuiButton Btn_Switch;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox4;
        private DSkin.DirectUI.DuiIcon duiIcon1;
    }
}
