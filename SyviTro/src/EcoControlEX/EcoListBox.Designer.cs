using System;

namespace SyviTro.EcoControlEX
{
    public class EcoListBox : DSkin.Controls.DSkinListBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private static System.Windows.Forms.Cursor _dragCopy = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(global::SyviTro.Properties.Resources.drag_copy));
        private static System.Windows.Forms.Cursor _dragNone = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(global::SyviTro.Properties.Resources.drag_none));
 
        public EcoListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 有参构造函数
        /// </summary>
        /// <param name="container"></param>
        public EcoListBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            this.InnerScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(60, 180, 180);
            this.InnerScrollBar.ScrollBarNormalColor = System.Drawing.Color.FromArgb(188, 188, 188);
            this.InnerScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(0, 170, 170);
            this.InnerScrollBar.ScrollBarPadding = 0;
            this.InnerScrollBar.BackColor = System.Drawing.Color.Transparent;
            this.InnerScrollBar.ShowArrow = false;
            this.InnerScrollBar.ShowBorder = false;
            this.InnerScrollBar.Fillet = true;
            this.InnerScrollBar.MouseEnter += new EventHandler<System.Windows.Forms.MouseEventArgs>(InnerScrollBar_MouseEnter);
            this.InnerScrollBar.MouseLeave += new EventHandler(InnerScrollBar_MouseLeave);
            this.MouseEnter += new EventHandler(_MouseEnter);
            this.MouseLeave += new EventHandler(_MouseLeave);
        }

        #region 滚动条控制

        private void InnerScrollBar_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.InnerScrollBar.BackColor = System.Drawing.Color.FromArgb(50, 50, 50, 50);
        }

        private void InnerScrollBar_MouseLeave(object sender, EventArgs e)
        {
            this.InnerScrollBar.BackColor = System.Drawing.Color.Transparent;
        }

        private void _MouseEnter(object sender, EventArgs e)
        {
            this.ShowScrollBar = true;
            this.LayoutContent();
        }

        private void _MouseLeave(object sender, EventArgs e)
        {
            this.ShowScrollBar = false;
            this.LayoutContent();
        }

        #endregion

        #region 拖放游标的控制

        /// <summary>
        /// 游标在拖动时的属性更改方法 
        /// </summary>
        /// <param name="gfbevent"></param>
        protected override void OnGiveFeedback(System.Windows.Forms.GiveFeedbackEventArgs gfbevent)
        {
            base.OnGiveFeedback(gfbevent);
            gfbevent.UseDefaultCursors = false;
            if (Tool.MaxForm.IsMaxWindow())
            {
                System.Windows.Forms.Cursor.Current = EcoListBox._dragCopy;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = EcoListBox._dragNone;
            }
        }

        /// <summary>
        /// 游标释放拖放时执行鼠标弹起的调用
        /// </summary>
        /// <param name="qcdevent"></param>
        protected override void OnQueryContinueDrag(System.Windows.Forms.QueryContinueDragEventArgs qcdevent)
        {
            base.OnQueryContinueDrag(qcdevent);
            // Only once the drag ends (dropped or cancelled), not on each query while it goes on.
            if (qcdevent.Action != System.Windows.Forms.DragAction.Continue)
                this.OnMouseUp(new DSkin.DirectUI.DuiMouseEventArgs(System.Windows.Forms.Control.MouseButtons, 0, System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y, 0, true, base.SelectedItem));
        }
        #endregion

        #region 宽度适配方法

        /// <summary>
        /// 当大小改变 适配元素 否则在修改宽度时 会隐藏滚动条
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            int itemCount = Items.Count;
            if (itemCount == 0 || Width == 0)
            {
                return;
            }
            
            int listWidth = Width - ScrollBarWidth;
            int itemWidth = Items[0].Width;
            int wcount = itemWidth > 0 ? listWidth / itemWidth : 0;
            int margin;

            if (wcount > itemCount)
            {
                margin = (listWidth - itemWidth * itemCount) / itemCount / 2;
            }
            else if (wcount > 0)
            {
                margin = (listWidth / wcount - itemWidth) / 2;
            }
            else
            {
                margin = 0;
            }

            {
                foreach (DSkin.Controls.DSkinListItemTemplate Item in Items)
                {
                    Item.Margin = new System.Windows.Forms.Padding(margin, 2, margin, 2);
                }
            }
        }

        #endregion
        #region 滚动条标记位

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            Value = 0;
        }

        protected override void OnItemClick(DSkin.Controls.ItemClickEventArgs e)
        {
            base.OnItemClick(e);
            this.Parent.Focus();
        }

        #endregion

        public void ResetSize()
        {
            this.OnSizeChanged(new EventArgs());
        }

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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
