namespace SyviTro.EcoControlEX
{
    partial class EcoTreeViewControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoTreeViewControl));
            this.Pal_AddGroup = new DSkin.Controls.DSkinPanel();
            this.Btn_AddGroup = new DSkin.Controls.DSkinButton();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.Tre_Class = new DSkin.Controls.DSkinTreeView();
            this.Meu_Node = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.Node_AddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_SubNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.SubNode_AddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubNode_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubNode_RenameItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_SubSubNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.SSNode_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SSNode_RenameItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Pal_AddGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tre_Class)).BeginInit();
            this.Meu_Node.SuspendLayout();
            this.Meu_SubNode.SuspendLayout();
            this.Meu_SubSubNode.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pal_AddGroup
            // 
            this.Pal_AddGroup.BackColor = System.Drawing.Color.Transparent;
            this.Pal_AddGroup.Controls.Add(this.Btn_AddGroup);
            this.Pal_AddGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pal_AddGroup.Location = new System.Drawing.Point(0, 0);
            this.Pal_AddGroup.Margin = new System.Windows.Forms.Padding(0);
            this.Pal_AddGroup.Name = "Pal_AddGroup";
            this.Pal_AddGroup.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_AddGroup.RightBottom")));
            this.Pal_AddGroup.Size = new System.Drawing.Size(175, 35);
            this.Pal_AddGroup.TabIndex = 0;
            this.Pal_AddGroup.Text = "dSkinPanel1";
            this.Pal_AddGroup.Visible = false;
            this.Pal_AddGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pal_AddGroup_MouseDown);
            // 
            // Btn_AddGroup
            // 
            this.Btn_AddGroup.AdaptImage = true;
            this.Btn_AddGroup.BaseColor = System.Drawing.Color.FromArgb(52, 57, 69);
            this.Btn_AddGroup.ButtonBorderColor = System.Drawing.Color.FromArgb(52, 57, 69);
            this.Btn_AddGroup.ButtonBorderWidth = 1;
            this.Btn_AddGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_AddGroup.DUIControls.Add(this.duiPictureBox1);
            this.Btn_AddGroup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_AddGroup.ForeColor = System.Drawing.Color.FromArgb(106, 117, 131);
            this.Btn_AddGroup.HoverColor = System.Drawing.Color.Empty;
            this.Btn_AddGroup.HoverImage = null;
            this.Btn_AddGroup.IsPureColor = true;
            this.Btn_AddGroup.Location = new System.Drawing.Point(18, 7);
            this.Btn_AddGroup.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_AddGroup.Name = "Btn_AddGroup";
            this.Btn_AddGroup.NormalImage = null;
            this.Btn_AddGroup.PressColor = System.Drawing.Color.Empty;
            this.Btn_AddGroup.PressedImage = null;
            this.Btn_AddGroup.Radius = 18;
            this.Btn_AddGroup.ShowButtonBorder = true;
            this.Btn_AddGroup.Size = new System.Drawing.Size(135, 20);
            this.Btn_AddGroup.TabIndex = 0;
            this.Btn_AddGroup.Text = "添加新分组";
            this.Btn_AddGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Btn_AddGroup.TextInnerPadding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.Btn_AddGroup.TextPadding = 0;
            this.Btn_AddGroup.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_AddGroup.Click += new System.EventHandler(this.Btn_AddGroup_Click);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::SyviTro.Properties.Resources.BtnAddGroup;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::SyviTro.Properties.Resources.BtnAddGroup};
            this.duiPictureBox1.Location = new System.Drawing.Point(25, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(15, 10);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // Tre_Class
            // 
            this.Tre_Class.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tre_Class.IconSize = new System.Drawing.Size(0, 0);
            this.Tre_Class.InnerScrollBar.AutoSize = false;
            this.Tre_Class.InnerScrollBar.BitmapCache = true;
            this.Tre_Class.InnerScrollBar.Fillet = true;
            this.Tre_Class.InnerScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tre_Class.InnerScrollBar.LargeChange = 1000;
            this.Tre_Class.InnerScrollBar.Location = new System.Drawing.Point(168, 1);
            this.Tre_Class.InnerScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.Tre_Class.InnerScrollBar.Maximum = 10000;
            this.Tre_Class.InnerScrollBar.Name = "";
            this.Tre_Class.InnerScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.Tre_Class.InnerScrollBar.ShowArrow = false;
            this.Tre_Class.InnerScrollBar.Size = new System.Drawing.Size(6, 443);
            this.Tre_Class.InnerScrollBar.SmallChange = 500;
            this.Tre_Class.InnerScrollBar.Visible = false;
            this.Tre_Class.ItemBackColorHover = System.Drawing.Color.FromArgb(27, 35, 64);
            this.Tre_Class.ItemBorderColorHover = System.Drawing.Color.FromArgb(0, 187, 156);
            this.Tre_Class.ItemSelectedBackColor = System.Drawing.Color.FromArgb(27, 35, 64);
            this.Tre_Class.ItemSelectedBorderColor = System.Drawing.Color.FromArgb(0, 187, 156);
            this.Tre_Class.Location = new System.Drawing.Point(0, 35);
            this.Tre_Class.Margin = new System.Windows.Forms.Padding(0);
            this.Tre_Class.Name = "Tre_Class";
            this.Tre_Class.ShowCheckBox = false;
            this.Tre_Class.ShowIcon = false;
            this.Tre_Class.Size = new System.Drawing.Size(175, 445);
            this.Tre_Class.TabIndex = 1;
            this.Tre_Class.Text = "dSkinTreeView1";
            this.Tre_Class.ItemCreated += new System.EventHandler<DSkin.Controls.DSkinTreeViewEventArgs>(this.Tre_Class_ItemCreated);
            this.Tre_Class.NodeClick += new System.EventHandler<DSkin.Controls.DSkinTreeViewNodeClickEventArgs>(this.Tre_Class_NodeClick);
            // 
            // Meu_Node
            // 
            this.Meu_Node.Arrow = System.Drawing.Color.Black;
            this.Meu_Node.Back = System.Drawing.Color.White;
            this.Meu_Node.BackRadius = 4;
            this.Meu_Node.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Meu_Node.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Meu_Node.Fore = System.Drawing.Color.Black;
            this.Meu_Node.HoverFore = System.Drawing.Color.White;
            this.Meu_Node.ItemAnamorphosis = true;
            this.Meu_Node.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_Node.ItemBorderShow = true;
            this.Meu_Node.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_Node.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_Node.ItemRadius = 4;
            this.Meu_Node.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.Meu_Node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Node_AddItem});
            this.Meu_Node.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_Node.Name = "Meu_Node";
            this.Meu_Node.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.Meu_Node.Size = new System.Drawing.Size(137, 26);
            this.Meu_Node.SkinAllColor = true;
            this.Meu_Node.TitleAnamorphosis = true;
            this.Meu_Node.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.Meu_Node.TitleRadius = 4;
            this.Meu_Node.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // Node_AddItem
            // 
            this.Node_AddItem.Name = "Node_AddItem";
            this.Node_AddItem.Size = new System.Drawing.Size(136, 22);
            this.Node_AddItem.Text = "添加子分类";
            // 
            // Meu_SubNode
            // 
            this.Meu_SubNode.Arrow = System.Drawing.Color.Black;
            this.Meu_SubNode.Back = System.Drawing.Color.White;
            this.Meu_SubNode.BackRadius = 4;
            this.Meu_SubNode.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Meu_SubNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Meu_SubNode.Fore = System.Drawing.Color.Black;
            this.Meu_SubNode.HoverFore = System.Drawing.Color.White;
            this.Meu_SubNode.ItemAnamorphosis = true;
            this.Meu_SubNode.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubNode.ItemBorderShow = true;
            this.Meu_SubNode.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubNode.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubNode.ItemRadius = 4;
            this.Meu_SubNode.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.Meu_SubNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubNode_AddItem,
            this.SubNode_DeleteItem,
            this.SubNode_RenameItem});
            this.Meu_SubNode.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubNode.Name = "Meu_Node";
            this.Meu_SubNode.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.Meu_SubNode.Size = new System.Drawing.Size(137, 70);
            this.Meu_SubNode.SkinAllColor = true;
            this.Meu_SubNode.TitleAnamorphosis = true;
            this.Meu_SubNode.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.Meu_SubNode.TitleRadius = 4;
            this.Meu_SubNode.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // SubNode_AddItem
            // 
            this.SubNode_AddItem.Name = "SubNode_AddItem";
            this.SubNode_AddItem.Size = new System.Drawing.Size(136, 22);
            this.SubNode_AddItem.Text = "添加子分类";
            // 
            // SubNode_DeleteItem
            // 
            this.SubNode_DeleteItem.Name = "SubNode_DeleteItem";
            this.SubNode_DeleteItem.Size = new System.Drawing.Size(136, 22);
            this.SubNode_DeleteItem.Text = "删除此分类";
            // 
            // SubNode_RenameItem
            // 
            this.SubNode_RenameItem.Name = "SubNode_RenameItem";
            this.SubNode_RenameItem.Size = new System.Drawing.Size(136, 22);
            this.SubNode_RenameItem.Text = "重命名分类";
            // 
            // Meu_SubSubNode
            // 
            this.Meu_SubSubNode.Arrow = System.Drawing.Color.Black;
            this.Meu_SubSubNode.Back = System.Drawing.Color.White;
            this.Meu_SubSubNode.BackRadius = 4;
            this.Meu_SubSubNode.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Meu_SubSubNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Meu_SubSubNode.Fore = System.Drawing.Color.Black;
            this.Meu_SubSubNode.HoverFore = System.Drawing.Color.White;
            this.Meu_SubSubNode.ItemAnamorphosis = true;
            this.Meu_SubSubNode.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubSubNode.ItemBorderShow = true;
            this.Meu_SubSubNode.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubSubNode.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubSubNode.ItemRadius = 4;
            this.Meu_SubSubNode.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.Meu_SubSubNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SSNode_DeleteItem,
            this.SSNode_RenameItem});
            this.Meu_SubSubNode.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Meu_SubSubNode.Name = "Meu_Node";
            this.Meu_SubSubNode.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.Meu_SubSubNode.Size = new System.Drawing.Size(137, 48);
            this.Meu_SubSubNode.SkinAllColor = true;
            this.Meu_SubSubNode.TitleAnamorphosis = true;
            this.Meu_SubSubNode.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.Meu_SubSubNode.TitleRadius = 4;
            this.Meu_SubSubNode.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // SSNode_DeleteItem
            // 
            this.SSNode_DeleteItem.Name = "SSNode_DeleteItem";
            this.SSNode_DeleteItem.Size = new System.Drawing.Size(136, 22);
            this.SSNode_DeleteItem.Text = "删除此分类";
            // 
            // SSNode_RenameItem
            // 
            this.SSNode_RenameItem.Name = "SSNode_RenameItem";
            this.SSNode_RenameItem.Size = new System.Drawing.Size(136, 22);
            this.SSNode_RenameItem.Text = "重命名分类";
            // 
            // EcoTreeViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(31, 34, 45);
            this.Controls.Add(this.Tre_Class);
            this.Controls.Add(this.Pal_AddGroup);
            this.Name = "EcoTreeViewControl";
            this.Size = new System.Drawing.Size(175, 480);
            this.Pal_AddGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tre_Class)).EndInit();
            this.Meu_Node.ResumeLayout(false);
            this.Meu_SubNode.ResumeLayout(false);
            this.Meu_SubSubNode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DSkin.Controls.DSkinPanel Pal_AddGroup;
        private DSkin.Controls.DSkinTreeView Tre_Class;
        private DSkin.Controls.DSkinButton Btn_AddGroup;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.Controls.DSkinContextMenuStrip Meu_Node;
        private System.Windows.Forms.ToolStripMenuItem Node_AddItem;
        private DSkin.Controls.DSkinContextMenuStrip Meu_SubNode;
        private System.Windows.Forms.ToolStripMenuItem SubNode_AddItem;
        private System.Windows.Forms.ToolStripMenuItem SubNode_DeleteItem;
        private System.Windows.Forms.ToolStripMenuItem SubNode_RenameItem;
        private DSkin.Controls.DSkinContextMenuStrip Meu_SubSubNode;
        private System.Windows.Forms.ToolStripMenuItem SSNode_DeleteItem;
        private System.Windows.Forms.ToolStripMenuItem SSNode_RenameItem;
    }
}
