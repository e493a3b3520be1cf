namespace SyviTro.EcoControlEX
{
    partial class EcoToolsBar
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
            this.Btn_AddFile = new DSkin.Controls.DSkinButton();
            this.Btn_AddDir = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // Btn_AddFile
            // 
            this.Btn_AddFile.AdaptImage = true;
            this.Btn_AddFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_AddFile.BaseColor = System.Drawing.Color.White;
            this.Btn_AddFile.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_AddFile.ButtonBorderWidth = 1;
            this.Btn_AddFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_AddFile.Font = new System.Drawing.Font("微软雅黑 Light", 9.5F);
            this.Btn_AddFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_AddFile.HoverColor = System.Drawing.Color.Empty;
            this.Btn_AddFile.HoverImage = null;
            this.Btn_AddFile.IsPureColor = true;
            this.Btn_AddFile.Location = new System.Drawing.Point(10, 6);
            this.Btn_AddFile.Margin = new System.Windows.Forms.Padding(6);
            this.Btn_AddFile.Name = "Btn_AddFile";
            this.Btn_AddFile.NormalImage = null;
            this.Btn_AddFile.PressColor = System.Drawing.Color.Empty;
            this.Btn_AddFile.PressedImage = null;
            this.Btn_AddFile.Radius = 0;
            this.Btn_AddFile.ShowButtonBorder = true;
            this.Btn_AddFile.Size = new System.Drawing.Size(80, 26);
            this.Btn_AddFile.TabIndex = 7;
            this.Btn_AddFile.Text = "添加文件";
            this.Btn_AddFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_AddFile.TextPadding = 0;
            this.Btn_AddFile.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_AddFile.Click += new System.EventHandler(this.Btn_AddFile_Click);
            this.Btn_AddFile.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
            this.Btn_AddFile.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            // 
            // Btn_AddDir
            // 
            this.Btn_AddDir.AdaptImage = true;
            this.Btn_AddDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_AddDir.BaseColor = System.Drawing.Color.White;
            this.Btn_AddDir.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_AddDir.ButtonBorderWidth = 1;
            this.Btn_AddDir.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_AddDir.Font = new System.Drawing.Font("微软雅黑 Light", 9.5F);
            this.Btn_AddDir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_AddDir.HoverColor = System.Drawing.Color.Empty;
            this.Btn_AddDir.HoverImage = null;
            this.Btn_AddDir.IsPureColor = true;
            this.Btn_AddDir.Location = new System.Drawing.Point(102, 6);
            this.Btn_AddDir.Margin = new System.Windows.Forms.Padding(6);
            this.Btn_AddDir.Name = "Btn_AddDir";
            this.Btn_AddDir.NormalImage = null;
            this.Btn_AddDir.PressColor = System.Drawing.Color.Empty;
            this.Btn_AddDir.PressedImage = null;
            this.Btn_AddDir.Radius = 0;
            this.Btn_AddDir.ShowButtonBorder = true;
            this.Btn_AddDir.Size = new System.Drawing.Size(80, 26);
            this.Btn_AddDir.TabIndex = 8;
            this.Btn_AddDir.Text = "添加文件夹";
            this.Btn_AddDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_AddDir.TextPadding = 0;
            this.Btn_AddDir.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_AddDir.Click += new System.EventHandler(this.Btn_AddDir_Click);
            this.Btn_AddDir.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
            this.Btn_AddDir.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            // 
            // EcoToolsBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(237, 240, 240);
            this.Controls.Add(this.Btn_AddFile);
            this.Controls.Add(this.Btn_AddDir);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EcoToolsBar";
            this.Size = new System.Drawing.Size(625, 40);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinButton Btn_AddFile;
        private DSkin.Controls.DSkinButton Btn_AddDir;
    }
}
