using System.IO;

namespace Tool
{
    /// <summary>
    /// 文件夹操作
    /// </summary>
    public static class ShellFileOperation
    {
        /// <summary>
        /// 删除文件夹及其中的文件
        /// </summary>
        public static void Delete(string dir)
        {
            Directory.Delete(dir, true);
        }
    }
}
