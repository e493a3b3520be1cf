// Stand-in for the DSkin skin library's DirectUI text drawing.
using System.Drawing;

namespace DSkin.DirectUI.Text
{
    public static class TextPainter
    {
        public static void Draw(Graphics g, string text, Font font, Color color, Rectangle r, ContentAlignment align, bool ellipsis)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0)
            {
                return;
            }
            int a = (int)align;
            using (StringFormat f = new StringFormat())
            using (SolidBrush b = new SolidBrush(color))
            {
                f.Alignment = (a & 0x444) != 0 ? StringAlignment.Far : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
                f.LineAlignment = a >= 0x100 ? StringAlignment.Far : a >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                if (ellipsis)
                {
                    f.Trimming = StringTrimming.EllipsisCharacter;
                    f.FormatFlags = StringFormatFlags.NoWrap;
                }
                g.DrawString(text, font, b, r, f);
            }
        }
    }
}
