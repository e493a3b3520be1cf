/*
 * Record for a source scene file with resource metadata: IDs, version, geometry counts,
 * thumbnails, category, file type and search keywords, layered on BaseFileClass. Of its own
 * properties only Version raises a change notification, so UI bound to the other fields won't
 * refresh when they change.
 */
using System;

namespace Model
{
    /// <summary>
    /// Max源文件
    /// </summary>
    public class MaxFile :BaseFileClass
    {

        /// <summary>
        /// ID is the resource ID and is distinct from XYID, which is set separately.
        /// </summary>
        private int _ID;
        /// <summary>
        /// 资源ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// UserCollectModel fills this by stripping a text prefix from max_id and parsing the rest
        /// as an integer.
        /// </summary>
        private int _Version;
        /// <summary>
        /// max版本
        /// </summary>
        public int Version
        {
            get { return _Version; }
            set { _Version = value; PropChanged("Version"); }
        }

        private int _Verts;
        /// <summary>
        /// 模型的顶点数量
        /// </summary>
        public int Verts
        {
            get { return _Verts; }
            set { _Verts = value; }
        }

        private int _Polys;
        /// <summary>
        /// 模型的多边形数量
        /// </summary>
        public int Polys
        {
            get { return _Polys; }
            set { _Polys = value; }
        }

        private string _Thumb;
        /// <summary>
        /// 缩略图
        /// </summary>
        public string Thumb
        {
            get { return _Thumb; }
            set { _Thumb = value; }
        }

        private int _XYID;
        /// <summary>
        /// 友源ID
        /// </summary>
        public int XYID
        {
            get { return _XYID; }
            set { _XYID = value; }
        }

        private int _ClassID;
        /// <summary>
        /// 分类ID
        /// </summary>
        public int ClassID
        {
            get { return _ClassID; }
            set { _ClassID = value; }
        }

        /// <summary>
        /// Type is a plain int with no validation, so values other than 0 and 1 are stored as
        /// given.
        /// </summary>
        private int _Type;
        /// <summary>
        /// 文件类型 0:max（不解压）1:zip
        /// </summary>
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _Picture;
        /// <summary>
        /// 效果图缩略图
        /// </summary>
        public string Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }

        private string _Keyword;
        /// <summary>
        /// 关键字搜索
        /// </summary>
        public string Keyword
        {
            get { return _Keyword; }
            set { _Keyword = value; }
        }
    }
}
