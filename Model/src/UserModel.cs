/*
 * Static, process-wide state of the logged-in user: login flag, identifiers, avatar, name,
 * membership, points, favorites, and download lists and counters. Setters for displayed fields
 * raise the static PropChanged event with the property's name, so UI code has one subscription
 * point. IsLogin, Figure, Point, DownloadCount and DownloadNumber notify only when the value
 * changes. Name, IsVIP and VipLevel notify on every assignment. UserCode, UserID, Favorite and
 * Download never notify.
 */
using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserModel
    {
        /// <summary>
        /// Handlers receive only the property name and must read the new value from the static
        /// property themselves.
        /// </summary>
        public delegate void PropDelegate(string propName);
        public static event PropDelegate PropChanged;

        private static bool _IsLogin = false;
        public static bool IsLogin
        {
            get { return _IsLogin; }
            set
            {
                // Comparing first avoids a notification, and any UI refresh it triggers, when the
                // same login state is assigned again.
                if (_IsLogin != value)
                {
                    _IsLogin = value;
                    // PropChanged is null when nobody has subscribed, so the check prevents a
                    // NullReferenceException.
                    if (PropChanged != null)
                        PropChanged("IsLogin");
                }
            }
        }

        private static string _UserCode;
        /// <summary>
        /// 用户ID
        /// </summary>
        public static string UserCode
        {
            get { return _UserCode; }
            set { _UserCode = value; }
        }

        private static int _UserID;
        public static int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private static string _Figure;
        /// <summary>
        /// 头像
        /// </summary>
        public static string Figure
        {
            get { return _Figure; }
            set
            {
                // Strings compare by value here, so reassigning an equal avatar path does not
                // notify.
                if (_Figure != value)
                {
                    _Figure = value;
                    if (PropChanged != null)
                        PropChanged("Figure");
                }
            }
        }

        private static string _Name;
        /// <summary>
        /// 用户名
        /// </summary>
        public static string Name
        {
            get { return _Name; }
            set
            {
                // There is no equality check here, so assigning the same name still fires "Name".
                _Name = value;
                if (PropChanged != null)
                    PropChanged("Name");
            }
        }

        private static bool _IsVIP;
        /// <summary>
        /// 是否会员
        /// </summary>
        public static bool IsVIP
        {
            get { return _IsVIP; }
            set
            {
                _IsVIP = value;
                if (PropChanged != null)
                    PropChanged("IsVIP");
            }
        }

        /// <summary>
        /// VipLevel and IsVIP are independent, and setting one does not update the other.
        /// </summary>
        private static int _VipLevel;
        /// <summary>
        /// 会员等级
        /// </summary>
        public static int VipLevel
        {
            get { return _VipLevel; }
            set
            {
                _VipLevel = value;
                if (PropChanged != null)
                    PropChanged("VipLevel");
            }
        }

        private static int _Point;
        /// <summary>
        /// 点数
        /// </summary>
        public static int Point
        {
            get { return _Point; }
            set
            {
                if (_Point != value)
                {
                    _Point = value;
                    if (PropChanged != null)
                        PropChanged("Point");
                }
            }
        }

        /// <summary>
        /// Favorite and Download start as empty lists shared by all code, and changes to their
        /// contents raise no event.
        /// </summary>
        private static List<OlMaxFile> _Favorite = new List<OlMaxFile>();
        /// <summary>
        /// 收藏
        /// </summary>
        public static List<OlMaxFile> Favorite
        {
            get { return _Favorite; }
            set { _Favorite = value; }
        }

        private static List<OlMaxFile> _Download = new List<OlMaxFile>();
        /// <summary>
        /// 下载列表
        /// </summary>
        public static List<OlMaxFile> Download
        {
            get { return _Download; }
            set { _Download = value; }
        }

        /// <summary>
        /// These counters are plain ints that notify on change, and nothing in this class
        /// increments them.
        /// </summary>
        private static int _DownloadCount;
        /// <summary>
        /// 已经下载资源数量
        /// </summary>
        public static int DownloadCount
        {
            get { return _DownloadCount; }
            set
            {
                if (_DownloadCount != value)
                {
                    _DownloadCount = value;
                    if (PropChanged != null)
                        PropChanged("DownloadCount");
                }
            }
        }

        private static int _DownloadNumber;
        /// <summary>
        /// 下载资源次数
        /// </summary>
        public static int DownloadNumber
        {
            get { return _DownloadNumber; }
            set
            {
                if(_DownloadNumber != value)
                {
                    _DownloadNumber = value;
                    if (PropChanged != null)
                    {
                        PropChanged("DownloadNumber");
                    }
                }
            }
        }

    }
}
