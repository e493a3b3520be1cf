/*
 * Downloadable resource entry that extends MaxFile with links to an effect image and the material
 * library, a point cost and download tracking. Progress, IsDownloading and IsDownloaded raise
 * change notifications so a bound list can show live download state. The per-transfer buffers and
 * streams live in the attached DownloadModel.
 */
using System;

namespace Model
{
    /// <summary>
    /// 资源下载文件
    /// </summary>
    public class OlMaxFile : MaxFile
    {
        private string _CaseID;
        /// <summary>
        /// 效果图ID
        /// </summary>
        public string CaseID
        {
            get { return _CaseID; }
            set { _CaseID = value; }
        }

        private int _Mid;
        /// <summary>
        /// 指向材质库的ID
        /// </summary>
        public int Mid
        {
            get { return _Mid; }
            set { _Mid = value; }
        }

        private int _Cost;
        /// <summary>
        /// 消耗的积分
        /// </summary>
        public int Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        private int _Progress;
        /// <summary>
        /// 下载进度
        /// </summary>
        public int Progress
        {
            get { return _Progress; }
            // Progress is an int with no clamping, so the code reporting progress decides its
            // scale.
            set { _Progress = value; PropChanged("Progress"); }
        }

        private bool _IsDownloading;
        /// <summary>
        /// 是否下载
        /// </summary>
        public bool IsDownloading
        {
            get { return _IsDownloading; }
            set { _IsDownloading = value; PropChanged("IsDownloading"); }
        }

        private bool _IsDownloaded;
        /// <summary>
        /// 是否已经下载
        /// </summary>
        public bool IsDownloaded
        {
            get { return _IsDownloaded; }
            set { _IsDownloaded = value; PropChanged("IsDownloaded"); }
        }

        /// <summary>
        /// Each instance starts with its own empty DownloadModel, so DownloadState is not null
        /// unless a caller assigns null.
        /// </summary>
        private DownloadModel _DownloadState = new DownloadModel();
        /// <summary>
        /// 下载状态
        /// </summary>
        public DownloadModel DownloadState
        {
            get { return _DownloadState; }
            set { _DownloadState = value; }
        }

    }
}
