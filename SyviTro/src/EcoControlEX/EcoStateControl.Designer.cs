namespace SyviTro.EcoControlEX
{
    partial class EcoStateControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Btn_Online = new DSkin.Controls.DSkinRadioButton();
            this.Btn_Local = new DSkin.Controls.DSkinRadioButton();
            this.Btn_Setting = new DSkin.Controls.DSkinButton();
            this.Btn_QQ = new DSkin.Controls.DSkinButton();
            this.Btn_App = new DSkin.Controls.DSkinRadioButton();
            this.SuspendLayout();
            // 
            // Btn_Online
            // 
            this.Btn_Online.AdaptImage = true;
            this.Btn_Online.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Online.Checked = true;
            this.Btn_Online.CheckedNormal = global::SyviTro.Properties.Resources.BtnOnline;
            this.Btn_Online.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.Btn_Online.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.Btn_Online.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.Btn_Online.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.Btn_Online.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.Btn_Online.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.Btn_Online.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.Btn_Online.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.Btn_Online.CheckRectWidth = 14;
            this.Btn_Online.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Btn_Online.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_Online.InnerPaddingWidth = 2;
            this.Btn_Online.InnerRectInflate = 4;
            this.Btn_Online.Location = new System.Drawing.Point(0, 0);
            this.Btn_Online.Name = "Btn_Online";
            this.Btn_Online.Size = new System.Drawing.Size(60, 50);
            this.Btn_Online.SpaceBetweenCheckMarkAndText = 3;
            this.Btn_Online.TabIndex = 0;
            this.Btn_Online.Tag = "在线";
            this.Btn_Online.TextColorDisabled = System.Drawing.Color.Gray;
            this.Btn_Online.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Online.UncheckedHover = global::SyviTro.Properties.Resources.BtnOnline2;
            this.Btn_Online.UncheckedNormal = global::SyviTro.Properties.Resources.BtnOnline1;
            this.Btn_Online.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Online_MouseClick);
            // 
            // Btn_Local
            // 
            this.Btn_Local.AdaptImage = true;
            this.Btn_Local.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Local.Checked = false;
            this.Btn_Local.CheckedNormal = global::SyviTro.Properties.Resources.BtnLocal;
            this.Btn_Local.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.Btn_Local.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.Btn_Local.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.Btn_Local.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.Btn_Local.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.Btn_Local.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.Btn_Local.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.Btn_Local.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.Btn_Local.CheckRectWidth = 14;
            this.Btn_Local.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.Btn_Local.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_Local.InnerPaddingWidth = 2;
            this.Btn_Local.InnerRectInflate = 4;
            this.Btn_Local.Location = new System.Drawing.Point(0, 50);
            this.Btn_Local.Name = "Btn_Local";
            this.Btn_Local.Size = new System.Drawing.Size(60, 50);
            this.Btn_Local.SpaceBetweenCheckMarkAndText = 3;
            this.Btn_Local.TabIndex = 1;
            this.Btn_Local.Tag = "本地";
            this.Btn_Local.TextColorDisabled = System.Drawing.Color.Gray;
            this.Btn_Local.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Local.UncheckedHover = global::SyviTro.Properties.Resources.BtnLocal2;
            this.Btn_Local.UncheckedNormal = global::SyviTro.Properties.Resources.BtnLocal1;
            this.Btn_Local.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Local_MouseClick);
            // 
            // Btn_Setting
            // 
            this.Btn_Setting.AdaptImage = true;
            this.Btn_Setting.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.Btn_Setting.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_Setting.ButtonBorderWidth = 1;
            this.Btn_Setting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Setting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Btn_Setting.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Setting.HoverImage = global::SyviTro.Properties.Resources.BtnSetting1;
            this.Btn_Setting.IsDrawText = false;
            this.Btn_Setting.IsPureColor = false;
            this.Btn_Setting.Location = new System.Drawing.Point(0, 430);
            this.Btn_Setting.Name = "Btn_Setting";
            this.Btn_Setting.NormalImage = global::SyviTro.Properties.Resources.BtnSetting;
            this.Btn_Setting.PressColor = System.Drawing.Color.Empty;
            this.Btn_Setting.PressedImage = null;
            this.Btn_Setting.Radius = 10;
            this.Btn_Setting.ShowButtonBorder = true;
            this.Btn_Setting.Size = new System.Drawing.Size(60, 50);
            this.Btn_Setting.TabIndex = 2;
            this.Btn_Setting.Text = "设置";
            this.Btn_Setting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Setting.TextPadding = 0;
            this.Btn_Setting.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Setting.Click += new System.EventHandler(this.Btn_Setting_Click);
            // 
            // Btn_QQ
            // 
            this.Btn_QQ.AdaptImage = true;
            this.Btn_QQ.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.Btn_QQ.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_QQ.ButtonBorderWidth = 1;
            this.Btn_QQ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_QQ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Btn_QQ.HoverColor = System.Drawing.Color.Empty;
            this.Btn_QQ.HoverImage = global::SyviTro.Properties.Resources.BtnQQ1;
            this.Btn_QQ.IsDrawText = false;
            this.Btn_QQ.IsPureColor = false;
            this.Btn_QQ.Location = new System.Drawing.Point(0, 380);
            this.Btn_QQ.Name = "Btn_QQ";
            this.Btn_QQ.NormalImage = global::SyviTro.Properties.Resources.BtnQQ;
            this.Btn_QQ.PressColor = System.Drawing.Color.Empty;
            this.Btn_QQ.PressedImage = null;
            this.Btn_QQ.Radius = 10;
            this.Btn_QQ.ShowButtonBorder = true;
            this.Btn_QQ.Size = new System.Drawing.Size(60, 50);
            this.Btn_QQ.TabIndex = 3;
            this.Btn_QQ.Text = "客服";
            this.Btn_QQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_QQ.TextPadding = 0;
            this.Btn_QQ.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_QQ.Click += new System.EventHandler(this.Btn_QQ_Click);
            // 
            // Btn_App
            // 
            this.Btn_App.AdaptImage = true;
            this.Btn_App.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_App.Checked = false;
            this.Btn_App.CheckedNormal = global::SyviTro.Properties.Resources.BtnApp;
            this.Btn_App.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.Btn_App.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.Btn_App.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.Btn_App.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.Btn_App.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.Btn_App.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.Btn_App.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.Btn_App.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.Btn_App.CheckRectWidth = 14;
            this.Btn_App.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.Btn_App.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_App.InnerPaddingWidth = 2;
            this.Btn_App.InnerRectInflate = 4;
            this.Btn_App.Location = new System.Drawing.Point(0, 100);
            this.Btn_App.Name = "Btn_App";
            this.Btn_App.Size = new System.Drawing.Size(60, 50);
            this.Btn_App.SpaceBetweenCheckMarkAndText = 3;
            this.Btn_App.TabIndex = 4;
            this.Btn_App.Tag = "程序";
            this.Btn_App.TextColorDisabled = System.Drawing.Color.Gray;
            this.Btn_App.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_App.UncheckedHover = global::SyviTro.Properties.Resources.BtnApp2;
            this.Btn_App.UncheckedNormal = global::SyviTro.Properties.Resources.BtnApp1;
            this.Btn_App.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_App_MouseClick);
            // 
            // EcoStateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 53, 65);
            this.Borders.RightColor = System.Drawing.Color.FromArgb(56, 61, 75);
            this.Controls.Add(this.Btn_App);
            this.Controls.Add(this.Btn_QQ);
            this.Controls.Add(this.Btn_Setting);
            this.Controls.Add(this.Btn_Local);
            this.Controls.Add(this.Btn_Online);
            this.Name = "EcoToolsControl";
            this.Size = new System.Drawing.Size(60, 480);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinRadioButton Btn_Online;
        private DSkin.Controls.DSkinRadioButton Btn_Local;
        private DSkin.Controls.DSkinButton Btn_Setting;
        private DSkin.Controls.DSkinButton Btn_QQ;
        private DSkin.Controls.DSkinRadioButton Btn_App;
    }
}
