namespace SyviTro.EcoTemplate
{
    partial class EcoTreeNode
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
            this.Lbl_Name = new DSkin.DirectUI.DuiLabel();
            this.Pic_Rollout = new DSkin.DirectUI.DuiPictureBox();
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.AutoEllipsis = true;
            this.Lbl_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Name.ForeColor = System.Drawing.Color.FromArgb(116, 128, 143);
            this.Lbl_Name.Location = new System.Drawing.Point(15, 5);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.Size = new System.Drawing.Size(100, 24);
            this.Lbl_Name.Text = "未知分组";
            // 
            // Pic_Rollout
            // 
            this.Pic_Rollout.AutoSize = false;
            this.Pic_Rollout.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pic_Rollout.Image = SyviTro.Properties.Resources.Plus;
            this.Pic_Rollout.Images = new System.Drawing.Image[] {
        SyviTro.Properties.Resources.Plus};
            this.Pic_Rollout.Location = new System.Drawing.Point(140, 12);
            this.Pic_Rollout.Name = "Pic_Rollout";
            this.Pic_Rollout.Size = new System.Drawing.Size(11, 11);
            this.Pic_Rollout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // EcoTreeNode
            // 
            this.BackColor = System.Drawing.Color.FromArgb(40, 44, 55);
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(46, 51, 65);
            this.Controls.Add(this.Lbl_Name);
            this.Controls.Add(this.Pic_Rollout);
            this.Size = new System.Drawing.Size(175, 35);
        }

        #endregion

        private DSkin.DirectUI.DuiLabel Lbl_Name;
        private DSkin.DirectUI.DuiPictureBox Pic_Rollout;
    }
}
