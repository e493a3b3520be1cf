/*
 * Middle-level template: a category under the root whose label and ID come from the tree node's
 * Text and Name. It keeps no class of its own, so each operation first asks GetParentClass, which
 * climbs parent templates until the root answers. Add creates a child category through ResTypeBLL
 * with this ID as parent and gives it the EcoTreeSubSubNode template. Delete, Rename and
 * DisplayModel act through ResTypeBLL or ResFileBLL with this ID. An arrow icon turned to 90
 * degrees marks the open state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DSkin.DirectUI;
using Model.EcoEnum;
using DSkin.Controls;
using BLL;
using Model;
using SyviTro.EcoControlEX;
using DSkin.Forms;
using SyviTro.EcoInterface;

namespace SyviTro.EcoTemplate
{
    public partial class EcoTreeSubNode :DSkinTreeViewNodeTemplate, INodeADR,IDisplayModel
    {
        public EcoTreeSubNode()
        {
            // Set before InitializeComponent, so the designer layout, with the label at X 30, is
            // applied with AutoOffset already off.
            base.AutoOffset = false;
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lab_Name.Text = base.Node.Text;
            // Name holds the category ID as text. Empty or whitespace gives 0, and any other
            // non-numeric text makes int.Parse throw.
            this.ID = string.IsNullOrWhiteSpace(base.Node.Name) ? 0 : int.Parse(base.Node.Name);
            // Without a Tag, the class is taken from the parent chain.
            this.RClass = base.Node.Tag == null ? GetParentClass() : (ResClass)base.Node.Tag;
            base.Node.NodesOpenOrClose += new EventHandler(Node_NodesOpenOrClose);
        }
        NodeType _NodeType = NodeType.SubNode;
        ResClass _RClass;
        int _ID;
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
        /// ID
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }        
        public void Rename(string newName)
        {
            RClass = GetParentClass();
            // Nothing is saved here. RenameNode works on the label, and when it raises Finish,
            // Rnode_Finish updates the node text and stores the name.
            RenameNode rnode = new RenameNode(this.Lab_Name, newName);
            rnode.Finish +=Rnode_Finish;
        }

        private void Rnode_Finish(string newName)
        {
            base.Node.Text = newName;
            // Uses the RClass refreshed in Rename, together with this node's ID.
            ResTypeBLL.Rename(NodeType, RClass, ID, newName);
        }

        public void Add(string nodeName)
        {
            RClass = GetParentClass();
            DSkinTreeViewNode node = new DSkinTreeViewNode();
            node.Name = ResTypeBLL.CreateGroup(NodeType, RClass, ID, nodeName).ToString();
            node.Text = nodeName;
            node.Tag = RClass;
            node.Template = typeof(EcoTreeSubSubNode);
            base.Node.Nodes.Add(node);
            // Opens this node so the new child is visible and the arrow turns.
            this.IsOpened = true;
        }

        public void Delete()
        {
            this.RClass = GetParentClass();
            // The record is deleted first; then the tree node is removed from its parent's
            // collection and its item control is disposed.
            ResTypeBLL.Delete(this.RClass,this.ID,true);
            base.Node.ParentNode.Nodes.Remove(base.Node);
            base.Node.Item.Dispose(); //手动释放Item
        }
        /// <summary>
        /// 显示文件模型
        /// </summary>
        /// <param name="rStatu">资源状态</param>
        /// <param name="count">提取变量</param>
        /// <returns></returns>
        public List<BaseFileClass> DisplayModel(ResStatus rStatu,out int count)
        {
            RClass = GetParentClass();
            // Files are fetched for this category's ID under the class found up the tree, and
            // ResFileBLL.GetData fills count.
            return ResFileBLL.GetData(rStatu, RClass,out count, 1, this.ID);
        }
        /// <summary>
        /// 获取数据模型
        /// </summary>
        /// <returns></returns>
        public ResClass GetParentClass()
        {
            // The parent node's Item holds its template as its first control, and that template
            // answers in turn, so the call climbs until EcoTreeNode returns its RClass. Example:
            // under a root tagged Material, this returns Material. If the parent's template does
            // not implement IDisplayModel, the cast throws.
            return ((IDisplayModel)((DSkinTreeViewNode)(this.Node.ParentNode)).Item.Controls[0]).GetParentClass();
        }

        public void SetTitle(EcoSearchControl es)
        {
            // For 程序集 the current title is left unchanged.
            switch (GetParentClass())
            {
                case ResClass.Material:
                    es.Title = string.Format("VRay材质>{0}", this.Lab_Name.Text);
                    break;
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    es.Title = string.Format("素材模型>{0}", this.Lab_Name.Text);
                    break;
                case ResClass.App:
                    break;
            }
        }
        #region 折叠方法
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
                    duiIcon1.RotationAngle = 90f;
                    Node.Open();
                }
                else
                {
                    duiIcon1.RotationAngle = 0;
                    Node.Close();
                }
            }
        }
        /// <summary>
        /// A left click flips the state. IsOpened then sets the arrow to 90 or 0 degrees and opens
        /// or closes the node.
        /// </summary>
        protected override void OnMouseDown(DuiMouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.IsOpened = !this.IsOpened;
            }
        }
        #endregion
    }
}
