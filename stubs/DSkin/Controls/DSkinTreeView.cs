// Stand-in for the DSkin skin library's tree view: one row per node built from the node's template, children shown while it is open.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    // What a node hangs under: a parent node or, for a root, the tree view itself.
    public interface ITreeNodeOwner
    {
        DSkinTreeViewNodeCollection Nodes { get; }
    }

    public class DSkinTreeViewEventArgs : EventArgs
    {
        public DSkinTreeViewEventArgs(DSkinTreeViewNode item)
        {
            Item = item;
        }

        public DSkinTreeViewNode Item { get; }
    }

    public class DSkinTreeViewNodeClickEventArgs : EventArgs
    {
        public DSkinTreeViewNodeClickEventArgs(DSkinTreeViewNode item)
        {
            Item = item;
        }

        public DSkinTreeViewNode Item { get; }
    }

    public class DSkinTreeViewNodeTemplate : DuiBaseControl
    {
        public DSkinTreeViewNode Node { get; internal set; }
        public bool AutoOffset { get; set; } = true;
    }

    public class DSkinTreeViewNodeCollection : Collection<DSkinTreeViewNode>
    {
        readonly ITreeNodeOwner owner;

        internal DSkinTreeViewNodeCollection(ITreeNodeOwner owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DSkinTreeViewNode item)
        {
            base.InsertItem(index, item);
            item.ParentNode = owner;
            item.Attach();
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            DSkinTreeViewNode node = this[index];
            base.RemoveItem(index);
            node.ParentNode = null;
            node.Detach();
            Changed();
        }

        protected override void ClearItems()
        {
            DSkinTreeViewNode[] old = this.ToArray();
            base.ClearItems();
            foreach (DSkinTreeViewNode node in old)
            {
                node.ParentNode = null;
                node.Detach();
            }
            Changed();
        }

        void Changed()
        {
            (owner as DSkinTreeView ?? (owner as DSkinTreeViewNode)?.TreeView)?.LayoutContent();
        }
    }

    public class DSkinTreeViewNode : ITreeNodeOwner
    {
        public DSkinTreeViewNode()
        {
            Nodes = new DSkinTreeViewNodeCollection(this);
        }

        public event EventHandler NodesOpenOrClose;

        public DSkinTreeViewNodeCollection Nodes { get; }
        public ITreeNodeOwner ParentNode { get; internal set; }
        public DuiBaseControl Item { get; private set; }
        public Type Template { get; set; }
        public bool NodesOpened { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public Image CheckBoxCheckedNormal { get; set; }
        public CheckState CheckState { get; set; }
        public Size IconSize { get; set; }
        public Color ItemBackColorHover { get; set; }
        public Color ItemBorderColorHover { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool ShowIcon { get; set; }

        internal DSkinTreeView TreeView => ParentNode as DSkinTreeView ?? (ParentNode as DSkinTreeViewNode)?.TreeView;

        public void Open()
        {
            Toggle(true);
        }

        public void Close()
        {
            Toggle(false);
        }

        void Toggle(bool open)
        {
            if (NodesOpened != open)
            {
                NodesOpened = open;
                TreeView?.LayoutContent();
                NodesOpenOrClose?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            ParentNode?.Nodes.Remove(this);
            Item?.Dispose();
        }

        // Builds the node's row in its tree (template instance, Node set, ItemCreated raised, then loaded), then its children's.
        internal void Attach()
        {
            DSkinTreeView tree = TreeView;
            if (tree == null)
            {
                return;
            }
            if (Item == null || Item.IsDisposed)
            {
                TreeRow row = new TreeRow { Node = this, Size = new Size(tree.Width, 24), Visible = false };
                Item = row;
                tree.Items.Add(row);
                DSkinTreeViewNodeTemplate template = null;
                if (Template != null)
                {
                    template = (DSkinTreeViewNodeTemplate)Activator.CreateInstance(Template);
                    template.Node = this;
                    int level = 0;
                    for (DSkinTreeViewNode p = ParentNode as DSkinTreeViewNode; p != null; p = p.ParentNode as DSkinTreeViewNode)
                    {
                        level++;
                    }
                    template.Location = new Point(template.AutoOffset ? level * 16 : 0, 0);
                    row.Height = template.Height;
                    row.Controls.Add(template);
                }
                tree.RaiseItemCreated(this);
                template?.Load();
            }
            foreach (DSkinTreeViewNode node in Nodes)
            {
                node.Attach();
            }
        }

        internal void Detach()
        {
            Item?.Dispose();
            foreach (DSkinTreeViewNode node in Nodes)
            {
                node.Detach();
            }
        }
    }

    internal class TreeRow : DuiBaseControl
    {
        internal DSkinTreeViewNode Node;
    }

    public class DSkinTreeView : DSkinListBox, ITreeNodeOwner
    {
        public DSkinTreeView()
        {
            Nodes = new DSkinTreeViewNodeCollection(this);
        }

        public event EventHandler<DSkinTreeViewEventArgs> ItemCreated;
        public event EventHandler<DSkinTreeViewNodeClickEventArgs> NodeClick;

        public DSkinTreeViewNodeCollection Nodes { get; }
        public DSkinTreeViewNode SelectedNode { get; private set; }
        public DSkinListBox InnerListBox => this;
        public DuiScrollBar HorizontalScrollBar { get; } = new DuiScrollBar();
        public Size IconSize { get; set; }
        public Color ItemBackColorHover { get; set; }
        public Color ItemBorderColorHover { get; set; }
        public Color ItemSelectedBackColor { get; set; }
        public Color ItemSelectedBorderColor { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool ShowIcon { get; set; }

        internal void RaiseItemCreated(DSkinTreeViewNode node)
        {
            ItemCreated?.Invoke(this, new DSkinTreeViewEventArgs(node));
        }

        // Rows stack in tree order; a row shows only while every node above it is open.
        internal override void Arrange()
        {
            int y = -(int)Value;
            Place(Nodes, true, ref y);
            contentHeight = y + (int)Value;
        }

        void Place(DSkinTreeViewNodeCollection nodes, bool show, ref int y)
        {
            foreach (DSkinTreeViewNode node in nodes)
            {
                DuiBaseControl row = node.Item;
                if (row != null && !row.IsDisposed)
                {
                    row.Visible = show;
                    if (show)
                    {
                        row.Bounds = new Rectangle(0, y, Width, row.Height);
                        y += row.Height;
                    }
                }
                Place(node.Nodes, show && node.NodesOpened, ref y);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (SelectedItem is TreeRow row && row.Node != SelectedNode && !row.IsDisposed)
            {
                if (SelectedNode?.Item != null)
                {
                    SelectedNode.Item.BackColor = Color.Transparent;
                }
                SelectedNode = row.Node;
                row.BackColor = ItemSelectedBackColor;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (PressedItem() is TreeRow row && !row.IsDisposed)
            {
                NodeClick?.Invoke(this, new DSkinTreeViewNodeClickEventArgs(row.Node));
            }
        }
    }
}
