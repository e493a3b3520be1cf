/*
 * A list item that shows one 3ds Max installation taken from its bound MaxApp row: on load the
 * label shows the version and the picture shows an icon from the thumb path, hover tints the
 * background and selection toggles a border. Open starts the executable at Data.Path, first asking
 * for confirmation when 3ds Max windows already exist, and a double click calls it. DisplayDir
 * opens the installation folder when it exists. Data is a cast of RowData, so every member that
 * reads it needs RowData to be a MaxApp.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Tool;
using BLL;
using Model;

namespace SyviTro.EcoTemplate
{
    public class AppTemplate : DSkinListItemTemplate, EcoInterface.INodeOpen
    {
        private DuiPictureBox Pic_MaxIco;
        private DuiLabel Lab_MaxName;
        private System.ComponentModel.IContainer components = null;

        public AppTemplate()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lab_MaxName.Text = $"3ds Max {Data.Version}";
            // The item's Name takes the label text, so it carries the version string, such as "3ds
            // Max 2020".
            this.Name = Lab_MaxName.Text;
            // Without a thumb file the picture keeps no image and only the label identifies the
            // item.
            if (System.IO.File.Exists(Data.Thumb))
            {
                System.Drawing.Size size = new System.Drawing.Size(300, 300);
                // Requesting 300x300 picks the icon image closest to that size; the icon can be
                // disposed because ToBitmap builds a separate bitmap.
                using (System.Drawing.Icon picIcon = new System.Drawing.Icon(Data.Thumb, size))
                {
                    Pic_MaxIco.Image = picIcon.ToBitmap();
                }
            }
        }

        /// <summary>
        /// 节点数据
        /// </summary>
        public MaxApp Data { get => (MaxApp)RowData; }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // A translucent tint with alpha 50 marks hover, and OnMouseLeave sets it back to
            // transparent.
            this.BackColor = System.Drawing.Color.FromArgb(50, 0x00, 0xbb, 0x9c);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            // Selection shows the border in the accent colour, and deselection hides it and clears
            // the colour.
            if (IsSelected == true)
            {
                this.Borders.AllColor = System.Drawing.Color.FromArgb(0x00, 0xbb, 0x9c);
                this.BackgroundRender.RenderBorders = true;
            }
            else
            {
                this.Borders.AllColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
                this.BackgroundRender.RenderBorders = false;
            }
        }

        /// <summary>
        /// 实现INodeOpen接口-Open方法
        /// </summary>
        public void Open(IntPtr hwnd)
        {
            var WinList = MaxForm.GetMaxWindows();
            // With any 3ds Max window already open the user must confirm; choosing No returns
            // without launching a second instance.
            if (WinList.Count != 0)
            {
                DialogResult dr = DSkinMessageBox.Show("系统中已启动3ds Max，是否再次打开？", "云E库提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                    return;
            }

            // Process.Start opens the path through the shell, so Data.Path must point at something
            // the shell can run.
            System.Diagnostics.Process.Start(Data.Path);
        }

        public void DisplayThumb()
        {
            return;
        }

        public void DisplayProp()
        {
            return;
        }

        public void DisplayDir()
        {
            // A folder that does not exist is ignored with no message.
            if (System.IO.Directory.Exists(Data.DirPath))
            {
                Tool.NetHelper.OpenUrl(Data.DirPath);
            }
        }

        private void AppTemplate_MouseDoubleClick(object sender, DuiMouseEventArgs e)
        {
            // The double-click handler is wired in InitializeComponent and passes IntPtr.Zero
            // because it has no window handle to give.
            Open(IntPtr.Zero);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout gives a 100x120 item with the picture at the top and the label
        /// docked along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pic_MaxIco = new DuiPictureBox();
            this.Lab_MaxName = new DuiLabel();
            this.SuspendLayout();
            // 
            // Pic_MaxIco
            // 
            this.Pic_MaxIco.AutoSize = false;
            this.Pic_MaxIco.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pic_MaxIco.Images = null;
            this.Pic_MaxIco.Location = new System.Drawing.Point(7, 7);
            this.Pic_MaxIco.Name = "Pic_MaxIco";
            this.Pic_MaxIco.Size = new System.Drawing.Size(85, 90);
            this.Pic_MaxIco.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // Lab_MaxName
            // 
            this.Lab_MaxName.DesignModeCanMove = false;
            this.Lab_MaxName.DesignModeCanResize = false;
            this.Lab_MaxName.Dock = DockStyle.Bottom;
            this.Lab_MaxName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lab_MaxName.Location = new System.Drawing.Point(0, 95);
            this.Lab_MaxName.Name = "Lab_MaxName";
            this.Lab_MaxName.Size = new System.Drawing.Size(100, 25);
            this.Lab_MaxName.Text = "未知版本";
            this.Lab_MaxName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AppTemplate
            // 
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(60, 0, 187, 156);
            this.BackgroundRender.BorderWidth = 3;
            this.Controls.Add(this.Pic_MaxIco);
            this.Controls.Add(this.Lab_MaxName);
            this.Margin = new Padding(2);
            this.Size = new System.Drawing.Size(100, 120);
            this.MouseDoubleClick += new EventHandler<DuiMouseEventArgs>(this.AppTemplate_MouseDoubleClick);
            this.ResumeLayout();
        }
    }
}
