namespace SyviTro.EcoTemplate
{
    partial class EcoTreeSubNode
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Lab_Name = new DSkin.DirectUI.DuiLabel();
            this.duiIcon1 = new DSkin.DirectUI.DuiIcon();
            // 
            // Lab_Name
            // 
            this.Lab_Name.AutoEllipsis = true;
            this.Lab_Name.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lab_Name.ForeColor = System.Drawing.Color.FromArgb(116, 128, 143);
            this.Lab_Name.Location = new System.Drawing.Point(30, 6);
            this.Lab_Name.Name = "Lab_Name";
            this.Lab_Name.Size = new System.Drawing.Size(100, 20);
            this.Lab_Name.Text = "未命名";
            // 
            // duiIcon1
            // 
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = System.Drawing.Color.FromArgb(116, 128, 143);
            this.duiIcon1.Icon = DSkin.Common.FontAwesomeChars.icon_angle_right;
            this.duiIcon1.Location = new System.Drawing.Point(140, 6);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.OriginPoint = new System.Drawing.Point(5, 9);
            this.duiIcon1.Size = new System.Drawing.Size(12, 18);
            // 
            // EcoTreeSubNode
            // 
            this.Controls.Add(this.Lab_Name);
            this.Controls.Add(this.duiIcon1);
            this.Size = new System.Drawing.Size(175, 30);
        }

        #endregion

        private DSkin.DirectUI.DuiLabel Lab_Name;
        private DSkin.DirectUI.DuiIcon duiIcon1;
    }
}
