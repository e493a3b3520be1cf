namespace SyviTro.EcoTemplate
{
    partial class EcoTreeSubSubNode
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
            // 
            // Lab_Name
            // 
            this.Lab_Name.AutoEllipsis = true;
            this.Lab_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Name.ForeColor = System.Drawing.Color.FromArgb(116, 128, 143);
            this.Lab_Name.Location = new System.Drawing.Point(45, 4);
            this.Lab_Name.Name = "Lab_Name";
            this.Lab_Name.Size = new System.Drawing.Size(100, 18);
            this.Lab_Name.Text = "未命名";
            // 
            // EcoTreeSubSubNode
            // 
            this.BackColor = System.Drawing.Color.FromArgb(23, 26, 36);
            this.Controls.Add(this.Lab_Name);
            this.Size = new System.Drawing.Size(175, 25);
        }

        #endregion

        private DSkin.DirectUI.DuiLabel Lab_Name;
    }
}
