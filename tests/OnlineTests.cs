/*
 * Drives online tiles end to end while they are hosted in a shown Form: downloading two free
 * models into the local library, searching the site and switching state, and opening a tile's
 * thumbnail and web page. Wait pumps the message loop until a condition holds, so that work
 * marshalled back to the UI thread can run while the test waits. Private members of FileTemplate
 * and EcoListBoxControl are reached by reflection to start a download and to run the state button
 * handler. Each test runs in its own TempLibrary, so downloads and records land in a fresh folder
 * and database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLL;
using DSkin.Controls;
using DSkin.DirectUI;
using Model;
using Model.EcoEnum;
using SyviTro.EcoControlEX;
using SyviTro.EcoTemplate;
using Tool;
using Xunit;

namespace SyviTro.Tests
{
    /// <summary>
    /// Online tiles against the web API stand-in, shown in a window as in the main window (needs a display).
    /// </summary>
    public class OnlineTests
    {
        // 等到条件成立；其间处理消息，缩略图经Invoke回到界面线程
        private static void Wait(Func<bool> done)
        {
            // The loop stops after 30 seconds, so a condition that never holds ends in the failing
            // Assert below instead of hanging the run. The 20 ms sleep keeps the loop from
            // spinning.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        [Fact]
        public void Download_TwoFreeTiles_EachUnpackedAndRecordedUnderItsCaseIdsClassWithThumbnail()
        {
            using (new TempLibrary())
            using (EcoListBoxControl list = new EcoListBoxControl())
            using (Form form = new Form())
            {
                form.Controls.Add(list);
                form.Show();
                // Creates local groups from the online categories, giving downloaded files local
                // classes to be recorded under.
                ResTypeBLL.CreateGroup(ResClass.Model, ResTypeBLL.GetOlGroup(ResClass.Model));
                UserBLL user = new UserBLL();
                // The downloads below run while signed in, and QuitLogin ends the session once
                // both are done.
                Assert.True(user.UserLogin("demo@modelhub.example", "demo123"));
                int pages;
                list.DataBinding(ResFileBLL.GetData(ResStatus.Oline, ResClass.Model, out pages, 1, 12));
                DSkinListBox tiles = (DSkinListBox)list.Controls.Find("ecoListBox1", true).Single();
                // Pic_Image and DownloadFile are private to FileTemplate. The image field becomes
                // non-null once the tile's thumbnail has loaded.
                FieldInfo image = typeof(FileTemplate).GetField("Pic_Image", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo download = typeof(FileTemplate).GetMethod("DownloadFile", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only the two tiles with site ids 1101 and 1102 are downloaded.
                FileTemplate[] sofas = tiles.Items.Cast<FileTemplate>().Where(t => t.Data.XYID == 1101 || t.Data.XYID == 1102).ToArray();
                // 下载进度与完成都在界面线程上改动数据（卡片、下载列表）
                int ui = Thread.CurrentThread.ManagedThreadId;
                // Set if any PropertyChanged on a downloading item fires on a thread other than
                // the one recorded in ui.
                bool offUi = false;
                // 下载地址出错：不崩溃，临时文件关闭，卡片可以重新下载
                sofas[0].DownLoadMaxFile("http://api.modelhub.example/files/zip/9.zip", Path.Combine(AppConfig.TempDir, "9.zip"));
                // Once IsDownloading clears, the temp file is deleted, and the item's stream must
                // report that it can no longer write.
                Wait(() => !sofas[0].Data.IsDownloading);
                File.Delete(Path.Combine(AppConfig.TempDir, "9.zip"));
                Assert.False(sofas[0].Data.DownloadState.FileStream.CanWrite);
                foreach (FileTemplate tile in sofas)
                {
                    // Subscribed before the download starts, so every progress and completion
                    // change is checked for its thread.
                    tile.Data.PropertyChanged += (s, e) => offUi |= Thread.CurrentThread.ManagedThreadId != ui;
                    // Each tile waits for its thumbnail before its download starts, and then for
                    // its item to appear in ModDowned, so the two downloads run one after the
                    // other.
                    Wait(() => ((DuiPictureBox)image.GetValue(tile)).Image != null);
                    download.Invoke(tile, null);
                    Wait(() => ResDownloadStates.ModDowned.Contains(tile.Data));
                }
                Assert.False(offUi);
                user.QuitLogin();

                // The local 家具 group. Its class is found by GroupID equal to the group's ID, and
                // Single requires exactly one such class, which must be 沙发.
                EcoClassNode furniture = ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Model).Single(n => n.GroupName == "家具");
                EcoClassNode sofa = ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Model).Single(n => n.GroupID == furniture.ID);
                Assert.Equal("沙发", sofa.ClassName);
                OlMaxFile[] local = ResFileBLL.GetData(ResStatus.Local, ResClass.Model, out pages, 1, sofa.ID).Cast<OlMaxFile>().ToArray();
                Assert.Equal(new[] { 1101, 1102 }, local.Select(f => f.XYID));
                Assert.All(local, f =>
                {
                    // Each record's relative path resolves under ResourcePath/Models to a file
                    // named after the record plus .max. Its thumbnail resolves under
                    // ResourcePath/Thumbnail.
                    string file = ResPathHelper.ConvertToAbsolutePath(f.Path, Path.Combine(AppConfig.ResourcePath, "Models"));
                    Assert.Equal(f.Name + ".max", Path.GetFileName(file));
                    Assert.True(File.Exists(file));
                    Assert.Equal(2014, f.Version);
                    Assert.True(File.Exists(ResPathHelper.ConvertToAbsolutePath(f.Thumb, Path.Combine(AppConfig.ResourcePath, "Thumbnail"))));
                });
                Assert.Equal(new[] { "单人沙发1号", "单人沙发2号" }, local.Select(f => f.Name));
            }
        }

        [Fact]
        public void Search_ListsTheSitesMatches_ThenAStateSwitchEndsTheSearch()
        {
            using (new TempLibrary())
            using (EcoListBoxControl list = new EcoListBoxControl())
            using (Form form = new Form())
            {
                form.Controls.Add(list);
                form.Show();
                DSkinListBox tiles = (DSkinListBox)list.Controls.Find("ecoListBox1", true).Single();
                // The results arrive later, so Wait holds until both matching tiles are shown.
                list.SearchDisplay("实木");
                Wait(() => tiles.Items.Count == 2);
                Assert.Equal(new[] { 1002, 1005 }, tiles.Items.Cast<FileTemplate>().Select(t => t.Data.XYID).OrderBy(i => i));

                // 切换状态后点“普通”：显示该类资源（未选分类：无），不是再搜一次旧关键字
                object searched = tiles.DataSource;
                list.Reset();
                // The handler is private, so it is invoked by reflection with a null sender after
                // Reset.
                typeof(EcoListBoxControl).GetMethod("ModStateBar_FreeBtnClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
                Wait(() => tiles.DataSource != searched);
                Assert.Empty(tiles.Items);
            }
        }

        [Fact]
        public void OnlineTile_ShowsItsThumbnailWindowAndOpensItsPage()
        {
            // XDG_OPEN_LOG names a temp file in which the opened address is looked for. The file
            // starts empty, so any text in it means the page was opened.
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            using (new TempLibrary())
            using (EcoListBoxControl list = new EcoListBoxControl())
            using (Form form = new Form())
            {
                form.Controls.Add(list);
                form.Show();
                int pages;
                list.RClass = ResClass.Material;
                list.DataBinding(ResFileBLL.GetData(ResStatus.Oline, ResClass.Material, out pages, 1, 51));
                // Takes the first tile of the bound online materials. The assertion below expects
                // this tile's page address.
                FileTemplate oak = ((DSkinListBox)list.Controls.Find("ecoListBox1", true).Single()).Items.Cast<FileTemplate>().First();
                FieldInfo image = typeof(FileTemplate).GetField("Pic_Image", BindingFlags.NonPublic | BindingFlags.Instance);
                Wait(() => ((DuiPictureBox)image.GetValue(oak)).Image != null);

                oak.DisplayThumb();
                // DisplayThumb must leave exactly one PictureBrowseForm among the open forms,
                // showing an image the size of the tile's thumbnail.
                SyviTro.EcoForm.PictureBrowseForm thumb = Application.OpenForms.OfType<SyviTro.EcoForm.PictureBrowseForm>().Single();
                Assert.True(thumb.Visible);
                Assert.Equal(((DuiPictureBox)image.GetValue(oak)).Image.Size, thumb.Image.Size);
                // Closed so the window does not stay among the open forms.
                thumb.Close();

                oak.DisplayProp();
                Wait(() => File.ReadAllText(log).Length > 0);
                Assert.Equal("http://www.materials.example/vray/2001.html", File.ReadAllText(log).Trim());
            }
            File.Delete(log);
        }
    }
}
