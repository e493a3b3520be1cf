namespace SyviTro.EcoControlEX
{
    partial class EcoModStateBar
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
            this.Btn_Paid = new DSkin.Controls.DSkinButton();
            this.Btn_Free = new DSkin.Controls.DSkinButton();
            this.Btn_All = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // Btn_Paid
            // 
            this.Btn_Paid.AdaptImage = true;
            this.Btn_Paid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Paid.BaseColor = System.Drawing.Color.White;
            this.Btn_Paid.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_Paid.ButtonBorderWidth = 1;
            this.Btn_Paid.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Paid.Font = new System.Drawing.Font("微软雅黑 Light", 9.5F);
            this.Btn_Paid.ForeColor = System.Drawing.Color.Gray;
            this.Btn_Paid.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Paid.HoverImage = null;
            this.Btn_Paid.IsPureColor = true;
            this.Btn_Paid.Location = new System.Drawing.Point(126, 6);
            this.Btn_Paid.Margin = new System.Windows.Forms.Padding(6);
            this.Btn_Paid.Name = "Btn_Paid";
            this.Btn_Paid.NormalImage = null;
            this.Btn_Paid.PressColor = System.Drawing.Color.Empty;
            this.Btn_Paid.PressedImage = null;
            this.Btn_Paid.Radius = 0;
            this.Btn_Paid.ShowButtonBorder = true;
            this.Btn_Paid.Size = new System.Drawing.Size(46, 28);
            this.Btn_Paid.TabIndex = 9;
            this.Btn_Paid.Text = "付费";
            this.Btn_Paid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Paid.TextPadding = 0;
            this.Btn_Paid.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Paid.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_Free
            // 
            this.Btn_Free.AdaptImage = true;
            this.Btn_Free.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Free.BaseColor = System.Drawing.Color.White;
            this.Btn_Free.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Btn_Free.ButtonBorderWidth = 1;
            this.Btn_Free.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Free.Font = new System.Drawing.Font("微软雅黑 Light", 9.5F);
            this.Btn_Free.ForeColor = System.Drawing.Color.Gray;
            this.Btn_Free.HoverColor = System.Drawing.Color.Empty;
            this.Btn_Free.HoverImage = null;
            this.Btn_Free.IsPureColor = true;
            this.Btn_Free.Location = new System.Drawing.Point(68, 6);
            this.Btn_Free.Margin = new System.Windows.Forms.Padding(6);
            this.Btn_Free.Name = "Btn_Free";
            this.Btn_Free.NormalImage = null;
            this.Btn_Free.PressColor = System.Drawing.Color.Empty;
            this.Btn_Free.PressedImage = null;
            this.Btn_Free.Radius = 0;
            this.Btn_Free.ShowButtonBorder = true;
            this.Btn_Free.Size = new System.Drawing.Size(46, 28);
            this.Btn_Free.TabIndex = 8;
            this.Btn_Free.Text = "免费";
            this.Btn_Free.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Free.TextPadding = 0;
            this.Btn_Free.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Free.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_All
            // 
            this.Btn_All.AdaptImage = true;
            this.Btn_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_All.BaseColor = System.Drawing.Color.White;
            this.Btn_All.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 187, 156);
            this.Btn_All.ButtonBorderWidth = 1;
            this.Btn_All.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_All.Font = new System.Drawing.Font("微软雅黑 Light", 9.5F);
            this.Btn_All.ForeColor = System.Drawing.Color.FromArgb(0, 187, 156);
            this.Btn_All.HoverColor = System.Drawing.Color.Empty;
            this.Btn_All.HoverImage = null;
            this.Btn_All.IsPureColor = true;
            this.Btn_All.Location = new System.Drawing.Point(10, 6);
            this.Btn_All.Margin = new System.Windows.Forms.Padding(6);
            this.Btn_All.Name = "Btn_All";
            this.Btn_All.NormalImage = null;
            this.Btn_All.PressColor = System.Drawing.Color.Empty;
            this.Btn_All.PressedImage = null;
            this.Btn_All.Radius = 0;
            this.Btn_All.ShowButtonBorder = true;
            this.Btn_All.Size = new System.Drawing.Size(46, 28);
            this.Btn_All.TabIndex = 7;
            this.Btn_All.Text = "全部";
            this.Btn_All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_All.TextPadding = 0;
            this.Btn_All.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_All.Click += new System.EventHandler(this.Btn_Click);
            // 
            // EcoModStateBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(237, 240, 240);
            this.Controls.Add(this.Btn_Paid);
            this.Controls.Add(this.Btn_Free);
            this.Controls.Add(this.Btn_All);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EcoModStateBar";
            this.Size = new System.Drawing.Size(625, 40);
            this.Load += new System.EventHandler(this.EcoModStateBar_Load);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinButton Btn_Paid;
        private DSkin.Controls.DSkinButton Btn_Free;
        private DSkin.Controls.DSkinButton Btn_All;
    }
}
