// Stand-in for the DSkin skin library's DirectUI controls: label, picture, glyph, button, progress bar, scroll bar, text box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI.Text;

namespace DSkin.DirectUI
{
    public class DuiLabel : DuiBaseControl
    {
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;
        public bool AutoEllipsis { get; set; }

        internal override void Draw(Graphics g, Rectangle r)
        {
            if (AutoSize)
            {
                Size = TextRenderer.MeasureText(Text, Font);
            }
            TextPainter.Draw(g, Text, Font, ForeColor, r, TextAlign, AutoEllipsis);
        }
    }

    public class DuiPictureBox : DuiBaseControl
    {
        Image image;

        public Image Image { get { return image; } set { Set(ref image, value); } }
        public Image[] Images { get; set; }
        public PictureBoxSizeMode SizeMode { get; set; }

        internal override void Draw(Graphics g, Rectangle r)
        {
            if (SizeMode == PictureBoxSizeMode.AutoSize && image != null)
            {
                Size = image.Size;
            }
            DrawImage(g, image, r, SizeMode);
        }

        internal static void DrawImage(Graphics g, Image img, Rectangle r, PictureBoxSizeMode mode)
        {
            if (img == null)
            {
                return;
            }
            Size s = img.Size;
            if (mode == PictureBoxSizeMode.StretchImage)
            {
                s = r.Size;
            }
            else if (mode == PictureBoxSizeMode.Zoom)
            {
                float k = Math.Min((float)r.Width / s.Width, (float)r.Height / s.Height);
                s = new Size((int)(s.Width * k), (int)(s.Height * k));
            }
            bool center = mode == PictureBoxSizeMode.Zoom || mode == PictureBoxSizeMode.CenterImage;
            Point p = center ? new Point(r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2) : r.Location;
            g.DrawImage(img, new Rectangle(p, s));
        }
    }

    public class DuiIcon : DuiBaseControl
    {
        float rotationAngle;

        public FontAwesomeChars Icon { get; set; }
        public float IconSize { get; set; } = 12;
        public Point OriginPoint { get; set; }
        public float RotationAngle { get { return rotationAngle; } set { Set(ref rotationAngle, value); } }

        internal override void Draw(Graphics g, Rectangle r)
        {
            string glyph = Icon == FontAwesomeChars.icon_angle_right ? "›" : Icon == FontAwesomeChars.fa_caret_up ? "▲"
                : Icon == FontAwesomeChars.fa_caret_down ? "▼" : Icon == FontAwesomeChars.icon_search ? "⌕" : "●";
            g.TranslateTransform(r.X + OriginPoint.X, r.Y + OriginPoint.Y);
            g.RotateTransform(rotationAngle);
            g.TranslateTransform(-OriginPoint.X, -OriginPoint.Y);
            using (Font f = new Font(FontFamily.GenericSansSerif, IconSize * 0.75f))
            {
                TextPainter.Draw(g, glyph, f, ForeColor, new Rectangle(Point.Empty, r.Size), ContentAlignment.MiddleCenter, false);
            }
        }
    }

    public class DuiButton : DuiBaseControl
    {
        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public Padding TextInnerPadding { get; set; }

        /// <summary>
        /// Only a flat BaseColor fill and the text are drawn here, with the hover, press, border,
        /// radius and image settings not drawn, whereas DSkin's button changes colour on hover and
        /// press.
        /// </summary>
        internal override void Draw(Graphics g, Rectangle r)
        {
            if (BaseColor.A > 0)
            {
                using (SolidBrush b = new SolidBrush(BaseColor))
                {
                    g.FillRectangle(b, r);
                }
            }
            Padding p = TextInnerPadding;
            TextPainter.Draw(g, Text, Font, ForeColor, new Rectangle(r.X + p.Left, r.Y + p.Top, r.Width - p.Horizontal, r.Height - p.Vertical), TextAlign, false);
        }
    }

    public class DuiProgressBar : DuiBaseControl
    {
        int value;

        public int Value { get { return value; } set { Set(ref this.value, Math.Max(0, Math.Min(100, value))); } }
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }

        internal override void Draw(Graphics g, Rectangle r)
        {
            // Only the first of ForeColors is used, as a flat fill, and ForeColorsAngle is
            // ignored; DSkin blends ForeColors as a gradient at that angle.
            Color c = ForeColors != null && ForeColors.Length > 0 ? ForeColors[0] : Color.SeaGreen;
            using (SolidBrush b = new SolidBrush(c))
            {
                g.FillRectangle(b, r.X, r.Y, r.Width * value / 100, r.Height);
            }
        }
    }

    public class DuiScrollBar : DuiBaseControl
    {
        public Color ScrollBarHoverColor { get; set; }
        public Color ScrollBarNormalColor { get; set; }
        public Color ScrollBarPressColor { get; set; }
        public int ScrollBarPadding { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public bool ShowArrow { get; set; }
        public bool ShowBorder { get; set; }
        public bool Fillet { get; set; }
        public bool BitmapCache { get; set; }
        public int LargeChange { get; set; }
        public int SmallChange { get; set; }
        public int Maximum { get; set; }
    }

    // Edits through a real TextBox laid over the host at this control's place.
    public class DuiTextBox : DuiBaseControl
    {
        TextBox box;

        public DuiTextBox()
        {
            InnerScrollBar.Size = Size.Empty;
        }

        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler FocusedChanged;

        public DuiScrollBar InnerScrollBar { get; } = new DuiScrollBar();
        public bool CanFocus { get; set; }
        public int MaxLength { get; set; } = 32767;
        public HorizontalAlignment TextAlign { get; set; }
        public bool Focused => box != null && box.Focused;

        public override string Text
        {
            get { return box != null ? box.Text : base.Text; }
            set
            {
                base.Text = value;
                if (box != null)
                {
                    box.Text = value;
                }
            }
        }

        public void SelectAll()
        {
            box?.SelectAll();
        }

        public override void Focus()
        {
            box?.Focus();
        }

        internal override void Attached()
        {
            base.Attached();
            Control h = HostControl;
            if (box != null || h == null || IsDisposed)
            {
                return;
            }
            box = new TextBox { BorderStyle = BorderStyle.None, Text = base.Text };
            box.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            box.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            box.GotFocus += OnFocusChanged;
            box.LostFocus += OnFocusChanged;
            Sync(new Rectangle(Origin(), Size));
            h.Controls.Add(box);
            box.BringToFront();
        }

        void OnFocusChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                FocusedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Sync(Rectangle r)
        {
            if (box.Bounds != r)
            {
                box.Bounds = r;
            }
            box.Font = Font;
            box.MaxLength = MaxLength;
            box.TextAlign = TextAlign;
            box.Visible = Visible;
            if (BackColor.A == 255)
            {
                box.BackColor = BackColor;
            }
        }

        internal override void Draw(Graphics g, Rectangle r)
        {
            if (box != null)
            {
                Sync(r);
            }
        }

        protected override void Dispose(bool disposing)
        {
            TextBox b = box;
            if (b != null && !IsDisposed)
            {
                base.Text = b.Text;
                base.Dispose(disposing);
                box = null;
                b.Parent?.Controls.Remove(b);
                b.Dispose();
                return;
            }
            base.Dispose(disposing);
        }
    }
}
