/*
 * Provides a toolbar with add-file and add-folder buttons that re-raise their clicks as AddFile
 * and AddDir, keeping the original sender and arguments. Both buttons share hover handlers that
 * turn them teal on enter and restore a black label with a gray border on leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyviTro.EcoControlEX
{
    public partial class EcoToolsBar : DSkin.Controls.DSkinUserControl
    {
        public EcoToolsBar()
        {
            InitializeComponent();          
        }
        private void Btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as DSkin.Controls.DSkinButton).ForeColor = Color.FromArgb(0, 187, 156);
            (sender as DSkin.Controls.DSkinButton).ButtonBorderColor = Color.FromArgb(0, 187, 156);
        }
        /// <summary>
        /// Restores black text, not the designer's ControlText color.
        /// </summary>
        private void Btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as DSkin.Controls.DSkinButton).ForeColor = Color.Black;
            (sender as DSkin.Controls.DSkinButton).ButtonBorderColor = Color.Gray;
        }

        #region 封装事件        
        [Description("添加文件"), Category("操作")]
        public event EventHandler AddFile;

        [Description("添加文件夹"), Category("操作")]
        public event EventHandler AddDir;
        #endregion
        private void Btn_AddFile_Click(object sender, EventArgs e)
        {
            AddFile?.Invoke(sender, e);
        }       
        private void Btn_AddDir_Click(object sender, EventArgs e)
        {
            AddDir?.Invoke(sender, e);
        }      
    }
}
