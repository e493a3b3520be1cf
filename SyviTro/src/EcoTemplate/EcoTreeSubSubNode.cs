/*
 * Lowest-level template: a leaf category that takes its label and ID from the tree node and,
 * unlike the levels above, has no expand handling. Its class comes from GetParentClass, which
 * climbs the parent templates, or reports App when the node sits directly under the host control.
 * Delete, Rename and DisplayModel work through ResTypeBLL and ResFileBLL with this ID, and Add
 * refuses to go deeper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DSkin.DirectUI;
using BLL;
using Model.EcoEnum;
using DSkin.Controls;
using Model;
using SyviTro.EcoControlEX;
using DSkin.Forms;
using SyviTro.EcoInterface;

namespace SyviTro.EcoTemplate
{
    public partial class EcoTreeSubSubNode : DSkinTreeViewNodeTemplate, INodeADR, IDisplayModel
    {
        public EcoTreeSubSubNode()
        {
            base.AutoOffset = false;
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lab_Name.Text = base.Node.Text;
            // Empty or whitespace Name gives ID 0. Other non-numeric text makes int.Parse throw.
            this.ID = string.IsNullOrWhiteSpace(base.Node.Name) ? 0 : int.Parse(base.Node.Name);
            // Without a Tag, the class comes from GetParentClass, so a top-level node gets App.
            this.RClass = base.Node.Tag == null ? GetParentClass() : (ResClass)base.Node.Tag;
        }
        NodeType _NodeType = NodeType.SubSubNode;
        int _ID;
        ResClass _RClass;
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
        /// <summary>
        /// 数据类型
        /// </summary>
        public ResClass RClass
        {
            get
            {
                return _RClass;
            }
            set {
                _RClass = value;
            }
        }
      
        public void Add(string nodeName)
        {
            // Only a message is shown; no node or record is created.
            DSkinMessageBox.Show("已到达最小层级，无法继续添加分类！");
        }

        public void Delete()
        {
            RClass = this.GetParentClass();
            // The stored record goes first. Then the node is taken out of its parent and its item
            // control is disposed.
            ResTypeBLL.Delete(this.RClass, this.ID, true);
            base.Node.ParentNode.Nodes.Remove(base.Node);
            base.Node.Item.Dispose(); //手动释放Item
        }

        public void Rename(string newName)
        {
            RClass = this.GetParentClass();
            RenameNode rnode = new RenameNode(this.Lab_Name,newName);
            // The new name is stored only when RenameNode raises Finish and Rnode_Finish runs.
            rnode.Finish+=Rnode_Finish;
        }

        private void Rnode_Finish(string newName)
{
            base.Node.Text = newName;
            ResTypeBLL.Rename(NodeType, RClass, ID, newName);
        }
        /// <summary>
        /// 显示文件模型
        /// </summary>
        /// <param name="rStatu">资源状态</param>
        /// <param name="count">提取变量</param>
        /// <returns></returns>
        public List<BaseFileClass> DisplayModel(ResStatus rStatu,out int count)
        {
            RClass = this.GetParentClass();
            return ResFileBLL.GetData(rStatu, RClass, out count, 1, this.ID);
        }
        /// <summary>
        /// 获取父节点模型类型
        /// </summary>
        /// <returns></returns>
        public ResClass GetParentClass()
        {
            // When the parent is the host control itself, there is no template above to ask, so
            // App is returned. Otherwise the parent's template, the first control of its Item, is
            // asked in turn.
            if (base.Node.ParentNode == this.HostControl)
            {
                return ResClass.App;
            }
            else
               return ((IDisplayModel)((DSkinTreeViewNode)base.Node.ParentNode).Item.Controls[0]).GetParentClass();
        }
        /// <summary>
        /// 显示当前路径
        /// </summary>
        /// <param name="es"></param>
        public void SetTitle(EcoSearchControl es)
        {
            // Unlike the middle level, App also sets a title here, with its own prefix before the
            // label text.
            switch (GetParentClass())
            {
                case ResClass.Material:
                    es.Title = string.Format("VRay材质>{0}", this.Lab_Name.Text);
                    break;
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    es.Title = string.Format("素材模型>{0}",this.Lab_Name.Text);
                    break;
                case ResClass.App:
                    es.Title = string.Format("程序集>{0}", this.Lab_Name.Text);
                    break;
            }
        }
    }
}
