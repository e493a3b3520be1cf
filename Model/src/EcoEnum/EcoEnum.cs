/*
 * Holds enumerations used by the UI, plus a static helper class. The helper maps a ResClass value
 * to a web-side class name, a table name for class groups, or a table name for resources. Each
 * mapper is a plain switch with no state.
 */
namespace Model.EcoEnum
{
    /// <summary>
    /// 界面引用的一些枚举
    /// </summary>
    public enum NodeType
    {
        Node, SubNode, SubSubNode, FileNode, AppNode
    }

    /// <summary>
    /// 资源状态
    /// </summary>
    public enum ResStatus
    {
        Oline, Local, AppLib
    };

    /// <summary>
    /// 资源分类
    /// </summary>
    public enum ResClass
    {
        /// <summary>
        /// The values are explicit and not contiguous (1, 2, 4, 9, 10), so an arbitrary integer
        /// cast to ResClass may match no case.
        /// </summary>
        Model = 1, Material = 2, App = 4, PTModel = 9, HDModel = 10
    };

    public class EcoEnum
    {
        /// <summary>
        /// 获得分类cl的Web端类名
        /// </summary>
        /// <param name="cl"></param>
        /// <returns></returns>
        public static string GetClassStatus(ResClass cl)
        {
            string str = string.Empty;
            // App returns the empty string. Any value outside the enum reaches default and yields
            // "3dmodel", so (ResClass)3 gives "3dmodel".
            switch (cl)
            {
                case ResClass.Model:
                    str = "3dmodel";
                    break;
                case ResClass.HDModel:
                    str = "hd-3dmodel";
                    break;
                case ResClass.PTModel:
                    str = "pt-3dmodel";
                    break;
                case ResClass.Material:
                    str = "vray";
                    break;
                case ResClass.App:
                    break;
                default:
                    str = "3dmodel";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 获得分类cl的轻客户端分类表名称
        /// </summary>
        /// <param name="cl"></param>
        /// <returns></returns>
        public static string GetLcClassTableName(ResClass cl)
        {
            string str = string.Empty;
            // Model, PTModel and HDModel share "ModelGroup". There is no default branch, so App
            // and unlisted values return the empty string.
            switch (cl)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    str = "ModelGroup";
                    break;
                case ResClass.Material:
                    str = "MaterialGroup";
                    break;
                case ResClass.App:
                    break;
            }
            return str;
        }

        /// <summary>
        /// 获得分类rclass的资源表名称
        /// </summary>
        /// <param name="rclass"></param>
        /// <returns></returns>
        public static string GetResTableName(ResClass rclass)
        {
            string str = string.Empty;
            // This uses the same grouping as GetLcClassTableName: the three model kinds give
            // "Models", Material gives "Materials", and anything else gives the empty string.
            switch (rclass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    str = "Models";
                    break;
                case ResClass.Material:
                    str = "Materials";
                    break;
                case ResClass.App:
                    break;
            }
            return str;
        }
    }
}
