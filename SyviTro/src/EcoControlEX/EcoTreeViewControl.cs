/*
 * Hosts a skinned tree of resource categories and routes add, delete and rename requests to the
 * item control inside the selected node. Each tree item's first control is cast to INodeADR, so
 * the tree holds only template nodes that implement it. OnLoad rebuilds the default root nodes,
 * and AddDefaultNode can rebuild them later for another resource status. The tree's item-created
 * and click events are re-raised to subscribers with the item's NodeType as the sender. The
 * vertical scroll bar shows only while the pointer is over the tree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using SyviTro.EcoForm;
using SyviTro.EcoInterface;
using SyviTro.EcoTemplate;
using Model.EcoEnum;

namespace SyviTro.EcoControlEX
{
    public partial class EcoTreeViewControl : DSkinUserControl
    {
        /// <summary>
        /// Template instance of the model root node; AddDefaultNode sets it for the Oline and Local
        /// statuses, and the AppLib status leaves it unchanged.
        /// </summary>
        private EcoTreeNode _Model;

        public EcoTreeNode Model
        {
            get { return _Model;}
            set { _Model = value;}
        }

        private EcoTreeNode _Material;

        public EcoTreeNode Material
        {
            get { return _Material; }
            set { _Material = value; }
        }

        /// <summary>
        /// Write-only switch for the add-group panel; the panel's Visible property is assigned only
        /// when the value actually changes.
        /// </summary>
        public bool AddBtnSwitch
        {
            set
            {
                if (Pal_AddGroup.Visible != value)
                {
                    Pal_AddGroup.Visible = value;
                }                
            }
        }

        [Category("杂项")]
        [Description("添加新项目时触发")]
        public event ItemHandle ItemCreated;

        [Category("杂项")]
        [Description("点击节点时触发")]
        public event ItemClickHandle NodeClick;

        /// <summary>
        /// The horizontal bar is made invisible, transparent and zero-sized, and the vertical bar
        /// gets custom colours plus hover and enter/leave handlers.
        /// </summary>
        public EcoTreeViewControl()
        {
            InitializeComponent();
            Tre_Class.HorizontalScrollBar.Visible = false;
            Tre_Class.HorizontalScrollBar.ShowArrow = false;
            Tre_Class.HorizontalScrollBar.ShowBorder = false;
            Tre_Class.HorizontalScrollBar.BackColor = Color.FromArgb(0, 0, 0, 0);
            Tre_Class.HorizontalScrollBar.ScrollBarNormalColor = Color.FromArgb(0, 0, 0, 0);
            Tre_Class.HorizontalScrollBar.Size = new Size(0, 0);

            Tre_Class.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(60, 180, 180);
            Tre_Class.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(200, 60, 180, 180);
            Tre_Class.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(0, 170, 170);
            Tre_Class.InnerScrollBar.ScrollBarPadding = 0;
            Tre_Class.InnerScrollBar.BackColor = Color.Transparent;
            Tre_Class.InnerScrollBar.ShowArrow = false;
            Tre_Class.InnerScrollBar.ShowBorder = false;
            Tre_Class.InnerScrollBar.Fillet = true;
            Tre_Class.InnerListBox.SmoothScroll = true;
            Tre_Class.InnerScrollBar.MouseEnter += new EventHandler<MouseEventArgs>(InnerScrollBar_MouseEnter);
            Tre_Class.InnerScrollBar.MouseLeave += InnerScrollBar_MouseLeave;
            Tre_Class.MouseEnter += new EventHandler(_MouseEnter);
            Tre_Class.MouseLeave += new EventHandler(_MouseLeave);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Every load starts from the online layout, the model and material roots.
            AddDefaultNode(ResStatus.Oline);
        }

        #region 对树形列表内的滚动条进行处理

        private void InnerScrollBar_MouseEnter(object sender, MouseEventArgs e)
        {
            Tre_Class.InnerScrollBar.BackColor = Color.FromArgb(50,20,200,200);
        }
        private void InnerScrollBar_MouseLeave(object sender, EventArgs e)
        {
            Tre_Class.InnerScrollBar.BackColor = Color.Transparent;
        }

        //列表滚动条的显示和隐藏处理
        private void _MouseEnter(object sender, EventArgs e)
        {
            // LayoutContent is called after toggling so the list recomputes its width with or
            // without the scroll bar.
            Tre_Class.InnerListBox.ShowScrollBar = true;
            Tre_Class.LayoutContent();
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            Tre_Class.InnerListBox.ShowScrollBar = false;
            Tre_Class.LayoutContent();
        }
        #endregion

        #region 对树形列表内数据的增删改
        //判断节点内是否选择了分类
        private bool CheckSelectedNode()
        {
            // A disposed item counts as no selection, which covers the selection that
            // AddDefaultNode disposes after a rebuild.
            if (Tre_Class.SelectedNode == null || Tre_Class.SelectedNode.Item.IsDisposed)
            {
                DSkinMessageBox.Show("请先选择分类");
                return false;
            }
            return true;
        }

        //按钮触发的添加节点的方法
        public void Btn_AddGroup_Click(object sender, EventArgs e)
        {
            if (!CheckSelectedNode())
            {
                return;
            }
            INodeADR item = (INodeADR) Tre_Class.SelectedNode.Item.Controls[0];
            // The default name counts the selected node's current children, so a node with 3
            // children proposes "新分类3".
            item.Add(string.Format("新分类{0}", Tre_Class.SelectedNode.Nodes.Count));
        }

        //删除节点
        public void DeleteSelectNode()
        {
            if (!CheckSelectedNode())
            {
                return;
            }
            // Only an explicit No cancels; any other result goes on to delete.
            DialogResult result = DSkinMessageBox.Show("确定要删除分类？\r\n注意：此操作会删除分类内已下载的文件！", "云E库提示",
                                                       MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return;
            }
            INodeADR item = (INodeADR)Tre_Class.SelectedNode.Item.Controls[0];
            item.Delete();
            //重新验证当前所有下载项
            ((EcoMainForm)TopLevelControl).ResetDownloadedData();
            ((EcoMainForm)TopLevelControl).ResetList();
        }

        //重命名节点
        public void RenameItemSelectNode()
        {
            if (!CheckSelectedNode())
            {
                return;
            }
            // The current text of the item control is handed to Rename as the original name.
            string originalname = Tre_Class.SelectedNode.Item.Controls[0].Text;
            INodeADR item = (INodeADR)Tre_Class.SelectedNode.Item.Controls[0];
            item.Rename(originalname);          
        }

        //清空并添加默认节点
        public void AddDefaultNode(ResStatus rstatu)
        {
            // All existing nodes are removed before the default roots are added, so repeated calls
            // never duplicate them.
            Tre_Class.Nodes.Clear();
            switch (rstatu)
            {
                case ResStatus.Oline:
                case ResStatus.Local:
                    //添加模型节点
                    Model = (EcoTreeNode)AddNode(ResClass.Model, "素材模型").Item.Controls[0];
                    //添加材质节点
                    Material = (EcoTreeNode)AddNode(ResClass.Material, "Vray材质").Item.Controls[0];

                    // Model children use EcoTreeSubNode, while material children use
                    // EcoTreeSubSubNode.
                    Model.SubNodeType = typeof(EcoTreeSubNode);//设置子节点的模板类型
                    Material.SubNodeType = typeof(EcoTreeSubSubNode);//设置子节点的模板类型
                    break;
                case ResStatus.AppLib:
                    AddNode(ResClass.App, "3ds Max");
                    break;
            }
            // A node the tree selected while the roots were added is disposed with its item, so
            // CheckSelectedNode reports no selection until the user clicks a node.
            if (Tre_Class.SelectedNode != null)
            {
                Tre_Class.SelectedNode.Dispose();
                Tre_Class.SelectedNode.Item.Dispose();
            }
        }
        //添加默认数据
        private DSkinTreeViewNode AddNode(ResClass rclass, string name)
        {
            // The Template type decides which control class the tree creates for the item; callers
            // cast Item.Controls[0] to it, so Model and Material must stay EcoTreeNode.
            DSkinTreeViewNode treeNode = new DSkinTreeViewNode();
            treeNode.Text = name;
            switch (rclass)
            {
                case ResClass.Model:
                    treeNode.Template = typeof(EcoTreeNode);
                    treeNode.Tag = ResClass.Model;
                    break;
                case ResClass.Material:
                    treeNode.Template = typeof (EcoTreeNode);
                    treeNode.Tag = ResClass.Material;
                    break;
                case ResClass.App:
                    treeNode.Template = typeof(EcoTreeSubSubNode);
                    treeNode.Tag = ResClass.App;
                    break;
                // An unknown class still adds a node, but with no template and no tag.
                default:
                    break;
            }
            Tre_Class.Nodes.Add(treeNode);
            return treeNode;
        }

        //清空所有节点
        public void ClearNodesItem()
        {
            Tre_Class.Nodes.Clear();
        }
        #endregion

        #region 对树形列表内响应事件的处理
        //树形列表添加项时的消息响应
        private void Tre_Class_ItemCreated(object sender, DSkinTreeViewEventArgs e)
        {
            // Subscribers receive the new item's NodeType as the sender instead of this control.
            if (ItemCreated != null)
            {
                ItemCreated(((INodeADR)e.Item.Item.Controls[0]).NodeType,e);
            }
            
        }
        //树形列表给节点赋值的消息响应
        private void Tre_Class_NodeClick(object sender, DSkinTreeViewNodeClickEventArgs e)
        {
            if (NodeClick != null)
            {
                // As with ItemCreated, the clicked item's NodeType is passed as the sender.
                NodeClick(((INodeADR)e.Item.Item.Controls[0]).NodeType,e);
            }
        }

        //用于解决树形列表没有被点击到框关丢失的问题
        private void Pal_AddGroup_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the add-group panel moves focus to this user control.
            Focus();
        }
        #endregion
    }
}
