using System;

namespace SyviTro.EcoControlEX
{
    public class EcoClassControl : DSkin.Controls.DSkinUserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EcoClassControl()
        {
            InitializeComponent();
        }

        #region  公共属性

        public EcoTemplate.EcoTreeNode ModNode
        {
            get { return ecoTreeViewControl1.Model; }
        }

        public EcoTemplate.EcoTreeNode MatNode
        {
            get { return ecoTreeViewControl1.Material; }
        }

        #endregion

        #region  资源状态

        /// <summary>
        /// ( 公开事件 ) 资源状态更改时触发
        /// </summary>
        [System.ComponentModel.Category("属性已更改")]
        [System.ComponentModel.Description("资源状态更改时触发")]
        public event System.EventHandler StatusChanged;

        /// <summary>
        /// ( 引发事件 ) 资源状态更改时触发函数
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnStatusChanged(EventArgs e)
        {
            if (StatusChanged != null)
            {
                this.StatusChanged(this, e);
            }
        }

        private void ecoStateControl1_StatusChanged(object sender, System.EventArgs e)
        {
            OnStatusChanged(EventArgs.Empty);
            ecoTreeViewControl1.AddDefaultNode(this.ResStatu);
            switch (ResStatu)
            {
                case Model.EcoEnum.ResStatus.Oline:
                    ecoTreeViewControl1.AddBtnSwitch = false;
                    ModNode.ContextMenuStrip = null;
                    MatNode.ContextMenuStrip = null;
                    ModNode.DataBinding(
                        typeof(EcoTemplate.EcoTreeSubNode),
                        typeof(EcoTemplate.EcoTreeSubSubNode),
                        BLL.ResTypeBLL.GetGroup(this.ResStatu, Model.EcoEnum.ResClass.Model));

                    MatNode.DataBinding(
                        typeof(EcoTemplate.EcoTreeSubSubNode),
                        typeof(EcoTemplate.EcoTreeSubSubNode),
                        BLL.ResTypeBLL.GetGroup(this.ResStatu, Model.EcoEnum.ResClass.Material));
                    break;
                case Model.EcoEnum.ResStatus.Local:
                    ModNode.ContextMenuStrip = this.Meu_Node;
                    MatNode.ContextMenuStrip = this.Meu_Node;
                    ModNode.DataBinding(
                        typeof(EcoTemplate.EcoTreeSubNode),
                        typeof(EcoTemplate.EcoTreeSubSubNode),
                        BLL.ResTypeBLL.GetGroup(this.ResStatu, Model.EcoEnum.ResClass.Model));

                    MatNode.DataBinding(
                        typeof(EcoTemplate.EcoTreeSubSubNode),
                        typeof(EcoTemplate.EcoTreeSubSubNode),
                        BLL.ResTypeBLL.GetGroup(this.ResStatu, Model.EcoEnum.ResClass.Material));
                    ecoTreeViewControl1.AddBtnSwitch = true;
                    break;
                case Model.EcoEnum.ResStatus.AppLib:
                    ecoTreeViewControl1.AddBtnSwitch = false;
                    break;
            }
        }

        /// <summary>
        /// ( 属性 )
        /// </summary>
        public Model.EcoEnum.ResStatus ResStatu
        {
            set
            {
                if (ecoStateControl1.ResStatu != value)
                {
                    ecoStateControl1.ResStatu = value;
                }
            }

            get { return ecoStateControl1.ResStatu; }
        }

        #endregion

        #region 节点处理

        /// <summary>
        ///  ( 公开事件 ) 点击节点时触发
        /// </summary>
        [System.ComponentModel.Category("杂项")]
        [System.ComponentModel.Description("点击节点时触发")]
        public event ItemClickHandle NodeClick;

        /// <summary>
        ///  ( 公开事件 ) 创建节点时触发
        /// </summary>
        [System.ComponentModel.Category("杂项")]
        [System.ComponentModel.Description("创建节点时触发")]
        public event ItemHandle ItemCreated;

        private void ecoTreeViewControl1_NodeClick(Model.EcoEnum.NodeType nType, DSkin.Controls.DSkinTreeViewNodeClickEventArgs e)
        {
            if (NodeClick != null)
            {
                NodeClick(nType, e);
            }
            this.Focus();
        }

