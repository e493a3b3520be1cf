/*
 * Shows one picture scaled to fit the form, placed beside the first open form and closed by a
 * click on the picture. Callers set Image first and then call SetZoom, which sizes the form from
 * that image and positions it. The Image setter stores a copy of the bitmap it is given, not the
 * caller's instance.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyviTro.EcoForm
{
    /// <summary>
    /// 缩略图浏览窗口：按比例显示图片，显示在主窗口旁，单击关闭
    /// </summary>
    public class PictureBrowseForm : EcoBaseForm
    {
        /// <summary>
        /// Zoom keeps the aspect ratio while filling the client area, so the window size that
        /// SetZoom chooses decides the displayed scale.
        /// </summary>
        private readonly PictureBox Pic_Image = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public PictureBrowseForm()
        {
            this.Text = "缩略图";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Controls.Add(Pic_Image);
            // The picture fills the whole client area, so a click anywhere on the picture closes
            // the form.
            Pic_Image.Click += (s, e) => this.Close();
        }

        public Image Image
        {
            get { return Pic_Image.Image; }
            // Mono的PictureBox按原大显示24位图（BMP预览、RGB的PNG）时什么也不画，故复制为32位图
            set { Pic_Image.Image = value == null ? null : new Bitmap(value); }
        }

        /// <summary>
        /// 按图片大小的百分比设置窗口大小，并放到主窗口右侧
        /// </summary>
        public void SetZoom(int percent)
        {
            // With no image a 200x150 base is used. For example, a 640x480 image at percent 50
            // gives a 320x240 client area, and integer division drops any fraction.
            Size size = Image == null ? new Size(200, 150) : Image.Size;
            this.ClientSize = new Size(size.Width * percent / 100, size.Height * percent / 100);
            if (Application.OpenForms.Count > 0)
            {
                // OpenForms[0] is the first entry in the open-forms collection. This form's left
                // edge goes at that form's right edge, with the tops aligned. When no form is
                // open, Location is left unchanged.
                Form main = Application.OpenForms[0];
                this.Location = new Point(main.Right, main.Top);
            }
        }
    }
}
