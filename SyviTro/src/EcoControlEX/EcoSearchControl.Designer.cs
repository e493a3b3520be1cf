namespace SyviTro.EcoControlEX
{
    partial class EcoSearchControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoSearchControl));
            this.Pal_Search = new DSkin.Controls.DSkinPanel();
            this.Txt_Search = new DSkin.Controls.DSkinTextBox();
            this.Ico_Search = new DSkin.DirectUI.DuiIcon();
            this.Pal_Title = new DSkin.Controls.DSkinPanel();
            this.Lab_Title = new DSkin.Controls.DSkinLabel();
            this.Pal_Search.SuspendLayout();
            this.Pal_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pal_Search
            // 
            this.Pal_Search.BackColor = System.Drawing.Color.Transparent;
            this.Pal_Search.Controls.Add(this.Txt_Search);
            this.Pal_Search.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(221, 229, 229);
            this.Pal_Search.DuiBackgroundRender.Radius = 30;
            this.Pal_Search.DuiBackgroundRender.RenderBorders = true;
            this.Pal_Search.DUIControls.Add(this.Ico_Search);
            this.Pal_Search.Location = new System.Drawing.Point(15, 10);
            this.Pal_Search.Margin = new System.Windows.Forms.Padding(0);
            this.Pal_Search.Name = "Pal_Search";
            this.Pal_Search.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_Search.RightBottom")));
            this.Pal_Search.Size = new System.Drawing.Size(180, 30);
            this.Pal_Search.TabIndex = 2;
            this.Pal_Search.Text = "dSkinPanel1";
            // 
            // Txt_Search
            // 
            this.Txt_Search.BitmapCache = false;
            this.Txt_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Search.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_Search.Location = new System.Drawing.Point(16, 5);
            this.Txt_Search.Margin = new System.Windows.Forms.Padding(5);
            this.Txt_Search.MaxLength = 30;
            this.Txt_Search.Name = "Txt_Search";
            this.Txt_Search.Size = new System.Drawing.Size(129, 19);
            this.Txt_Search.TabIndex = 0;
            this.Txt_Search.TransparencyKey = System.Drawing.Color.Empty;
            this.Txt_Search.WaterFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_Search.WaterText = "请输入关键词";
            this.Txt_Search.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.Txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Search_KeyDown);
            // 
            // Ico_Search
            // 
            this.Ico_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ico_Search.DesignModeCanResize = false;
            this.Ico_Search.ForeColor = System.Drawing.Color.FromArgb(166, 175, 186);
            this.Ico_Search.Icon = DSkin.Common.FontAwesomeChars.icon_search;
            this.Ico_Search.Location = new System.Drawing.Point(150, 6);
            this.Ico_Search.Name = "Ico_Search";
            this.Ico_Search.Size = new System.Drawing.Size(21, 18);
            this.Ico_Search.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.Ico_Search_MouseEnter);
            this.Ico_Search.MouseLeave += new System.EventHandler(this.Ico_Search_MouseLeave);
            this.Ico_Search.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Ico_Search_MouseClick);
            // 
            // Pal_Title
            // 
            this.Pal_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pal_Title.BackColor = System.Drawing.Color.Transparent;
            this.Pal_Title.Controls.Add(this.Lab_Title);
            this.Pal_Title.Location = new System.Drawing.Point(195, 10);
            this.Pal_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Pal_Title.Name = "Pal_Title";
            this.Pal_Title.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_Title.RightBottom")));
            this.Pal_Title.Size = new System.Drawing.Size(305, 30);
            this.Pal_Title.TabIndex = 3;
            this.Pal_Title.Text = "dSkinPanel1";
            // 
            // Lab_Title
            // 
            this.Lab_Title.AutoSize = false;
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Title.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Title.ForeColor = System.Drawing.Color.FromArgb(49, 53, 65);
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(305, 30);
            this.Lab_Title.TabIndex = 5;
            this.Lab_Title.Text = "素材推荐";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lab_Title_MouseDown);
            // 
            // EcoSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pal_Title);
            this.Controls.Add(this.Pal_Search);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EcoSearchControl";
            this.Size = new System.Drawing.Size(500, 50);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EcoSearchControl_MouseDown);
            this.Pal_Search.ResumeLayout(false);
            this.Pal_Search.PerformLayout();
            this.Pal_Title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel Pal_Search;
        private DSkin.Controls.DSkinTextBox Txt_Search;
        private DSkin.DirectUI.DuiIcon Ico_Search;
        private DSkin.Controls.DSkinPanel Pal_Title;
        private DSkin.Controls.DSkinLabel Lab_Title;
    }
}
