/*
 * Keeps the resource group trees for online and local resources. GetGroup reads stored groups from
 * ResTypeDAL as a DataTable and converts them to EcoClassNode, while GetOlGroup asks the server
 * directly. SaveOLGroup rewrites the stored online tree when its size differs from the server's.
 * The CreateGroup overloads store server nodes, add a local root or child, or rebuild a downloaded
 * item's server path locally and return the group id to file it under. Delete removes a group and
 * can also remove the folders of its downloaded files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using DAL;
using Tool;
using System.Windows.Forms;
using Model;
using Model.EcoEnum;

namespace BLL
{
    /// <summary>
    /// 文件夹类型业务类
    /// </summary>
    public class ResTypeBLL
    {
        /// <summary>
        /// 获取文件分类列表
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <returns>分类列表</returns>
        public static List<EcoClassNode> GetOlGroup(ResClass rClass)
        {
            ResTypeDAL rd = new ResTypeDAL();
            return rd.GetOlClass(rClass);
        }

        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <param name="rStatu">资源状态</param>
        /// <param name="rClass">资源类型</param>
        /// <returns>分类列表</returns>
        public static List<EcoClassNode> GetGroup(ResStatus rStatu, ResClass rClass)
        {
            // For AppLib no query runs, so this empty table is what gets converted.
            DataTable list = new DataTable();
            ResTypeDAL rd = new ResTypeDAL();
            switch (rStatu)
            {
                case ResStatus.Oline:
                    list = rd.GetOlRes(rClass);
                    break;
                case ResStatus.Local:
                    list = rd.GetLcRes(rClass);
                    break;
                case ResStatus.AppLib:
                    break;
            }
            return ConvertHelper.convertToList<EcoClassNode>(list);
        }

        /// <summary>
        /// 保存线上分类记录到本地库
        /// </summary>
        public static void SaveOLGroup()
        {
            // Offline, the sync is skipped entirely and the stored trees stay as they are.
            if (AppConfigBLL.IsConnAPI().status != 1)
            {
                return;
            }
            ResTypeDAL rd = new ResTypeDAL();
            
            //模型文件
            List<EcoClassNode> ecnOs = rd.GetOlClass(ResClass.Model);
            List<EcoClassNode> ecnLs = GetGroup(ResStatus.Oline, ResClass.Model);
            // Only counts are compared. When they match, CreateOlNode is not called, even if node
            // names differ.
            if (ecnLs.Count != ecnOs.Count)
            {
                rd.CreateOlNode(ResClass.Model, ecnOs);
            }

            //材质文件
            List<EcoClassNode> ecmOs = rd.GetOlClass(ResClass.Material);
            List<EcoClassNode> ecmLs = GetGroup(ResStatus.Oline, ResClass.Material);
            if (ecmLs.Count != ecmOs.Count)
            {
                rd.CreateOlNode(ResClass.Material, ecmOs);
            }
        }

        /// <summary>
        /// 保存服务器节点记录数据到本地库
        /// </summary>
        /// <param name="rClass">服务器资源类型</param>
        /// <param name="nodeList">节点列表</param>
        public static bool CreateGroup(ResClass rClass, List<EcoClassNode> nodeList)
        {
            ResTypeDAL rd = new ResTypeDAL();
            return rd.CreateOlNode(rClass, nodeList);
        }

        /// <summary>
        /// 创建分类
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <param name="parentID">父节点ID</param>
        /// <param name="name">分类名称</param>
        public static int CreateGroup(NodeType nType, ResClass rClass, int parentID, string name)
        {
            ResTypeDAL rd = new ResTypeDAL();
            // NodeType values other than Node and SubNode create nothing and return 0.
            int id = 0;
            switch (nType)
            {
                case NodeType.Node:
                    id = rd.AddNode(rClass, name);
                    break;
                case NodeType.SubNode:
                    id = rd.AddNode(rClass, parentID, name);
                    break;
                case NodeType.SubSubNode:
                    break;
                case NodeType.AppNode:
                    break;
                case NodeType.FileNode:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 从云端下载分类
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <param name="caseID">下载的ID</param>
        public static int CreateGroup(ResClass rClass, string caseID)
        {
            ResTypeDAL rd = new ResTypeDAL();
            KeyValuePair<string, string> classNames = new KeyValuePair<string, string>();
            switch (rClass)
            {
                case ResClass.Model:
                case ResClass.PTModel:
                case ResClass.HDModel:
                    // The pair's Key is the root group name and its Value is the second-level
                    // name, both fetched for the case id.
                    classNames = rd.GetOlModTypePath(caseID);
                    break;
                case ResClass.Material:
                    classNames = rd.GetOlMatTypePath(caseID);
                    break;
                default:
                    break;
            }

            //查找病创建根节点
            int rootID = rd.FindGroupID(rClass, classNames.Key);
            // An id of 0 means no root group with that name was found, so one is added. For
            // example, a first download from a new category creates its root here.
            if (rootID == 0)
            {
                rootID = rd.AddNode(rClass, classNames.Key);
            }

            //如果没有获取到二级分类 返回根节点ID
            if (classNames.Value == null)
            {
                return rootID;
            }

            //查找及创建二级节点
            int ndID = rd.GetIDFromClassName(classNames.Value, rootID);
            // The child is looked up by name under this root only, so identical child names under
            // different roots stay separate.
            if (ndID == 0)
            {
                ndID = rd.AddNode(rClass, rootID, classNames.Value);
            }
            return ndID;
        }

        /// <summary>
        /// 删除文件 
        /// </summary>
        /// <param name="rClass">文件类型</param>
        /// <param name="ID">文件ID</param>
        /// <param name="delData">是否删除资源</param>
        public static void Delete(ResClass rClass, int ID, bool delData = false)
        {
            // When delData is false, only the database records are removed and files on disk are
            // left alone.
            if (delData)
            {
                ResFileDAL rd = new ResFileDAL();
                List<OlMaxFile> list = rd.GetDownloadedData(rClass, ID);
                foreach (OlMaxFile item in list)
                {
                    // Stored paths are resolved against ResourcePath joined with the class's table
                    // name.
                    string fileDir = ResPathHelper.ConvertToAbsolutePath(item.Path, Path.Combine(AppConfig.ResourcePath, EcoEnum.GetResTableName(rClass)));
                    // A file added from outside ResourcePath keeps its folder. One under it keeps
                    // only the first three folders below ResourcePath by stepping up the rest.
                    // Example: with ResourcePath C:\Res (2 parts) and path C:\Res\Models\A\B\x.max
                    // (6 parts), count is 1, leaving C:\Res\Models\A\B.
                    if (!fileDir.ConvertToRelativePath(AppConfig.ResourcePath).StartsWith(".")) continue;
                    int count = fileDir.Split(Path.DirectorySeparatorChar).Length - AppConfig.ResourcePath.Split(Path.DirectorySeparatorChar).Length - 3;
                    // When count is zero or negative the path stays as resolved. A path that names
                    // a file fails Directory.Exists, so nothing is deleted for it.
                    for (int i = 0; i < count; i++)
                    {
                        fileDir = Path.GetDirectoryName(fileDir);
                    }
                    if (Directory.Exists(fileDir))
                    {
                        ShellFileOperation.Delete(fileDir);
                    }
                }
            }
            ResTypeDAL rt = new ResTypeDAL();
            // The group record is deleted whether or not files were removed.
            rt.Delete(rClass, ID);
        }

        /// <summary>
        ///  重命名分类
        /// </summary>
        /// <param name="nType">节点类型</param>
        /// <param name="rClass">文件类型</param>
        /// <param name="ID">文件ID</param>
        /// <param name="name">新分类名称</param>
        public static void Rename(NodeType nType, ResClass rClass, int ID, string name)
        {
            ResTypeDAL rt = new ResTypeDAL();
            rt.Rename(nType, rClass, ID, name);
        }

        /// <summary>
        /// 判断分类是否是父级节点
        /// </summary>
        /// <param name="ID">文件ID</param>
        /// <returns>是否含有父级节点</returns>
        public static bool IsParent(int ID)
        {
            ResTypeDAL rt = new ResTypeDAL();
            // Any nonzero result from the DAL counts as true.
            if (rt.IsParent(ID) == 0)
            {
                return false;
            }
            return true;
        }
    }
}
