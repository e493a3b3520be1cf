/*
 * Converts between absolute paths and "."-prefixed paths relative to a base folder, and creates a
 * unique folder under AppConfig.ResourcePath for each download.
 */
using System;
using System.IO;

namespace Tool
{
    /// <summary>
    /// 资源路径与资源目录下的相对路径互相转换
    /// </summary>
    public static class ResPathHelper
    {
        /// <summary>
        /// basePath下的路径转为以“.”开头的相对路径，其他路径不变
        /// </summary>
        public static string ConvertToRelativePath(this string path, string basePath)
        {
            // The trailing separator on root stops a sibling folder such as C:\Res2 from matching
            // base C:\Res. For example, C:\Res\Thumbnail\a.png becomes .\Thumbnail\a.png, and the
            // comparison ignores case.
            string root = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            if (full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                return "." + Path.DirectorySeparatorChar + full.Substring(root.Length);
            }
            return path;
        }

        /// <summary>
        /// 相对于basePath的路径转为绝对路径
        /// </summary>
        public static string ConvertToAbsolutePath(string path, string basePath)
        {
            // Path.Combine returns path itself when it is already rooted, so absolute paths pass
            // through in normalised form.
            return Path.GetFullPath(Path.Combine(basePath, path));
        }

        /// <summary>
        /// 在资源目录的name文件夹下新建一个空文件夹（每次下载一个），返回其路径
        /// </summary>
        public static string CreateResDir(string name)
        {
            // CreateDirectory also creates any missing parent folders, and the 32-character GUID
            // name keeps each folder distinct.
            return Directory.CreateDirectory(Path.Combine(AppConfig.ResourcePath, name, Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
