/*
 * Describes a resource app. It inherits name, path, size and hash from BaseFileClass and adds a
 * directory name, an integer version and a thumbnail path.
 */
using System;

namespace Model
{
    /// <summary>
    /// 资源APP
    /// </summary>
    public class MaxApp : BaseFileClass
    {
        private string _DirPath;
        /// <summary>
        /// APP目录名
        /// </summary>
        public string DirPath
        {
            get { return _DirPath; }
            set { _DirPath = value; }
        }

        /// <summary>
        /// Version is an int, so it compares numerically, and setting it raises no change
        /// notification.
        /// </summary>
        private int _Version;
        /// <summary>
        /// APP版本号
        /// </summary>
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private string _Thumb;
        /// <summary>
        /// 图片缩略图
        /// </summary>
        public string Thumb
        {
            get { return _Thumb; }
            set { _Thumb = value; }
        }

    }
}
