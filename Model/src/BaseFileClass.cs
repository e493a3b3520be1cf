/*
 * Abstract base for file records, holding a name, path, size and hash. It implements
 * INotifyPropertyChanged so bound views can observe changes, and subclasses call PropChanged from
 * their own setters to announce updates.
 */
using System.IO;
using System.ComponentModel;

namespace Model
{
    /// <summary>
    /// 文件基类
    /// </summary>
    public abstract class BaseFileClass:INotifyPropertyChanged
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                // Of the four properties here, only Name raises a notification, so bindings to
                // Path, FileSize or Hash won't refresh.
                PropChanged("Name");
            }
        }

        private string _Path;
        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        private int _FileSize;
        public int FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }

        private string _Hash;
        public string Hash
        {
            get { return _Hash; }
            set { _Hash = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        //属性改变触发事件
        protected void PropChanged(string name)
        {
            // PropertyChanged is null while nobody subscribes, so the check avoids a
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


    }
}
