/*
 * Holds client upgrade information: whether an upgrade is pending, the newest version string, its
 * release date, notes and the download URL. All properties are plain get/set with no
 * notifications.
 */
using System;

namespace Model
{
    /// <summary>
    /// 保存客户端升级信息
    /// </summary>
    public class UpdataModel
    {
        /// <summary>
        /// IsUpdata defaults to false, so a fresh instance means no upgrade until a caller sets it.
        /// </summary>
        private bool _IsUpdata = false;
        /// <summary>
        /// 是否升级
        /// </summary>
        public bool IsUpdata
        {
            get { return _IsUpdata; }
            set { _IsUpdata = value; }
        }

        /// <summary>
        /// NewVersion is kept as a string, so comparing versions needs parsing by the caller.
        /// </summary>
        private string _NewVersion;
        /// <summary>
        /// 最新版本号
        /// </summary>
        public string NewVersion
        {
            get { return _NewVersion; }
            set { _NewVersion = value; }
        }

        private DateTime _Date;
        /// <summary>
        /// 版本发布日期
        /// </summary>
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private string _Message;
        /// <summary>
        /// 更新说明
        /// </summary>
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private string _Url;
        /// <summary>
        /// 下载地址
        /// </summary>
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
    }
}
