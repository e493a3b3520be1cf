using System.Collections.Generic;
using SyviTro.EcoControlEX;
using Model;
using Model.EcoEnum;

namespace SyviTro.EcoInterface
{
    /// <summary>
    /// Describes a resource tree node that can list its files by status and label the search
    /// control.
    /// </summary>
    public interface IDisplayModel
    {
        /// <summary>
        ///  项目编号
        /// </summary>
        int ID { get; set; }
        /// <summary>
        /// 当前节点资源类型
        /// </summary>
        ResClass RClass { get; set; }
        /// <summary>
        /// 根据status显示不同内容
        /// </summary>
        /// <param name="rStatu">资源状态</param>
        /// <returns></returns>
        List<BaseFileClass> DisplayModel(ResStatus rStatu, out int count);
        /// <summary>
        /// 设置左上角文本
        /// </summary>
        /// <param name="es"></param>
        void SetTitle(EcoSearchControl es);
        /// <summary>
        /// 获取父列表资源类型
        /// </summary>
        /// <returns>父列表资源类型</returns>
        ResClass GetParentClass();
    }
}
