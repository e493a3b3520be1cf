/*
 * Declares two callback delegates that pair a node type with a tree-view click or node event
 * argument.
 */
using DSkin.Controls;
using Model;
using System.Windows.Forms;
using Model.EcoEnum;

namespace SyviTro.EcoControlEX
{
    public delegate void ItemClickHandle(NodeType nType, DSkinTreeViewNodeClickEventArgs e);
    public delegate void ItemHandle(NodeType nType, DSkinTreeViewEventArgs e);
}