        private void ecoTreeViewControl1_ItemCreated(Model.EcoEnum.NodeType nType, DSkin.Controls.DSkinTreeViewEventArgs e)
        {
            if (ItemCreated != null)
            {
                ItemCreated(nType, e);
            }
            if (ResStatu != Model.EcoEnum.ResStatus.Local)
            {
                return;
            }
            switch (nType)
            {
                case Model.EcoEnum.NodeType.Node:
                    e.Item.Item.ContextMenuStrip = this.Meu_Node;
                    break;
                case Model.EcoEnum.NodeType.SubNode:
                    e.Item.Item.ContextMenuStrip = this.Meu_SubNode;
                    break;
                case Model.EcoEnum.NodeType.SubSubNode:
                    e.Item.Item.ContextMenuStrip = this.Meu_SubSubNode;
                    break;
                case Model.EcoEnum.NodeType.FileNode:
                    break;
            }
        }

        #endregion

        #region 右键菜单

        private void CreateItem(object sender, EventArgs e)
        {
            ecoTreeViewControl1.Btn_AddGroup_Click(sender, e);
        }

        private void DeleteItem(object sender, EventArgs e)
        {
            ecoTreeViewControl1.DeleteSelectNode();
        }

        private void RenameItem(object sender, EventArgs e)
        {
            ecoTreeViewControl1.RenameItemSelectNode();
        }

        #endregion 

