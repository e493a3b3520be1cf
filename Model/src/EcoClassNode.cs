/*
 * Plain data holder for a category node of effect images. It pairs the node's own ID, name and
 * GCID with the ID and name of its parent group, and raises no change notifications.
 */
namespace Model
{
    /// <summary>
    /// 效果图分类节点
    /// </summary>
    public class EcoClassNode 
    {
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _GroupName;
        /// <summary>
        /// 父节点名称
        /// </summary>
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        /// <summary>
        /// GroupID and GroupName link a node to its parent, and are set independently of ID.
        /// </summary>
        private int _GroupID;
        /// <summary>
        /// 父节点ID
        /// </summary>
        public int GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        private string _ClassName;
        /// <summary>
        /// 效果图分类名称
        /// </summary>
        public string ClassName
        {
            get { return _ClassName; }
            set { _ClassName = value; }
        }

        /// <summary>
        /// GCID is a string while ID is an int, and the two are assigned separately.
        /// </summary>
        private string _GCID;
        /// <summary>
        /// 本身编号
        /// </summary>
        public string GCID
        {
            get { return _GCID; }
            set { _GCID = value; }
        }

    }
}
