// Stand-in for the DSkin skin library's DirectUI core: lightweight controls painted and hit-tested by a host control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta, bool handled, DuiBaseControl control)
            : base(button, clicks, x, y, delta)
        {
        }
    }

    public class DuiControlEventArgs : EventArgs
    {
        public DuiControlEventArgs(DuiBaseControl control)
        {
            Control = control;
        }

        public DuiBaseControl Control { get; }
    }

    public class Borders
    {
        public Color LeftColor { get; set; }
        public Color TopColor { get; set; }
        public Color RightColor { get; set; }
        public Color BottomColor { get; set; }

        public Color AllColor
        {
            get { return LeftColor; }
            set { LeftColor = TopColor = RightColor = BottomColor = value; }
        }

        internal void Draw(Graphics g, Rectangle r)
        {
            Line(g, LeftColor, r.Left, r.Top, r.Left, r.Bottom - 1);
            Line(g, TopColor, r.Left, r.Top, r.Right - 1, r.Top);
            Line(g, RightColor, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            Line(g, BottomColor, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        static void Line(Graphics g, Color c, int x1, int y1, int x2, int y2)
        {
            if (c.A > 0)
            {
                using (Pen p = new Pen(c))
                {
                    g.DrawLine(p, x1, y1, x2, y2);
                }
            }
        }
    }

    public class DuiBackgroundRender
    {
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int Radius { get; set; }
        public bool RenderBorders { get; set; }
        public DSkinLinearGradientBrush BackgroundBrush { get; set; }

        internal void Draw(Graphics g, Rectangle r)
        {
            if (RenderBorders && BorderColor.A > 0)
            {
                using (Pen p = new Pen(BorderColor, BorderWidth))
                using (var path = Common.GraphicsPathHelper.CreatePath(r, Radius, Common.RoundStyle.All, true))
                {
                    g.DrawPath(p, path);
                }
            }
        }
    }

    public class DuiControlCollection : Collection<DuiBaseControl>
    {
        readonly DuiBaseControl owner;
        readonly Control host;

        internal DuiControlCollection(DuiBaseControl owner, Control host)
        {
            this.owner = owner;
            this.host = host;
        }

        public void AddRange(DuiBaseControl[] controls)
        {
            foreach (DuiBaseControl c in controls)
            {
                Add(c);
            }
        }

        protected override void InsertItem(int index, DuiBaseControl item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            item.host = host;
            item.owner = this;
            item.Attached();
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].owner = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (DuiBaseControl c in this)
            {
                c.owner = null;
            }
            base.ClearItems();
            Changed();
        }

        void Changed()
        {
            if (host is DSkinBaseControl b)
            {
                b.DuiChanged();
            }
            else if (owner != null)
            {
                owner.Invalidate();
            }
            else
            {
                host?.Invalidate();
            }
        }
    }

    public class DuiBaseControl : IDisposable
    {
        internal Control host;
        internal DuiControlCollection owner;
        Point location;
        Size size = new Size(100, 23);
        bool visible = true;
        string text = "";
        Color backColor = Color.Transparent;
        Font font;

        public DuiBaseControl()
        {
            Controls = new DuiControlCollection(this, null);
        }

        public event EventHandler<DuiMouseEventArgs> MouseClick;
        public event EventHandler<DuiMouseEventArgs> MouseDoubleClick;
        public event EventHandler<DuiMouseEventArgs> MouseDown;
        public event EventHandler<MouseEventArgs> MouseEnter;
        public event EventHandler MouseLeave;

        public DuiControlCollection Controls { get; }
        public DuiBaseControl Parent { get; internal set; }
        public Borders Borders { get; } = new Borders();
        public DuiBackgroundRender BackgroundRender { get; } = new DuiBackgroundRender();
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoSize { get; set; }
        public DockStyle Dock { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Padding Margin { get; set; }
        public Cursor Cursor { get; set; }
        public bool DesignModeCanMove { get; set; }
        public bool DesignModeCanResize { get; set; }
        public bool IsMoveParentPaint { get; set; }
        public bool MouseEventBubble { get; set; } = true;
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public bool IsDisposed { get; private set; }

        public Point Location { get { return location; } set { Set(ref location, value); } }
        public Size Size { get { return size; } set { Set(ref size, value); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public bool Visible { get { return visible; } set { Set(ref visible, value); } }
        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
        public Color ForeColor { get; set; } = Color.Black;
        public virtual string Text { get { return text; } set { Set(ref text, value ?? ""); } }

        public Font Font
        {
            get { return font ?? Parent?.Font ?? HostControl?.Font ?? Control.DefaultFont; }
            set { Set(ref font, value); }
        }

        public Rectangle Bounds
        {
            get { return new Rectangle(location, size); }
            set { Location = value.Location; Size = value.Size; }
        }

        // The control that paints this control: the host of its topmost parent.
        public Control HostControl
        {
            get
            {
                DuiBaseControl c = this;
                while (c.Parent != null)
                {
                    c = c.Parent;
                }
                return c.host;
            }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout()
        {
        }

        public virtual void Focus()
        {
            HostControl?.Focus();
        }

        public void Invoke(Delegate method)
        {
            Control h = Marshaller();
            if (h != null && h.InvokeRequired)
            {
                h.Invoke(method);
            }
            else
            {
                method.DynamicInvoke();
            }
        }

        public void BeginInvoke(Delegate method)
        {
            Control h = Marshaller();
            if (h != null)
            {
                h.BeginInvoke(method);
            }
            else
            {
                method.DynamicInvoke();
            }
        }

        Control Marshaller()
        {
            Control h = HostControl;
            if (h != null && h.IsHandleCreated && !h.IsDisposed)
            {
                return h;
            }
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            foreach (DuiBaseControl c in Controls.ToArray())
            {
                c.Dispose();
            }
            owner?.Remove(this);
        }

        protected virtual void OnLoad(EventArgs e)
        {
        }

        protected virtual void OnMouseDown(DuiMouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        protected virtual void OnMouseUp(DuiMouseEventArgs e)
        {
        }

        protected virtual void OnMouseMove(DuiMouseEventArgs e)
        {
        }

        protected virtual void OnMouseClick(DuiMouseEventArgs e)
        {
            MouseClick?.Invoke(this, e);
        }

        protected virtual void OnMouseDoubleClick(DuiMouseEventArgs e)
        {
            MouseDoubleClick?.Invoke(this, e);
        }

        protected virtual void OnMouseEnter(MouseEventArgs e)
        {
            MouseEnter?.Invoke(this, e);
        }

        protected virtual void OnMouseLeave(EventArgs e)
        {
            MouseLeave?.Invoke(this, e);
        }

        internal void Load()
        {
            OnLoad(EventArgs.Empty);
        }

        internal void Raise(int kind, MouseEventArgs e)
        {
            DuiMouseEventArgs de = e as DuiMouseEventArgs;
            switch (kind)
            {
                case DuiHost.Down: OnMouseDown(de); break;
                case DuiHost.Up: OnMouseUp(de); break;
                case DuiHost.Move: OnMouseMove(de); break;
                case DuiHost.Click: OnMouseClick(de); break;
                case DuiHost.DoubleClick: OnMouseDoubleClick(de); break;
                case DuiHost.Enter: OnMouseEnter(e); break;
                default: OnMouseLeave(EventArgs.Empty); break;
            }
        }

        internal virtual void Attached()
        {
            foreach (DuiBaseControl c in Controls)
            {
                c.Attached();
            }
        }

        // The top-left corner of this control in its host's client coordinates.
        internal Point Origin()
        {
            Point p = location;
            for (DuiBaseControl c = Parent; c != null; c = c.Parent)
            {
                p.Offset(c.location);
            }
            return p;
        }

        internal void Paint(Graphics g, Point origin)
        {
            if (!visible)
            {
                return;
            }
            Rectangle r = new Rectangle(origin.X + location.X, origin.Y + location.Y, size.Width, size.Height);
            if (!g.ClipBounds.IntersectsWith(r))
            {
                return;
            }
            var state = g.Save();
            g.SetClip(r, System.Drawing.Drawing2D.CombineMode.Intersect);
            if (backColor.A > 0)
            {
                using (SolidBrush b = new SolidBrush(backColor))
                {
                    g.FillRectangle(b, r);
                }
            }
            Draw(g, r);
            foreach (DuiBaseControl c in Controls.ToArray())
            {
                c.Paint(g, r.Location);
            }
            Borders.Draw(g, r);
            BackgroundRender.Draw(g, r);
            g.Restore(state);
        }

        internal virtual void Draw(Graphics g, Rectangle r)
        {
        }

        internal DuiBaseControl HitTest(Point p)
        {
            if (!visible || !new Rectangle(Point.Empty, size).Contains(p))
            {
                return null;
            }
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                DuiBaseControl c = Controls[i];
                DuiBaseControl hit = c.HitTest(new Point(p.X - c.location.X, p.Y - c.location.Y));
                if (hit != null)
                {
                    return hit;
                }
            }
            return this;
        }

        internal void Invalidate()
        {
            Control h = HostControl;
            if (h == null || !h.IsHandleCreated || h.IsDisposed)
            {
                return;
            }
            try
            {
                if (h.InvokeRequired)
                {
                    h.BeginInvoke(new MethodInvoker(h.Invalidate));
                }
                else
                {
                    h.Invalidate();
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        internal void Set<T>(ref T field, T value)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                Invalidate();
            }
        }
    }

    // Paints a host control's DirectUI children and routes its mouse events to the child under the pointer.
    internal class DuiHost
    {
        public const int Down = 0, Up = 1, Move = 2, Click = 3, DoubleClick = 4, Enter = 5, Leave = 6;
        readonly Control owner;
        List<DuiBaseControl> hover = new List<DuiBaseControl>();

        public DuiHost(Control owner)
        {
            this.owner = owner;
            Controls = new DuiControlCollection(null, owner);
        }

        public DuiControlCollection Controls { get; }
        public DuiBaseControl Pressed { get; private set; }

        public void Paint(Graphics g)
        {
            foreach (DuiBaseControl c in Controls.ToArray())
            {
                c.Paint(g, Point.Empty);
            }
        }

        public DuiBaseControl HitTest(Point p)
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                DuiBaseControl c = Controls[i];
                DuiBaseControl hit = c.HitTest(new Point(p.X - c.Location.X, p.Y - c.Location.Y));
                if (hit != null)
                {
                    return hit;
                }
            }
            return null;
        }

        public void Route(int kind, MouseEventArgs e)
        {
            DuiBaseControl target = kind == Leave ? null
                : kind == Move && e.Button != MouseButtons.None && Pressed != null && !Pressed.IsDisposed ? Pressed
                : HitTest(e.Location);
            if (kind == Down)
            {
                Pressed = target;
            }
            if (kind == Move || kind == Leave)
            {
                List<DuiBaseControl> chain = new List<DuiBaseControl>();
                for (DuiBaseControl c = target; c != null; c = c.Parent)
                {
                    chain.Insert(0, c);
                }
                foreach (DuiBaseControl c in hover.Where(c => !chain.Contains(c)).Reverse().ToArray())
                {
                    c.Raise(Leave, e);
                }
                foreach (DuiBaseControl c in chain.Where(c => !hover.Contains(c)).ToArray())
                {
                    c.Raise(Enter, e);
                }
                if (!chain.SequenceEqual(hover))
                {
                    owner.Invalidate();
                }
                hover = chain;
            }
            if (kind == Leave)
            {
                return;
            }
            for (DuiBaseControl c = target; c != null; c = c.Parent)
            {
                Point o = c.Origin();
                c.Raise(kind, new DuiMouseEventArgs(e.Button, e.Clicks, e.X - o.X, e.Y - o.Y, e.Delta, false, c));
                if (!c.MouseEventBubble)
                {
                    break;
                }
            }
            if (kind == Up && e.Button == MouseButtons.Right)
            {
                for (DuiBaseControl c = target; c != null; c = c.Parent)
                {
                    if (c.ContextMenuStrip != null)
                    {
                        c.ContextMenuStrip.Show(owner, e.Location);
                        break;
                    }
                }
            }
        }
    }
}
