using DSkin.Controls;
using SyviTro.EcoControlEX;
using System;
using System.Windows.Forms;

namespace SyviTro.EcoInterface
{
    /// <summary>
    /// Actions for opening a node: listing its directory, launching a viewer, or showing a
    /// thumbnail or properties.
    /// </summary>
    interface INodeOpen
    {
        /// <summary>
        /// 显示目录
        /// </summary>
        void DisplayDir();
        /// <summary>
        /// 打开查看器
        /// </summary>
        /// <param name="hwnd"></param>
        void Open(IntPtr hwnd);
        /// <summary>
        /// 显示缩略图
        /// </summary>
        void DisplayThumb();
        /// <summary>
        /// 显示属性
        /// </summary>
        void DisplayProp();
    }
}
