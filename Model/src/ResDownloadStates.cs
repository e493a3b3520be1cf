/*
 * Process-wide registry of download state. Four static lists of OlMaxFile track models and
 * materials that are downloading or already downloaded. The lists are public, and nothing here
 * moves an entry from a downloading list to a downloaded one, so callers own that bookkeeping.
 */
using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// 保存资源的下载状态
    /// </summary>
    public class ResDownloadStates
    {
        /// <summary>
        /// 正在下载模型列表
        /// </summary>
        private static List<OlMaxFile> modDowning = new List<OlMaxFile>();
        /// <summary>
        /// The setter replaces the whole list, and code holding the old reference keeps editing a
        /// list no longer reachable here.
        /// </summary>
        public static List<OlMaxFile> ModDowning
        {
            get { return ResDownloadStates.modDowning; }
            set { ResDownloadStates.modDowning = value; }
        }

        /// <summary>
        /// 已经下载的模型列表
        /// </summary>
        private static List<OlMaxFile> modDowned = new List<OlMaxFile>();
        public static List<OlMaxFile> ModDowned
        {
            get { return ResDownloadStates.modDowned; }
            set { ResDownloadStates.modDowned = value; }
        }

        /// <summary>
        /// 正在下载材质集合
        /// </summary>
        private static List<OlMaxFile> matDowning = new List<OlMaxFile>();
        public static List<OlMaxFile> MatDowning
        {
            get { return ResDownloadStates.matDowning; }
            set { ResDownloadStates.matDowning = value; }
        }

        /// <summary>
        /// 已经下载的材质集合
        /// </summary>
        private static List<OlMaxFile> matDowned = new List<OlMaxFile>();
        public static List<OlMaxFile> MatDowned
        {
            get { return ResDownloadStates.matDowned; }
            set { ResDownloadStates.matDowned = value; }
        }
    }
}
