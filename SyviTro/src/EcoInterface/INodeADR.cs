/*
 * Defines add, delete and rename operations on a node, and exposes that node's type.
 */
using Model;
using EcoEnum = Model.EcoEnum;

namespace SyviTro.EcoInterface
{
    /// <summary>
    /// 操作节点的新增，删除，重命名
    /// </summary>
    public interface INodeADR
    {
        EcoEnum.NodeType NodeType { get; }
        void Add(string name);
        void Delete();
        void Rename(string newName);
    }
}
