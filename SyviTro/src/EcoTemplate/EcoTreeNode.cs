/*
 * Top-level template for a resource tree. It shows the node's text with a plus/minus image and
 * holds the ResClass that every descendant reads through GetParentClass. DataBinding fills two
 * levels from a flat EcoClassNode list, and Add creates one new group through ResTypeBLL. Rename
 * and Delete are refused with a message box, and DisplayModel yields no files. The open state
 * lives on the tree node, and IsOpened keeps the image in step with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Model.EcoEnum;
using DSkin.Controls;
using BLL;
using DSkin.DirectUI;
using DSkin.Forms;
using Model;
using SyviTro.EcoControlEX;
using SyviTro.EcoInterface;
using SyviTro.EcoTemplate;

namespace SyviTro.EcoTemplate
{
    public partial class EcoTreeNode : DSkinTreeViewNodeTemplate, INodeADR, IDisplayModel
    {
        public EcoTreeNode()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lbl_Name.Text = base.Node.Text;
            // A node without a Tag is treated as Model. DataBinding and Add copy this value into
            // the Tags of new children at the time they run.
            this.RClass = base.Node.Tag == null ? ResClass.Model : (ResClass)base.Node.Tag;
            // Lets the image follow the node when it is opened or closed by other code, not only
            // by a click.
            base.Node.NodesOpenOrClose += new EventHandler(Node_NodesOpenOrClose);
        }

        /// <summary>
        /// 主节点才需要调用，绑定列表中的分组及分组名称并动态生成
        /// </summary>
        /// <param name="type">父节点模型类型</param>
        /// <param name="subtype">子节点模型类型</param>
        /// <param name="list">要绑定的列表</param>
        public void DataBinding(Type type, Type subtype, object list)
        {
            // The list must be a List<EcoClassNode>, or this cast throws. Entries with GroupID 0
            // become group nodes, and each entry whose GroupID equals a group's ID becomes that
            // group's child. Entries pointing at a non-group ID get no node. Example: {ID 3,
            // GroupID 0} and {ID 7, GroupID 3} yield a node named "3" holding a child named "7".
            List<EcoClassNode> source = (List<EcoClassNode>)list;
            List<EcoClassNode> groups = source.FindAll(q => q.GroupID == 0);
            foreach (var node in groups)
            {
                DSkinTreeViewNode main = new DSkinTreeViewNode();
                main.Template = type;
                main.Tag = this.RClass;
                main.Name = node.ID.ToString();
                main.Text = node.GroupName;
                base.Node.Nodes.Add(main);
                List<EcoClassNode> sub = source.FindAll(q => q.GroupID == node.ID);
                foreach (var node2 in sub)
                {
                    DSkinTreeViewNode Subnode = new DSkinTreeViewNode();
                    Subnode.Template = subtype;
                    Subnode.Tag = this.RClass;
                    Subnode.Name = node2.ID.ToString();
                    Subnode.Text = node2.ClassName;
                    main.Nodes.Add(Subnode);
                }
            }
        }
        /// <summary>
        /// Fixed at NodeType.Node. Add passes it to ResTypeBLL.CreateGroup.
        /// </summary>
        NodeType _NodeType = NodeType.Node;
        ResClass _RClass;
        Type _SubNodeType;
        /// <summary>
        /// 标识类型
        /// </summary>
        public NodeType NodeType
        {
            get
            {
                return _NodeType;
            }
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public ResClass RClass
        {
            get
            {
                return _RClass;
            }
            set
            {
                _RClass = value;
            }
        }
        /// <summary>
        /// Template given to nodes made by Add. When it is null, the new node's Template is left
        /// unset.
        /// </summary>
        public Type SubNodeType
        {
            get
            {
                return _SubNodeType;
            }
            set
            {
                _SubNodeType = value;
            }
        }
        /// <summary>
        /// The root stores no ID. The getter always returns 0, and assigned values are discarded.
        /// </summary>
        public int ID
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public void Add(string nodeName)
        {
            DSkinTreeViewNode node = new DSkinTreeViewNode();
            // CreateGroup gets parent ID 0. Its result becomes the node's Name, which a child
            // template's OnLoad parses back into an ID.
            node.Name = ResTypeBLL.CreateGroup(NodeType, RClass, 0, nodeName).ToString();
            node.Text = nodeName;
            node.Tag = RClass;
            if (SubNodeType != null)
            {
                node.Template = SubNodeType;
            }
            base.Node.Nodes.Add(node);
            // Expands the node so the new child shows, and switches the image to Minus.
            this.IsOpened = true;
        }

        public void Delete()
        {
            DSkinMessageBox.Show("无法删除根节点！");
        }
        public void Rename(string newName)
        {
            DSkinMessageBox.Show("无法重命名根节点！");
        }
        /// <summary>
        /// The root lists no files: count is 0 and the result is null, not an empty list.
        /// </summary>
        public List<BaseFileClass> DisplayModel(ResStatus rStatu, out int count)
        {
            count = 0;
            return null;
        }
        /// <summary>
        /// End of the GetParentClass chain; descendants climb up to here and take this RClass.
        /// </summary>
        public ResClass GetParentClass()
        {
            return RClass;
        }
        public void SetTitle(EcoSearchControl es)
        {
        }
        #region 折叠功能
        private void Node_NodesOpenOrClose(object sender, EventArgs e)
        {
            this.IsOpened = Node.NodesOpened;
        }

        private bool IsOpened
        {
            get
            {
                return Node.NodesOpened;
            }
            set
            {
                if (value)
                {
                    Pic_Rollout.Image = SyviTro.Properties.Resources.Minus;
                    Node.Open();
                }
                else
                {
                    Pic_Rollout.Image = SyviTro.Properties.Resources.Plus;
                    Node.Close();
                }
            }
        }
        protected override void OnMouseDown(DuiMouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button toggles the node; other buttons reach the base handler alone.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.IsOpened = !this.IsOpened;
            }
        }
        #endregion
    }
}