        #region 自动生成的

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
            DSkin.Controls.DSkinTreeViewNode dSkinTreeViewNode1 = new DSkin.Controls.DSkinTreeViewNode();
            DSkin.Controls.DSkinTreeViewNode dSkinTreeViewNode2 = new DSkin.Controls.DSkinTreeViewNode();
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoClassControl));
            this.Meu_SubSubNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.SSNode_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SSNode_RenameItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_SubNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.SubNode_AddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubNode_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubNode_RenameItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_Node = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.Node_AddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ecoTreeViewControl1 = new SyviTro.EcoControlEX.EcoTreeViewControl();
            this.ecoStateControl1 = new SyviTro.EcoControlEX.EcoStateControl();
            this.ecoUserControl1 = new SyviTro.EcoControlEX.EcoUserControl();
            this.Meu_SubSubNode.SuspendLayout();
            this.Meu_SubNode.SuspendLayout();
            this.Meu_Node.SuspendLayout();
            this.SuspendLayout();
            // 
            // Meu_SubSubNode
            // 
            this.Meu_SubSubNode.Arrow = System.Drawing.Color.Black;
            this.Meu_SubSubNode.Back = System.Drawing.Color.White;
            this.Meu_SubSubNode.BackRadius = 1;
            this.Meu_SubSubNode.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubSubNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Meu_SubSubNode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meu_SubSubNode.Fore = System.Drawing.Color.Black;
            this.Meu_SubSubNode.HoverFore = System.Drawing.Color.White;
            this.Meu_SubSubNode.ItemAnamorphosis = false;
            this.Meu_SubSubNode.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubSubNode.ItemBorderShow = false;
            this.Meu_SubSubNode.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubSubNode.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubSubNode.ItemRadius = 1;
            this.Meu_SubSubNode.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_SubSubNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SSNode_DeleteItem,
            this.SSNode_RenameItem});
            this.Meu_SubSubNode.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubSubNode.Name = "Meu_Node";
            this.Meu_SubSubNode.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_SubSubNode.Size = new System.Drawing.Size(137, 48);
            this.Meu_SubSubNode.SkinAllColor = true;
            this.Meu_SubSubNode.TitleAnamorphosis = true;
            this.Meu_SubSubNode.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Meu_SubSubNode.TitleRadius = 1;
            this.Meu_SubSubNode.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // SSNode_DeleteItem
            // 
            this.SSNode_DeleteItem.Name = "SSNode_DeleteItem";
            this.SSNode_DeleteItem.Size = new System.Drawing.Size(136, 22);
            this.SSNode_DeleteItem.Text = "删除此分类";
            this.SSNode_DeleteItem.Click += new System.EventHandler(this.DeleteItem);
            // 
            // SSNode_RenameItem
            // 
            this.SSNode_RenameItem.Name = "SSNode_RenameItem";
            this.SSNode_RenameItem.Size = new System.Drawing.Size(136, 22);
            this.SSNode_RenameItem.Text = "重命名分类";
            this.SSNode_RenameItem.Click += new System.EventHandler(this.RenameItem);
            // 
            // Meu_SubNode
            // 
            this.Meu_SubNode.Arrow = System.Drawing.Color.Black;
            this.Meu_SubNode.Back = System.Drawing.Color.White;
            this.Meu_SubNode.BackRadius = 1;
            this.Meu_SubNode.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Meu_SubNode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meu_SubNode.Fore = System.Drawing.Color.Black;
            this.Meu_SubNode.HoverFore = System.Drawing.Color.White;
            this.Meu_SubNode.ItemAnamorphosis = false;
            this.Meu_SubNode.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubNode.ItemBorderShow = false;
            this.Meu_SubNode.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubNode.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubNode.ItemRadius = 1;
            this.Meu_SubNode.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_SubNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubNode_AddItem,
            this.SubNode_DeleteItem,
            this.SubNode_RenameItem});
            this.Meu_SubNode.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_SubNode.Name = "Meu_Node";
            this.Meu_SubNode.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_SubNode.Size = new System.Drawing.Size(137, 70);
            this.Meu_SubNode.SkinAllColor = true;
            this.Meu_SubNode.TitleAnamorphosis = true;
            this.Meu_SubNode.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Meu_SubNode.TitleRadius = 1;
            this.Meu_SubNode.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // SubNode_AddItem
            // 
            this.SubNode_AddItem.Name = "SubNode_AddItem";
            this.SubNode_AddItem.Size = new System.Drawing.Size(136, 22);
            this.SubNode_AddItem.Text = "添加子分类";
            this.SubNode_AddItem.Click += new System.EventHandler(this.CreateItem);
            // 
            // SubNode_DeleteItem
            // 
            this.SubNode_DeleteItem.Name = "SubNode_DeleteItem";
            this.SubNode_DeleteItem.Size = new System.Drawing.Size(136, 22);
            this.SubNode_DeleteItem.Text = "删除此分类";
            this.SubNode_DeleteItem.Click += new System.EventHandler(this.DeleteItem);
            // 
            // SubNode_RenameItem
            // 
            this.SubNode_RenameItem.Name = "SubNode_RenameItem";
            this.SubNode_RenameItem.Size = new System.Drawing.Size(136, 22);
            this.SubNode_RenameItem.Text = "重命名分类";
            this.SubNode_RenameItem.Click += new System.EventHandler(this.RenameItem);
            // 
            // Meu_Node
            // 
            this.Meu_Node.Arrow = System.Drawing.Color.Black;
            this.Meu_Node.Back = System.Drawing.Color.White;
            this.Meu_Node.BackRadius = 1;
            this.Meu_Node.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_Node.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Meu_Node.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meu_Node.Fore = System.Drawing.Color.Black;
            this.Meu_Node.HoverFore = System.Drawing.Color.White;
            this.Meu_Node.ItemAnamorphosis = false;
            this.Meu_Node.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_Node.ItemBorderShow = false;
            this.Meu_Node.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_Node.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_Node.ItemRadius = 1;
            this.Meu_Node.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_Node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Node_AddItem});
            this.Meu_Node.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_Node.Name = "Meu_Node";
            this.Meu_Node.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_Node.Size = new System.Drawing.Size(137, 26);
            this.Meu_Node.SkinAllColor = true;
            this.Meu_Node.TitleAnamorphosis = true;
            this.Meu_Node.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Meu_Node.TitleRadius = 1;
            this.Meu_Node.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // Node_AddItem
            // 
            this.Node_AddItem.Name = "Node_AddItem";
            this.Node_AddItem.Size = new System.Drawing.Size(136, 22);
            this.Node_AddItem.Text = "添加子分类";
            this.Node_AddItem.Click += new System.EventHandler(this.CreateItem);
            // 
            // ecoTreeViewControl1
            // 
            this.ecoTreeViewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ecoTreeViewControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.ecoTreeViewControl1.BitmapCache = false;
            this.ecoTreeViewControl1.ItemCreated += new SyviTro.EcoControlEX.ItemHandle(this.ecoTreeViewControl1_ItemCreated);
            this.ecoTreeViewControl1.Location = new System.Drawing.Point(60, 50);
            dSkinTreeViewNode1.CheckBoxCheckedNormal = null;
            dSkinTreeViewNode1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            dSkinTreeViewNode1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dSkinTreeViewNode1.IconSize = new System.Drawing.Size(0, 0);
            dSkinTreeViewNode1.ItemBackColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            dSkinTreeViewNode1.ItemBorderColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            dSkinTreeViewNode1.Name = "";
            dSkinTreeViewNode1.ShowCheckBox = false;
            dSkinTreeViewNode1.ShowIcon = false;
            dSkinTreeViewNode1.Tag = Model.EcoEnum.ResClass.Material;
            dSkinTreeViewNode1.Text = "Vray材质";
            dSkinTreeViewNode2.CheckBoxCheckedNormal = null;
            dSkinTreeViewNode2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            dSkinTreeViewNode2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dSkinTreeViewNode2.IconSize = new System.Drawing.Size(0, 0);
            dSkinTreeViewNode2.ItemBackColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            dSkinTreeViewNode2.ItemBorderColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            dSkinTreeViewNode2.Name = "";
            dSkinTreeViewNode2.ShowCheckBox = false;
            dSkinTreeViewNode2.ShowIcon = false;
            dSkinTreeViewNode2.Tag = Model.EcoEnum.ResClass.Model;
            dSkinTreeViewNode2.Text = "素材模型";
            this.ecoTreeViewControl1.Name = "ecoTreeViewControl1";
            this.ecoTreeViewControl1.NodeClick += new SyviTro.EcoControlEX.ItemClickHandle(this.ecoTreeViewControl1_NodeClick);
            this.ecoTreeViewControl1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ecoTreeViewControl1.RightBottom")));
            this.ecoTreeViewControl1.Size = new System.Drawing.Size(175, 480);
            this.ecoTreeViewControl1.TabIndex = 2;
            // 
            // ecoStateControl1
            // 
            this.ecoStateControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ecoStateControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(53)))), ((int)(((byte)(65)))));
            this.ecoStateControl1.BitmapCache = false;
            this.ecoStateControl1.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(61)))), ((int)(((byte)(75)))));
            this.ecoStateControl1.Location = new System.Drawing.Point(0, 50);
            this.ecoStateControl1.Name = "ecoStateControl1";
            this.ecoStateControl1.ResStatu = Model.EcoEnum.ResStatus.Oline;
            this.ecoStateControl1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ecoStateControl1.RightBottom")));
            this.ecoStateControl1.Size = new System.Drawing.Size(60, 480);
            this.ecoStateControl1.StatusChanged += new System.EventHandler(this.ecoStateControl1_StatusChanged);
            this.ecoStateControl1.TabIndex = 1;
            // 
            // ecoUserControl1
            // 
            this.ecoUserControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ecoUserControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.ecoUserControl1.BitmapCache = false;
            this.ecoUserControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(53)))), ((int)(((byte)(65)))));
            this.ecoUserControl1.Location = new System.Drawing.Point(0, 0);
            this.ecoUserControl1.Name = "ecoUserControl1";
            this.ecoUserControl1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ecoUserControl1.RightBottom")));
            this.ecoUserControl1.Size = new System.Drawing.Size(235, 50);
            this.ecoUserControl1.TabIndex = 0;
            this.ecoUserControl1.UserPoint = 0;
            // 
            // EcoClassControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ecoTreeViewControl1);
            this.Controls.Add(this.ecoStateControl1);
            this.Controls.Add(this.ecoUserControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EcoClassControl";
            this.Size = new System.Drawing.Size(235, 530);
            this.Meu_SubSubNode.ResumeLayout(false);
            this.Meu_SubNode.ResumeLayout(false);
            this.Meu_Node.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private EcoUserControl ecoUserControl1;
        private EcoStateControl ecoStateControl1;
        private EcoTreeViewControl ecoTreeViewControl1;
        private DSkin.Controls.DSkinContextMenuStrip Meu_SubSubNode;
        private System.Windows.Forms.ToolStripMenuItem SSNode_DeleteItem;
        private System.Windows.Forms.ToolStripMenuItem SSNode_RenameItem;
        private DSkin.Controls.DSkinContextMenuStrip Meu_SubNode;
        private System.Windows.Forms.ToolStripMenuItem SubNode_AddItem;
        private System.Windows.Forms.ToolStripMenuItem SubNode_DeleteItem;
        private System.Windows.Forms.ToolStripMenuItem SubNode_RenameItem;
        private DSkin.Controls.DSkinContextMenuStrip Meu_Node;
        private System.Windows.Forms.ToolStripMenuItem Node_AddItem;

        #endregion
    }
}
