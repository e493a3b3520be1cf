// Stand-in for the DSkin skin library's list box: one template instance per data row, tiles flowing in rows.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class ItemClickEventArgs : EventArgs
    {
    }

    public class DSkinListItemTemplate : DuiBaseControl
    {
        bool isSelected;

        public object RowData { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnIsSelectedChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        protected virtual void OnIsSelectedChanged(EventArgs e)
        {
        }

        // The named property of RowData; an empty string where it or RowData is null.
        public object Eval(string name)
        {
            return RowData?.GetType().GetProperty(name)?.GetValue(RowData) ?? "";
        }
    }

    public class DSkinListBox : DSkinBaseControl, ISupportInitialize
    {
        object dataSource;
        double value;
        bool dragBar;
        internal int contentHeight;

        public event EventHandler<DuiControlEventArgs> ItemAdded;
        public event EventHandler<DuiControlEventArgs> ItemSelectedChanged;

        public DuiControlCollection Items => DUIControls;
        public DuiScrollBar InnerScrollBar { get; } = new DuiScrollBar();
        public Type Template { get; set; }
        public DuiBaseControl SelectedItem { get; private set; }
        public int ScrollBarWidth { get; set; } = 8;
        public bool ShowScrollBar { get; set; } = true;
        public bool SmoothScroll { get; set; }
        public bool EnabledFloat { get; set; }
        public bool Ulmul { get; set; }
        public SelectionModes SelectionMode { get; set; }

        // Builds one Template instance per item of the list: RowData set, added to Items, ItemAdded raised, then loaded.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                SelectItem(null);
                Items.Clear();
                if (value is IEnumerable list && Template != null)
                {
                    foreach (object row in list)
                    {
                        DSkinListItemTemplate item = (DSkinListItemTemplate)Activator.CreateInstance(Template);
                        item.RowData = row;
                        Items.Add(item);
                        ItemAdded?.Invoke(this, new DuiControlEventArgs(item));
                        item.Load();
                    }
                }
                OnDataSourceChanged(EventArgs.Empty);
                LayoutContent();
            }
        }

        // The scrolled distance in pixels.
        public double Value
        {
            get { return value; }
            set
            {
                this.value = Math.Max(0, Math.Min(value, contentHeight - Height));
                LayoutContent();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual void LayoutContent()
        {
            Arrange();
            Invalidate();
        }

        protected virtual void OnDataSourceChanged(EventArgs e)
        {
        }

        protected virtual void OnItemClick(ItemClickEventArgs e)
        {
        }

        internal virtual void Arrange()
        {
            int x = 0, y = 0, rowHeight = 0, width = Width - ScrollBarWidth;
            foreach (DuiBaseControl item in Items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                Padding m = item.Margin;
                if (x > 0 && x + m.Horizontal + item.Width > width)
                {
                    x = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                item.Location = new Point(x + m.Left, y + m.Top - (int)value);
                x += m.Horizontal + item.Width;
                rowHeight = Math.Max(rowHeight, m.Vertical + item.Height);
            }
            contentHeight = y + rowHeight;
        }

        internal override void DuiChanged()
        {
            LayoutContent();
        }

        internal void SelectItem(DuiBaseControl item)
        {
            if (item == SelectedItem)
            {
                return;
            }
            if (SelectedItem is DSkinListItemTemplate old)
            {
                old.IsSelected = false;
            }
            SelectedItem = item;
            if (item is DSkinListItemTemplate now)
            {
                now.IsSelected = true;
            }
            if (item != null)
            {
                ItemSelectedChanged?.Invoke(this, new DuiControlEventArgs(item));
            }
        }

        internal DuiBaseControl PressedItem()
        {
            DuiBaseControl c = dui.Pressed;
            while (c?.Parent != null)
            {
                c = c.Parent;
            }
            return c;
        }

        internal override void PaintContent(Graphics g)
        {
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowScrollBar && contentHeight > Height)
            {
                int h = Math.Max(20, Height * Height / contentHeight);
                int y = (int)(value * (Height - h) / (contentHeight - Height));
                Color c = InnerScrollBar.ScrollBarNormalColor;
                using (SolidBrush b = new SolidBrush(c.A > 0 ? c : Color.Gray))
                {
                    e.Graphics.FillRectangle(b, Width - ScrollBarWidth, y, ScrollBarWidth, h);
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutContent();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Value -= e.Delta / 2.0;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            dragBar = ShowScrollBar && contentHeight > Height && e.X >= Width - ScrollBarWidth;
            if (dragBar)
            {
                Value = (double)e.Y / Height * (contentHeight - Height);
                return;
            }
            base.OnMouseDown(e);
            DuiBaseControl item = PressedItem();
            if (item != null && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
            {
                SelectItem(item);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragBar && e.Button == MouseButtons.Left)
            {
                Value = (double)e.Y / Height * (contentHeight - Height);
                return;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!dragBar)
            {
                base.OnMouseUp(e);
            }
            dragBar = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (PressedItem() != null)
            {
                OnItemClick(new ItemClickEventArgs());
            }
        }
    }
}
