// Stand-in for the DSkin skin library's DirectUI-hosting controls: base control, label, panel, picture box, button, drag bar, combo box.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.DirectUI.Text;

namespace DSkin.Controls
{
    public class DSkinBaseControl : Control
    {
        internal readonly DuiHost dui;

        public DSkinBaseControl()
        {
            dui = new DuiHost(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public DuiControlCollection DUIControls => dui.Controls;
        public Borders Borders { get; } = new Borders();
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        internal virtual void DuiChanged()
        {
            Invalidate();
        }

        internal virtual void PaintContent(Graphics g)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintContent(e.Graphics);
            dui.Paint(e.Graphics);
            Borders.Draw(e.Graphics, ClientRectangle);
            DuiBackgroundRender.Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dui.Route(DuiHost.Down, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dui.Route(DuiHost.Up, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            dui.Route(DuiHost.Move, e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            dui.Route(DuiHost.Click, e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            dui.Route(DuiHost.DoubleClick, e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            dui.Route(DuiHost.Leave, null);
        }
    }

    public class DSkinLabel : DSkinBaseControl
    {
        public DSkinLabel()
        {
            AutoSize = true;
        }

        public bool AutoEllipsis { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;
        public Padding TextInnerPadding { get; set; }
        public TextEffects TextEffect { get; set; }
        public Color EffectColor { get; set; }
        public int EffectValue { get; set; }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; Fit(); }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = TextRenderer.MeasureText(Text, Font);
            return new Size(s.Width + TextInnerPadding.Horizontal, s.Height + TextInnerPadding.Vertical);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Fit();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Fit();
        }

        void Fit()
        {
            if (AutoSize)
            {
                Size = GetPreferredSize(Size.Empty);
            }
        }

        internal override void PaintContent(Graphics g)
        {
            Padding p = TextInnerPadding;
            Rectangle r = new Rectangle(p.Left, p.Top, Width - p.Horizontal, Height - p.Vertical);
            TextPainter.Draw(g, Text, Font, Enabled ? ForeColor : Color.Gray, r, TextAlign, AutoEllipsis);
        }
    }

    public class DSkinPanel : DSkinBaseControl
    {
        public Image RightBottom { get; set; }
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
    }

    public class DSkinPictureBox : DSkinBaseControl
    {
        Image image;

        public Image[] Images { get; set; }
        public int Interval { get; set; }
        public PictureBoxSizeMode SizeMode { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (SizeMode == PictureBoxSizeMode.AutoSize && value != null)
                {
                    Size = value.Size;
                }
                Invalidate();
            }
        }

        internal override void PaintContent(Graphics g)
        {
            DuiPictureBox.DrawImage(g, image, ClientRectangle, SizeMode);
        }
    }

    public class DSkinButton : DSkinBaseControl
    {
        Color baseColor;

        public bool AdaptImage { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public DialogResult DialogResult { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public Image Image { get; set; }
        public bool IsDrawText { get; set; } = true;
        public bool IsPureColor { get; set; }
        public Image NormalImage { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public Padding TextInnerPadding { get; set; }
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        internal override void PaintContent(Graphics g)
        {
            using (var path = GraphicsPathHelper.CreatePath(ClientRectangle, Radius, RoundStyle.All, true))
            {
                if (baseColor.A > 0)
                {
                    using (SolidBrush b = new SolidBrush(baseColor))
                    {
                        g.FillPath(b, path);
                    }
                }
                Image img = Image ?? NormalImage;
                if (img != null)
                {
                    g.DrawImage(img, (Width - img.Width) / 2, (Height - img.Height) / 2, img.Width, img.Height);
                }
                if (IsDrawText)
                {
                    Padding p = TextInnerPadding;
                    Rectangle r = new Rectangle(p.Left, p.Top, Width - p.Horizontal, Height - p.Vertical);
                    TextPainter.Draw(g, Text, Font, Enabled ? ForeColor : Color.Gray, r, TextAlign, false);
                }
                if (ShowButtonBorder && ButtonBorderColor.A > 0)
                {
                    using (Pen pen = new Pen(ButtonBorderColor, Math.Max(1, ButtonBorderWidth)))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }

    public class DSkinDragBar : DSkinButton
    {
        public DragBarPositions DragBarPosition { get; set; }
        public bool DrawDragBar { get; set; }

        // Resizes the window with the mouse while the left button stays down.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            NativeMethods.Track(Handle, true);
        }
    }

    public class DSkinDropDown : ToolStripDropDown
    {
        public Color BorderColor { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    // A button that drops its InnerListBox down and shows the chosen item.
    public class DSkinComboBox : DSkinButton
    {
        int selectedIndex = -1;
        readonly ToolStripControlHost holder;

        public DSkinComboBox()
        {
            holder = new ToolStripControlHost(InnerListBox) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            ToolStripDropDown.Items.Add(holder);
            InnerListBox.MouseUp += (s, e) =>
            {
                int i = InnerListBox.Items.IndexOf(InnerListBox.SelectedItem);
                if (i >= 0)
                {
                    SelectedIndex = i;
                }
                ToolStripDropDown.Close();
            };
        }

        public DSkinListBox InnerListBox { get; } = new DSkinListBox();
        public DSkinDropDown ToolStripDropDown { get; } = new DSkinDropDown();
        public bool AutoDrawSelecedItem { get; set; }
        public bool ShowArrow { get; set; }
        public int PaddingLeft { get; set; }
        public Color ItemHoverBackColor { get; set; }

        public string StringToItems
        {
            get { return string.Join("\r\n", InnerListBox.Items.Select(i => i.Text)); }
            set
            {
                InnerListBox.Items.Clear();
                foreach (string line in (value ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    InnerListBox.Items.Add(new DuiLabel { Text = line, TextAlign = ContentAlignment.MiddleLeft });
                }
            }
        }

        public DuiBaseControl SelectedDuiControl => selectedIndex >= 0 && selectedIndex < InnerListBox.Items.Count ? InnerListBox.Items[selectedIndex] : null;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                Text = SelectedDuiControl?.Text ?? "";
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            foreach (DuiBaseControl item in InnerListBox.Items)
            {
                item.Size = new Size(Width, 24);
            }
            holder.Size = InnerListBox.Size = new Size(Width, Math.Max(24, InnerListBox.Items.Count * 24));
            ToolStripDropDown.Show(this, new Point(0, Height));
        }

        internal override void PaintContent(Graphics g)
        {
            base.PaintContent(g);
            Rectangle r = new Rectangle(PaddingLeft + 2, 0, Width - PaddingLeft - 20, Height);
            if (AutoDrawSelecedItem)
            {
                TextPainter.Draw(g, Text, Font, ForeColor, r, ContentAlignment.MiddleLeft, true);
            }
            if (ShowArrow)
            {
                TextPainter.Draw(g, "▼", Font, ForeColor, new Rectangle(Width - 18, 0, 16, Height), ContentAlignment.MiddleCenter, false);
            }
        }
    }
}
