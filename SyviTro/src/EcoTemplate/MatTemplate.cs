/*
 * A FileTemplate for material downloads that finishes a download once its IsDownloaded flag turns
 * true. The archive is unpacked into the Materials resource folder, the first .mat file found
 * becomes the item's path, its hash, size, group and thumbnail are recorded, and the item moves
 * from the downloading list to the downloaded list. CheckFilePath resolves relative paths against
 * the Materials folder, and DisplayProp opens a web page for the item's XYID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DSkin.Controls;
using DSkin.Forms;
using DSkin.DirectUI;
using BLL;
using Model;
using EcoEnum = Model.EcoEnum;
using Tool;

namespace SyviTro.EcoTemplate
{
    class MatTemplate : FileTemplate
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// 当依赖属性发生改变时
        /// </summary>
        public override void Data_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Progress is copied on every property change, not only on changes to Progress.
            Value = Data.Progress;
            // Both conditions mean the unpacking runs when the flag itself changes to true, not on
            // later changes while it stays true.
            if (Data.IsDownloaded && e.PropertyName == "IsDownloaded")
            {
                string afile_path = ResPathHelper.CreateResDir("Materials");

                // Each early return leaves the item marked as downloading, and nothing here
                // retries.
                if (Data.DownloadState.SavePath == null)
                    return;
                if (!System.IO.File.Exists(Data.DownloadState.SavePath))
                    return; // 压缩文件不存在则结束

                // An archive still held by another process is left alone, and this notification is
                // not repeated.
                if (MaxFileHelper.IsUse(Data.DownloadState.SavePath)) //压缩包已被其他用
                    return;

                if (MaxFileHelper.UnpackFiles(Data.DownloadState.SavePath, afile_path))
                {
                    // The download's own folder is searched, so the first .mat found is this
                    // download's.
                    var mat_files = System.IO.Directory.GetFiles(afile_path, "*.mat", System.IO.SearchOption.AllDirectories);

                    // With no .mat file the archive is kept and none of the state below changes.
                    if (mat_files.Length > 0)
                    {
                        Data.Path = mat_files[0];// 获取文件路径
                        var dres_file = ResFileBLL.GetFileInfo(Data.Path);
                        Data.Hash = dres_file.Hash;
                        Data.FileSize = dres_file.FileSize;

                        Data.ClassID = ResTypeBLL.CreateGroup(EcoEnum.ResClass.Material, Data.CaseID);

                        // The thumbnail is saved before AddFile, so the stored record includes the
                        // thumbnail path.
                        Data.Thumb = MaxFileHelper.SaveImage(Thumb);
                        ResFileBLL.AddFile(EcoEnum.ResClass.Material, Data);

                        // The temporary archive is deleted only after the file has been
                        // registered.
                        System.IO.File.Delete(Data.DownloadState.SavePath); // 删除临时文件

                        Downloaded = true;
                        Downloading = false;

                        Data.IsDownloading = false;
                        ResDownloadStates.MatDowning.Remove(Data);
                        ResDownloadStates.MatDowned.Add(Data);
                    }
                }
            }
        }

        protected override bool CheckFilePath(bool show = true)
        {
            if (Data.Path == null)
                return false;

            // A path starting with "." is relative; for example ".\a\b.mat" resolves against
            // ResourcePath\Materials, and writing it back to Data.Path means the conversion
            // happens once.
            if (Data.Path.StartsWith("."))
            {
                Data.Path = ResPathHelper.ConvertToAbsolutePath(Data.Path, System.IO.Path.Combine(AppConfig.ResourcePath, "Materials"));
            }

            if (string.IsNullOrWhiteSpace(Data.Path) || !System.IO.File.Exists(Data.Path))
            {
                return false;
            }

            return true;
        }

        public override void DisplayProp()
        {
            // The item's XYID fills the page name in the URL.
            var url = string.Format("http://www.materials.example/vray/{0}.html", Data.XYID);
            Tool.NetHelper.OpenUrl(url);
        }
    }
}
