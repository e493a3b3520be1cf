/*
 * Shows one 3ds Max resource record (OlMaxFile) as a card in a DSkin list: its name, version, cost
 * and thumbnail, and a download button with a progress bar. The card can also download the packed
 * file over HTTP, unpack and register it, and hand it to a running Max window by drag or Open.
 * OnLoad fills the card, loads the thumbnail on a background thread and subscribes to
 * Data.PropertyChanged, the route by which download progress and completion reach the card. A
 * download runs DownloadFile, DownLoadMaxFile, ResponseCallback and then repeated ReadCallback
 * calls on pool threads, with its state kept in Data.DownloadState. Changes to Data and controls
 * go back to the UI thread through Invoke. RClass is static, so every card shares one resource
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DSkin;
using DSkin.DirectUI;
using System.Windows.Forms;
using Model;
using System.Drawing;
using BLL;
using Tool;
using System.IO;
using System.Net;
using System.Threading;
using Model.EcoEnum;
using SyviTro.EcoControlEX;
using DSkin.Controls;
using DSkin.Forms;
using SyviTro.EcoInterface;
using DSkin.DirectUI.Text;
using SyviTro.EcoForm;
namespace SyviTro.EcoTemplate
{
    /// <summary>
    /// 附件资源模板类
    /// </summary>
    class FileTemplate : DSkinListItemTemplate, INodeADR, INodeOpen
    {
        public FileTemplate()
        {
            InitializeComponent();
        }

        #region === 属性 =================================================================

        /// <summary>
        /// The state lives in Data; the setter only swaps the icon, and only when true, so clearing
        /// it needs a following Downloaded assignment to restore an icon.
        /// </summary>
        protected bool Downloading
        {
            get { return Data.IsDownloading; }
            set
            {
                if (value) Pic_Download.Image = Properties.Resources.BtnDowning;
            }
        }
        /// <summary>
        /// Reads Data.IsDownloaded but never writes it; the setter only picks the finished or plain
        /// download icon.
        /// </summary>
        protected bool Downloaded
        {
            get
            {
                return Data.IsDownloaded;
            }
            set
            {
                if (value)
                {
                    Pic_Download.Image = Properties.Resources.BtnDowned;
                }
                else
                {
                    Pic_Download.Image = Properties.Resources.BtnDown;
                }
            }
        }
        /// <summary>
        /// Read back when a finished download saves the card's thumbnail into the record.
        /// </summary>
        protected Image Thumb // 缩略图
        {
            get { return Pic_Image.Image; }
            set
            {
                Pic_Image.Image = value;
            }
        }

        /// <summary>
        /// 云端资源数据
        /// </summary>
        public OlMaxFile Data
        {
            // The record is the list item's row data cast to OlMaxFile; a row of another type
            // throws InvalidCastException.
            get { return (OlMaxFile)this.RowData; }
            set
            {
                _Data = value;
            }
        }


        /// <summary>
        /// Mirrors the progress bar, which Data_PropertyChanged feeds from Data.Progress, a 0 to
        /// 100 percentage computed in ReadCallback.
        /// </summary>
        public int Value
        {
            get { return Prg_Download.Value; }
            set { Prg_Download.Value = value; }
        }

        public NodeType NodeType
        {
            get
            {
                return _NodeType;
            }
        }


        /// <summary>
        /// Static, so one class is shared by all cards and is used to look up download URLs, choose
        /// the downloading list, and open, delete and rename records.
        /// </summary>
        public static ResClass RClass
        {
            get
            {
                return _RClass;
            }

            set
            {
                _RClass = value;
            }
        }
        private static ResClass _RClass;
        #endregion

        #region === 拖动操作 =============================================================
        /// <summary>
        /// Shared by all cards; Empty means no left press is waiting to turn into a drag.
        /// </summary>
        static Rectangle _dragOriginBox = Rectangle.Empty;
        protected override void OnMouseDown(DuiMouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Size dragsize = SystemInformation.DragSize;
                // A box of the system drag size centred on the press: with a 4×4 drag size, a
                // press at (50,60) gives a box from (48,58), and leaving it starts a drag.
                _dragOriginBox = new Rectangle(new Point(e.X - (dragsize.Width / 2), e.Y - (dragsize.Height / 2)), dragsize);
            }
        }

        protected override void OnMouseUp(DuiMouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragOriginBox = Rectangle.Empty;
        }
        protected override void OnMouseMove(DuiMouseEventArgs e) // 放下文件到MAX
        {
            base.OnMouseMove(e);
            if (_dragOriginBox == Rectangle.Empty) return;
            if (!_dragOriginBox.Contains(e.X, e.Y))
            {
                DSkinListBox _Parent = ((DSkinListBox)this.HostControl);
                string[] files = new string[1];
                DataObject data = new DataObject(DataFormats.FileDrop, files);
                // DoDragDrop runs its own loop and returns only when the drag ends, so the checks
                // below run after the drop, whatever received it.
                _Parent.DoDragDrop(data, DragDropEffects.Copy);
                // The box is cleared once the drag ends, whatever follows, so further moves do not
                // start another drag before the next press. Mouse up also clears it.
                _dragOriginBox = Rectangle.Empty;

                // The Max window is found only after the drop; a zero handle means none was found,
                // and nothing is opened.
                maxHwnd = MaxForm.GetMaxHwnd();
                if (maxHwnd == IntPtr.Zero)
                {
                    DSkinMessageBox.Show("文件只能拖放到max内！", "云E库提示");
                }
                else if (this.Data.IsDownloading)
                {
                    DSkinMessageBox.Show("文件正在下载中，请下载完成后使用！", "云E库提示");
                }
                else
                {
                    // Yes starts a download and stops here; No falls through to Open, whose path
                    // check then fails and may offer to pick a file.
                    if (!Data.IsDownloaded)
                    {
                        DialogResult rs = DSkinMessageBox.Show("文件未下载，是否现在下载？", "云E库提示", MessageBoxButtons.YesNo);
                        if (rs == DialogResult.Yes)
                        {
                            this.DownloadFile();
                            return;
                        }
                    }
                    if (!CheckStates.ResPathExists(true)) return;
                    Open(maxHwnd);
                }
            }
        }

        /// <summary>
        /// Returns true only when Data.Path names an existing file; a null path gives false without
        /// any prompt. A path starting with "." is resolved against the Models folder under the
        /// resource path and written back into Data.Path. If the user picks a replacement file,
        /// Path, Name and Version are updated when the store accepts it, but the method still
        /// returns false, so the caller's action waits for the next try.
        /// </summary>
        protected virtual bool CheckFilePath(bool show = true)
        {
            if (this.Data.Path == null) return false;
            if (this.Data.Path.StartsWith("."))
            {
                this.Data.Path = ResPathHelper.ConvertToAbsolutePath(this.Data.Path, Path.Combine(AppConfig.ResourcePath, "Models"));
            }

            if (string.IsNullOrWhiteSpace(Data.Path) || !File.Exists(this.Data.Path))
            {
                if (show)
                {
                    DialogResult dr = DSkinMessageBox.Show("模型文件不存在！是否重新指定模型路径？", "云E库提示", MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        string[] fileNames = ResFileBLL.GetFiles(false);
                        // An empty array means no file was chosen; only the first chosen name is
                        // used.
                        if (fileNames.Length > 0)
                        {
                            MaxFile data = ResFileBLL.GetMaxFileInfo(fileNames[0]);
                            // The picked file's info takes this record's ID before UpdateFile is
                            // called.
                            data.ID = this.Data.ID;
                            if (ResFileBLL.UpdateFile(data))
                            {
                                this.Data.Path = data.Path;
                                this.Data.Name = data.Name;
                                this.Data.Version = data.Version;
                            }
                        }
                    }
                }
                return false;
            }

            else return true;
        }
        #endregion

        #region === 字段 =================================================================
        private OlMaxFile _Data;

        DSkin.DirectUI.DuiPictureBox Pic_Image;

        DSkin.DirectUI.DuiLabel Lab_Name;

        DSkin.DirectUI.DuiLabel Lab_Version;

        DSkin.DirectUI.DuiLabel Lab_Point;


        DSkin.DirectUI.DuiPictureBox Pic_Download;
        DSkin.DirectUI.DuiProgressBar Prg_Download;
        /// <summary>
        /// Always FileNode; it is read only through NodeType.
        /// </summary>
        private NodeType _NodeType = NodeType.FileNode;
        /// <summary>
        /// Set at the end of each drag and passed to Open.
        /// </summary>
        private IntPtr maxHwnd = IntPtr.Zero;
        #endregion

        protected override void OnLoad(EventArgs e)
        {

            base.OnLoad(e);
            switch (this.RStatu)
            {
                case ResStatus.Oline:
                    break;
                // The icon set here is set again just below from Data.IsDownloaded, so only the
                // hidden cost label lasts from this case.
                case ResStatus.Local:

                    this.Downloaded = true;
                    Lab_Point.Visible = false;
                    break;
                case ResStatus.AppLib:
                    break;
            }
            Downloaded = Data.IsDownloaded;

            // Acts only when true, so a card loaded in the middle of a download shows the
            // in-progress icon.
            Downloading = Data.IsDownloading;
            // XYID wins unless it is zero: with XYID 0 and ID 12 a record named chair gets Tag 12
            // and Name "chair(12)".
            this.Tag = Data.XYID == 0 ? Data.ID : Data.XYID;
            this.Lab_Name.Text = Data.Name;
            this.Name = string.Format("{0}({1})", Data.Name, this.Tag);

            int ver = Data.Version;
            // A version or cost of zero keeps the designer's default label text.
            if (ver != 0) this.Lab_Version.Text = ver.ToString();
            if (Data.Cost != 0) Lab_Point.Text = string.Format("{0}积分", Data.Cost);


            // Read on the UI thread before the thread starts, so the thread does not read Thumb
            // itself.
            string thumb = Convert.ToString(this.Eval("Thumb"));
            // A thread of its own: under Mono a web request waits on pool threads, so a page of
            // tiles each holding one while it waits would starve the pool for half a minute.
            new Thread(() =>
            {
                Image img = null;
                // With no thumbnail address, the preview is taken from the .max file, its path
                // resolved against the Models folder; otherwise the image is fetched from the
                // address.
                if (string.IsNullOrWhiteSpace(thumb))
                {
                    img = MaxFileHelper.getMaxPreview(ResPathHelper.ConvertToAbsolutePath(Convert.ToString(this.Eval("Path")), Path.Combine(AppConfig.ResourcePath, "Models")));
                }
                else
                {
                    img = NetHelper.ShowImage(thumb);
                }
                // The picture box belongs to the UI thread, so the image is set through Invoke.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Pic_Image.Image = img;
                }));
            }) { IsBackground = true }.Start();

            // The handler is attached after the initial display, so only later changes update the
            // card; once only, should the card load again.
            Data.PropertyChanged -= Data_PropertyChanged;
            Data.PropertyChanged += Data_PropertyChanged;

        }
        /// <summary>
        /// Assumes the host is an EcoListBox whose parent is an EcoListBoxControl; any other host
        /// makes a cast throw.
        /// </summary>
        protected ResStatus RStatu //资源状态
        {
            get
            {
                EcoListBox _Parent = (EcoListBox)this.HostControl;
                EcoListBoxControl _Parent2 = (EcoListBoxControl)_Parent.Parent;
                return _Parent2.RStatu;
            }
        }

        /// <summary>
        /// Mirrors Progress, Name and Version onto the controls, and finishes a download when
        /// IsDownloaded changes to true.
        /// </summary>
        public virtual void Data_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Progress":
                    Value = Data.Progress;
                    break;
                case "Name":
                    Lab_Name.Text = Data.Name;
                    break;
                case "Version":
                    Lab_Version.Text = Data.Version.ToString();
                    break;
            }
            if (Data.IsDownloaded && e.PropertyName == "IsDownloaded")
            {
                string dir = ResPathHelper.CreateResDir("Models");
                // Nothing is done when there is no saved archive or the archive is still in use.
                if (Data.DownloadState.SavePath == null || !File.Exists(Data.DownloadState.SavePath)) return;
                if (MaxFileHelper.IsUse(Data.DownloadState.SavePath)) return;
                if (MaxFileHelper.UnpackFiles(Data.DownloadState.SavePath, dir))
                {
                    // Data.Path becomes the first .max found anywhere under the Models folder,
                    // which is searched recursively.
                    string[] fileNames = Directory.GetFiles(dir, "*.max", SearchOption.AllDirectories);
                    if (fileNames.Length > 0)
                    {
                        Data.Path = fileNames[0];
                        MaxFile infomax = ResFileBLL.GetMaxFileInfo(Data.Path);
                        Data.Hash = infomax.Hash;
                        Data.FileSize = infomax.FileSize;
                        Data.Version = infomax.Version;
                        Data.Verts = infomax.Verts;
                        Data.Polys = infomax.Polys;
                        // The record is filed under a Model group created for its CaseID.
                        Data.ClassID = ResTypeBLL.CreateGroup(ResClass.Model, Data.CaseID);
                        // The thumbnail currently on the card is saved into the record, so it must
                        // have loaded before this point.
                        Data.Thumb = MaxFileHelper.SaveImage(Thumb);
                        ResFileBLL.AddFile(ResClass.Model, Data);
                        // The temporary archive is deleted only after the record has been added to
                        // the store.
                        File.Delete(Data.DownloadState.SavePath);
                        Data.IsDownloading = false;
                        Downloaded = true;
                        Downloading = false;
                        // The record moves from the model downloading list to the model downloaded
                        // list.
                        ResDownloadStates.ModDowning.Remove(Data);
                        ResDownloadStates.ModDowned.Add(Data);
                    }
                }
            }
        }
        private void Pic_Download_MouseEnter(object sender, MouseEventArgs e)
        {
            // The hover icon shows only while the card is neither downloaded nor downloading;
            // leaving restores the plain icon under the same rule.
            if (!Downloaded && !Downloading) Pic_Download.Image = Properties.Resources.BtnDown1;
        }
        private void Pic_Download_MouseLeave(object sender, EventArgs e)
        {
            if (!Downloaded && !Downloading) Pic_Download.Image = Properties.Resources.BtnDown;
        }
        private void Pic_Download_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Only a left click on an idle card starts a download.
            if (e.Button == MouseButtons.Left && !Downloaded && !Downloading) DownloadFile();
        }
        #region === 鼠标动作 =========

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);

            // Hovering draws the thick, translucent border set in the designer.
            this.BackgroundRender.RenderBorders = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.BackgroundRender.RenderBorders = false;
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            if (this.IsSelected)
            {
                // A selected card gets a green border; an unselected one gets back the designer's
                // grey.
                this.Borders.AllColor = Color.FromArgb(0, 187, 156);
            }
            else
            {
                this.Borders.AllColor = Color.FromArgb(225, 231, 235);
            }
        }
        #endregion

        #region INodeADR 成员

        public void Add(string name)
        {
        }

        public void Delete()
        {
            // The record is removed before the files. CheckFilePath(false) never prompts, so no
            // dialog appears during delete. Only a file under the resource path has its folder deleted.
            ResFileBLL.DeleteFile(RClass, Data.ID, false);
            if (CheckFilePath(false) && Data.Path.ConvertToRelativePath(AppConfig.ResourcePath).StartsWith("."))
            {
                string subfolder = Data.Path;
                // Climbs n folders from the file: with resource path D:\Res (2 parts) and file
                // D:\Res\Models\a\b\c\x.max (7 parts), n = 7 − 2 − 3 = 2, so D:\Res\Models\a\b is
                // deleted.
                for (int i = 0, n = Data.Path.Split(Path.DirectorySeparatorChar).Length - AppConfig.ResourcePath.Split(Path.DirectorySeparatorChar).Length - 3; i < n; i++)
                {
                    subfolder = Path.GetDirectoryName(subfolder);
                }
                if (Directory.Exists(subfolder)) ShellFileOperation.Delete(subfolder);

            }
            (this.HostControl.TopLevelControl as EcoMainForm).ResetDownloadedData();
            // Runs after the main form's downloaded data is reset; the card is unusable
            // afterwards.
            this.Dispose();
        }

        public void Rename(string newName)
        {
            // Editing starts on the name label; the store and Data change only when Finish fires
            // with the new name.
            RenameNode rnode = new RenameNode(Lab_Name, newName);
            rnode.Finish += new RenameHandler(Rnode_Finish);
        }
        void Rnode_Finish(string newName)
        {
            ResFileBLL.RenameFile(RClass, Data.ID, newName);
            Data.Name = newName;
        }

        #endregion

        #region INodeOpen 成员

        /// <summary>
        /// Posts the path and version to the given Max window only when the file exists; otherwise
        /// CheckFilePath may prompt for a new path.
        /// </summary>
        public void Open(IntPtr hwnd)
        {
            if (CheckFilePath())
            {
                ResFileBLL.PostMaxFile(hwnd, RClass, Data.Path, Data.Version);
            }
        }

        #endregion
        #region - 显示缩略图 -
        /// <summary>
        /// One preview window is shared by all cards; showing another card's thumbnail closes the
        /// previous one.
        /// </summary>
        static PictureBrowseForm _PictureForm = null;
        public void DisplayThumb()
        {
            if (_PictureForm != null && !_PictureForm.IsDisposed) _PictureForm.Close();
            _PictureForm = new PictureBrowseForm();
            _PictureForm.Image = Pic_Image.Image;
            _PictureForm.SetZoom(100);
            _PictureForm.Show();
        }
        public virtual void DisplayProp()
        {
            // Opens the record's web page, built from its XYID, in the default handler.
            string url = string.Format("http://www.modelsite.example/3dmodel/{0}.html", Data.XYID);
            Tool.NetHelper.OpenUrl(url);
        }
        private void FileTemplate_MouseDoubleClick(object sender, DuiMouseEventArgs e)
        {
            DisplayThumb();
        }
        #endregion

        public void DisplayDir()
        {
            // Opens the folder that holds the file, and only when the file exists.
            if (CheckFilePath())
            {
                Tool.NetHelper.OpenUrl(Path.GetDirectoryName(Data.Path));

            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        private void DownloadFile()
        {
            // Login and resource path are checked first; either may show a prompt and end the
            // call.
            if (!CheckStates.CheckLogin(true)) return;
            if (!CheckStates.ResPathExists(true)) return;
            string url = null, caseid = null;
            // When no URL is returned the card is left unchanged.
            if (ResFileBLL.GetDownloadUrl(RClass, Data.XYID, out url, out caseid))
            {
                Downloading = true;
                this.Data.CaseID = caseid;
                // App records go into no downloading list.
                switch (RClass)
                {
                    case ResClass.Model:
                    case ResClass.PTModel:
                    case ResClass.HDModel:
                        ResDownloadStates.ModDowning.Add(Data);
                        break;
                    case ResClass.Material:
                        ResDownloadStates.MatDowning.Add(Data);
                        break;
                    case ResClass.App:
                        break;
                }
                // The archive is saved in the temp folder under the URL's file name, so a URL
                // ending in chair.zip saves to TempDir\chair.zip.
                DownLoadMaxFile(url, Path.Combine(AppConfig.TempDir, Path.GetFileName(url)));
            }
        }
        public void DownLoadMaxFile(string url, string savePath)//文件下载
        {
            Data.IsDownloading = true;
            var request = (HttpWebRequest)WebRequest.Create(new Uri(url));
            // One 2048-byte buffer is reused for every read of this download.
            Data.DownloadState.BUFFER_SIZE = 2048;
            Data.DownloadState.BufferRead = new byte[Data.DownloadState.BUFFER_SIZE];
            Data.DownloadState.Request = request;

            if (!Directory.Exists(AppConfig.TempDir)) Directory.CreateDirectory(AppConfig.TempDir);
            Data.DownloadState.SavePath = savePath;
            // Create empties a file left under the same name, so no older bytes stay after the new
            // file's end.
            Data.DownloadState.FileStream = new FileStream(Data.DownloadState.SavePath, FileMode.Create);
            // Returns at once; ResponseCallback runs on a pool thread when the response headers
            // arrive.
            request.BeginGetResponse(ResponseCallback, Data.DownloadState);
        }
        private void ResponseCallback(IAsyncResult asyncResult)
        {
            DownloadModel state = (DownloadModel)asyncResult.AsyncState;
            try
            {
                state.Response = (HttpWebResponse)state.Request.EndGetResponse(asyncResult);
                Stream responseStream = state.Response.GetResponseStream();
                state.ResponseStream = responseStream;
                state.FileSize = state.Response.ContentLength;
                // Starts the read chain; each ReadCallback starts the next read, so reads never
                // overlap.
                responseStream.BeginRead(state.BufferRead, 0, state.BufferRead.Length, ReadCallback, state);
            }
            catch (Exception ex) when (ex is WebException || ex is IOException)
            {
                DownloadFailed(state);
            }
        }

        private void ReadCallback(IAsyncResult asyncResult)
        {
            DownloadModel state = asyncResult.AsyncState as DownloadModel;
            try
            {
                // Zero bytes read means the end of the stream.
                int bytesRead = state.ResponseStream.EndRead(asyncResult);
                state.DownloadSize += bytesRead;
                // The 1f factor makes the division floating point, so it does not truncate to 0 before
                // the end. For example, 512000 of 1024000 bytes gives 50. Data's changes redraw the
                // card and move it between the shared download lists, so they are made on the UI
                // thread, and only when the percentage moves, not once for every 2 KB read.
                int progress = (int)((1f * state.DownloadSize / state.FileSize) * 100);
                if (progress != Data.Progress) this.Invoke(new MethodInvoker(() => Data.Progress = progress));
                if (bytesRead > 0)
                {
                    state.FileStream.Write(state.BufferRead, 0, bytesRead);
                    state.ResponseStream.BeginRead(state.BufferRead, 0, state.BufferRead.Length, ReadCallback, state);
                }
                else // download success
                {

                    state.Response.Close();
                    state.FileStream.Close();
                    // Setting IsDownloaded on the UI thread triggers Data_PropertyChanged, which
                    // unpacks and registers the file.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Data.Progress = 0;
                        Data.IsDownloaded = true;
                    }));
                }
            }
            catch (Exception ex) when (ex is WebException || ex is IOException)
            {
                DownloadFailed(state);
            }
        }

        /// <summary>
        /// A network or file error ends the download: what it opened is closed, and the card is
        /// left as before it, so it can be downloaded again.
        /// </summary>
        private void DownloadFailed(DownloadModel state)
        {
            // Response is null when the failure came before the response arrived.
            if (state.Response != null) state.Response.Close();
            state.FileStream.Close();
            state.DownloadSize = 0;
            this.Invoke(new MethodInvoker(() =>
            {
                // The record is removed from both downloading lists, since the class is not
                // checked here.
                ResDownloadStates.ModDowning.Remove(Data);
                ResDownloadStates.MatDowning.Remove(Data);
                Data.Progress = 0;
                Data.IsDownloading = false;
                // Restores the plain download icon so the card can be downloaded again.
                Downloaded = false;
            }));
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileTemplate));
            this.Pic_Image = new DSkin.DirectUI.DuiPictureBox();
            this.Lab_Name = new DSkin.DirectUI.DuiLabel();
            this.Lab_Version = new DSkin.DirectUI.DuiLabel();
            this.Lab_Point = new DSkin.DirectUI.DuiLabel();
            this.Pic_Download = new DSkin.DirectUI.DuiPictureBox();
            this.Prg_Download = new DSkin.DirectUI.DuiProgressBar();
            this.SuspendLayout();
            // 
            // Pic_Image
            // 
            this.Pic_Image.AutoSize = false;
            this.Pic_Image.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Pic_Image.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Pic_Image.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Pic_Image.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Pic_Image.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Pic_Image.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pic_Image.Images = null;
            this.Pic_Image.Location = new System.Drawing.Point(0, 0);
            this.Pic_Image.Name = "Pic_Image";
            this.Pic_Image.Size = new System.Drawing.Size(145, 145);
            this.Pic_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // Lab_Name
            // 
            this.Lab_Name.AutoEllipsis = true;
            this.Lab_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Name.Location = new System.Drawing.Point(7, 151);
            this.Lab_Name.Name = "Lab_Name";
            this.Lab_Name.Size = new System.Drawing.Size(130, 24);
            this.Lab_Name.Text = "未命名";
            // 
            // Lab_Version
            // 
            this.Lab_Version.AutoSize = true;
            this.Lab_Version.DesignModeCanResize = false;
            this.Lab_Version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Lab_Version.Location = new System.Drawing.Point(7, 175);
            this.Lab_Version.Name = "Lab_Version";
            this.Lab_Version.Size = new System.Drawing.Size(54, 18);
            this.Lab_Version.Text = "未知版本";
            // 
            // Lab_Point
            // 
            this.Lab_Point.AutoSize = true;
            this.Lab_Point.DesignModeCanResize = false;
            this.Lab_Point.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Point.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Lab_Point.Location = new System.Drawing.Point(63, 175);
            this.Lab_Point.Name = "Lab_Point";
            this.Lab_Point.Size = new System.Drawing.Size(29, 18);
            this.Lab_Point.Text = "免费";
            // 
            // Pic_Download
            // 
            this.Pic_Download.AutoSize = false;
            this.Pic_Download.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pic_Download.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Download.Image")));
            this.Pic_Download.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("Pic_Download.Images")))};
            this.Pic_Download.Location = new System.Drawing.Point(116, 174);
            this.Pic_Download.Name = "Pic_Download";
            this.Pic_Download.Size = new System.Drawing.Size(16, 14);
            this.Pic_Download.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Download.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.Pic_Download_MouseEnter);
            this.Pic_Download.MouseLeave += new System.EventHandler(this.Pic_Download_MouseLeave);
            this.Pic_Download.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Pic_Download_MouseClick);
            // 
            // Prg_Download
            // 
            this.Prg_Download.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Prg_Download.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Prg_Download.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))))};
            this.Prg_Download.ForeColorsAngle = 90F;
            this.Prg_Download.Location = new System.Drawing.Point(0, 145);
            this.Prg_Download.Name = "Prg_Download";
            this.Prg_Download.Size = new System.Drawing.Size(145, 3);
            this.Prg_Download.Text = "0%";
            // 
            // FileTemplate
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.BackgroundRender.BorderWidth = 3;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.Pic_Image);
            this.Controls.Add(this.Lab_Name);
            this.Controls.Add(this.Lab_Version);
            this.Controls.Add(this.Lab_Point);
            this.Controls.Add(this.Pic_Download);
            this.Controls.Add(this.Prg_Download);
            this.Margin = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.MouseEventBubble = false;
            this.Size = new System.Drawing.Size(145, 200);
            this.MouseDoubleClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.FileTemplate_MouseDoubleClick);
            this.ResumeLayout();

        }

        #endregion

        #endregion
    }
}
