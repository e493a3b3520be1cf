/*
 * Builds a header strip with a rounded keyword box and a centered title. Pressing Enter in the box
 * or clicking the search icon raises SearchClick with the box text. Empty or whitespace text is
 * ignored. A mouse press on the strip or on its title passes the parent's window handle to DSkin's
 * MouseToMoveControl. The search icon turns teal on hover and returns to gray-blue when the mouse
 * leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace SyviTro.EcoControlEX
{
    public partial class EcoSearchControl : DSkin.Controls.DSkinUserControl
    {
        public delegate void SearchHandle(string keyword);
        public EcoSearchControl()
        {
            InitializeComponent();           
        }
        public string Title
        {
            get { return this.Lab_Title.Text; }
            set
            {
                if (value != this.Lab_Title.Text)
                {
                    this.Lab_Title.Text = value;
                }
            }
        }
        /// <summary>
        /// 重置按钮
        /// </summary>
        public void Reset()
        {
            Title = "推荐素材";
            Txt_Search.Text = "";
        }
        private void Ico_Search_MouseLeave(object sender, EventArgs e)
        {
            Ico_Search.ForeColor = Color.FromArgb(166, 175, 186);
        }

        private void Ico_Search_MouseEnter(object sender, MouseEventArgs e)
        {
            Ico_Search.ForeColor = Color.FromArgb(0, 187, 156);
        }
        private void Lab_Title_MouseDown(object sender, MouseEventArgs e)
        {
            EcoSearchControl_MouseDown(null, null);
        }
        private void EcoSearchControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Needs a parent: if Parent is null, reading Parent.Handle throws.
            DSkin.NativeMethods.MouseToMoveControl(this.Parent.Handle);
        }
        [Description("搜索时触发"), Category("操作")]
        public event SearchHandle SearchClick;
       

        private void Ico_Search_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Text such as "   " raises nothing.
            if(string.IsNullOrWhiteSpace(Txt_Search.Text))
            {
            }
            else
                SearchClick?.Invoke(Txt_Search.Text);
        }

        private void Txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Passing nulls works because the click handler reads only Txt_Search.Text.
                Ico_Search_MouseClick(null, null);
            }
        }
    }
}
