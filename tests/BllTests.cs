/*
 * Exercises the business layer: local category groups built from codes in a seeded online class
 * cache, deleting a group with its records and downloaded folders, adding a .max file and reading
 * its header values, renaming and deleting records, paging local results, saved login details, and
 * finding 3ds Max installs in the registry. All but the registry test run inside a TempLibrary
 * using block and set up their own data there. The registry test writes real keys under
 * HKEY_LOCAL_MACHINE and removes them in a finally block even when an assertion fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BLL;
using DAL;
using Model;
using Model.EcoEnum;
using Microsoft.Win32;
using Tool;
using Xunit;

namespace SyviTro.Tests
{
    public class BllTests
    {
        // 在线分类缓存：组101（家具）下有类101005（桌椅）、101006（沙发）；材质组201（金属）
        private static void SeedOnlineGroups()
        {
            // The classes point at their group through GroupID = 1, the group's ID, and each class
            // code is the group code with three digits added, e.g. 101 and 005 give 101005; the
            // material list holds only a group.
            ResTypeBLL.CreateGroup(ResClass.Model, new List<EcoClassNode> {
                new EcoClassNode { ID = 1, GroupName = "家具", GCID = "101" },
                new EcoClassNode { ID = 2, GroupID = 1, ClassName = "桌椅", GCID = "101005" },
                new EcoClassNode { ID = 3, GroupID = 1, ClassName = "沙发", GCID = "101006" } });
            ResTypeBLL.CreateGroup(ResClass.Material, new List<EcoClassNode> { new EcoClassNode { ID = 1, GroupName = "金属", GCID = "201" } });
        }

        [Fact]
        public void CreateGroup_FromCaseID_MakesRootAndClassOnceThenFindsThem()
        {
            using (new TempLibrary())
            {
                SeedOnlineGroups();
                // Creating from a class code makes the local root and the class; calling again
                // with the same code returns the same ID rather than adding a duplicate.
                int chairs = ResTypeBLL.CreateGroup(ResClass.Model, "101005");
                Assert.Equal(chairs, ResTypeBLL.CreateGroup(ResClass.Model, "101005"));
                int sofas = ResTypeBLL.CreateGroup(ResClass.Model, "101006");
                List<EcoClassNode> local = ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Model);
                EcoClassNode root = local.Single(n => n.GroupName == "家具");
                // Both classes sit under one shared root, listed in the order they were created.
                Assert.Equal(new[] { "桌椅", "沙发" }, local.Where(n => n.GroupID == root.ID).Select(n => n.ClassName).ToArray());
                Assert.Equal(new[] { chairs, sofas }, local.Where(n => n.GroupID == root.ID).Select(n => n.ID).ToArray());

                // A group-level code such as 201 makes and returns the root itself, with no class
                // under it.
                int metal = ResTypeBLL.CreateGroup(ResClass.Material, "201");
                Assert.Equal(metal, ResTypeBLL.CreateGroup(ResClass.Material, "201"));
                Assert.Equal("金属", ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Material).Single(n => n.ID == metal).GroupName);
            }
        }

        [Fact]
        public void Delete_WithData_RemovesRecordsAndDownloadedFolders()
        {
            using (TempLibrary lib = new TempLibrary())
            {
                SeedOnlineGroups();
                int chairs = ResTypeBLL.CreateGroup(ResClass.Model, "101005");
                // The root is looked up by name because CreateGroup returned the class ID, not the
                // root's.
                int root = ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Model).Single(n => n.GroupName == "家具").ID;
                // 下载的资源：资源目录\Models\<下载目录>\<包目录>\chair.max
                string package = Path.Combine(ResPathHelper.CreateResDir("Models"), "chair");
                Directory.CreateDirectory(package);
                File.WriteAllText(Path.Combine(package, "chair.max"), "max");
                // Type 2 marks this record as downloaded, the only kind whose folder the delete
                // below removes.
                ResFileBLL.AddFile(ResClass.Model, new OlMaxFile { Name = "椅子", Path = Path.Combine(package, "chair.max"), ClassID = chairs, Type = 2 });
                // 从资源目录外添加的文件：它的文件夹不删
                string deep = Path.Combine(lib.Dir, "deep", "a", "b", "c", "d");
                Directory.CreateDirectory(deep);
                File.WriteAllText(Path.Combine(deep, "Deep1.max"), "max");
                ResFileBLL.AddFile(ResClass.Model, new MaxFile { Name = "Deep1", Path = Path.Combine(deep, "Deep1.max"), ClassID = chairs, Type = 1 });
                // 资源目录内自己添加的文件（Type 1，不是下载的）：它的文件夹也不删
                string own = Path.Combine(AppConfig.ResourcePath, "Models", "mine", "own");
                Directory.CreateDirectory(own);
                File.WriteAllText(Path.Combine(own, "own.max"), "max");
                ResFileBLL.AddFile(ResClass.Model, new MaxFile { Name = "own", Path = Path.Combine(own, "own.max"), ClassID = chairs, Type = 1 });

                // Deleting the root with data set to true also removes its classes and every file
                // record in them.
                ResTypeBLL.Delete(ResClass.Model, root, true);

                Assert.False(Directory.Exists(package));
                Assert.True(File.Exists(Path.Combine(deep, "Deep1.max")));
                Assert.True(File.Exists(Path.Combine(own, "own.max")));
                Assert.DoesNotContain(ResTypeBLL.GetGroup(ResStatus.Local, ResClass.Model), n => n.ID == root || n.ID == chairs);
                // No record is left even for the two files whose folders were kept on disk.
                Assert.Empty(ResFileBLL.SearchFile(ResStatus.Local, ResClass.Model, ""));
            }
        }

        [Fact]
        public void AddFile_ReadsTheMaxFile_ThenRenameAndDelete()
        {
            using (new TempLibrary())
            {
                // Parent 0 with NodeType.Node makes a root group; NodeType.SubNode makes a class
                // under the given group.
                int group = ResTypeBLL.CreateGroup(NodeType.Node, ResClass.Model, 0, "灯具");
                int lamps = ResTypeBLL.CreateGroup(NodeType.SubNode, ResClass.Model, group, "吊灯");
                string file = Path.Combine(AppConfig.ResourcePath, "pendant.max");
                MaxFileWriter.Write(file, "16.00", 1234, 2000);

                ResFileBLL.AddFile(ResClass.Model, file, lamps);
                int pageCount;
                // Asking by the root group finds the file stored in its class, so a group's data
                // includes that of its classes.
                OlMaxFile added = (OlMaxFile)ResFileBLL.GetData(ResStatus.Local, ResClass.Model, out pageCount, 1, group).Single();
                Assert.Equal(1, pageCount);
                // The header version "16.00" is read as 3ds Max 2014, Type 1 marks a file added
                // from disk, and FileSize is whole kilobytes rounded down, e.g. 3000 bytes gives
                // 2.
                Assert.Equal(new object[] { "pendant", 1, lamps, 2014, 1234, 2000, (int)(new FileInfo(file).Length / 1024), MaxFileHelper.GetMD5HashFromFile(file) },
                    new object[] { added.Name, added.Type, added.ClassID, added.Version, added.Verts, added.Polys, added.FileSize, added.Hash });

                ResFileBLL.RenameFile(ResClass.Model, added.ID, "水晶吊灯");
                Assert.Equal("水晶吊灯", ResFileBLL.GetData(ResStatus.Local, ResClass.Model, out pageCount, 1, lamps).Single().Name);
                ResFileBLL.DeleteFile(ResClass.Model, added.ID);
                Assert.Empty(ResFileBLL.GetData(ResStatus.Local, ResClass.Model, out pageCount, 1, lamps));
                // Deleting the record leaves the .max file itself on disk.
                Assert.True(File.Exists(file));
            }
        }

        [Fact]
        public void GetData_Local_PagesBySixty()
        {
            using (new TempLibrary())
            {
                int group = ResTypeBLL.CreateGroup(NodeType.Node, ResClass.Model, 0, "植物");
                for (int i = 0; i < 65; i++)
                {
                    // The paths are never created; these records only fill pages.
                    ResFileBLL.AddFile(ResClass.Model, new MaxFile { Name = "树" + i, Path = "/trees/" + i + ".max", ClassID = group, Type = 1 });
                }
                int pageCount;
                List<BaseFileClass> first = ResFileBLL.GetData(ResStatus.Local, ResClass.Model, out pageCount, 1, group);
                // 65 records at 60 a page give 2 pages: 60 on the first, the last 5 on the second
                // in insertion order.
                Assert.Equal(2, pageCount);
                Assert.Equal(60, first.Count);
                List<BaseFileClass> second = ResFileBLL.GetData(ResStatus.Local, ResClass.Model, out pageCount, 2, group);
                Assert.Equal(Enumerable.Range(60, 5).Select(i => "树" + i), second.Select(f => f.Name));
            }
        }

        [Fact]
        public void SavedCredentials_RoundTripAndAutoLoginOffClearsThem()
        {
            using (new TempLibrary())
            {
                UserBLL user = new UserBLL();
                // With nothing saved in the library, the user name reads back as an empty string.
                Assert.Equal(string.Empty, user.GetUserName());
                user.SavePassWord("designer@example.com", "密码 p@ss");
                user.SetAutoLogin(true);
                // The stored UserName value differs from the plain address, yet GetUserName gives
                // it back, so the saved form is encoded and decoded on read.
                Assert.NotEqual("designer@example.com", new UserDAL().GetConfig("UserName").Rows[0]["Value"]);
                Assert.Equal("designer@example.com", user.GetUserName());
                // The password, with its non-ASCII characters and space, comes back unchanged.
                Assert.Equal("密码 p@ss", user.GetUserPWord());
                Assert.True(user.GetAutoLogin());

                user.SetAutoLogin(false);
                Assert.False(user.GetAutoLogin());
                // Turning automatic login off also clears the saved name and password.
                Assert.Equal(string.Empty, user.GetUserName());
                Assert.Equal(string.Empty, user.GetUserPWord());
            }
        }

        [Fact]
        public void MaxAppLib_ReadsNewVersionKeysDirectlyAndOldOnesFromTheirMaxSubkey()
        {
            const string root = @"SOFTWARE\Autodesk\3dsMax";
            // Release 17.0 keeps InstallDir directly on its version key and is reported as 2015,
            // i.e. 17 + 1998.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(root + @"\17.0"))
            {
                key.SetValue("InstallDir", "/opt/max2015/");
            }
            // Release 13.0 (2011) keeps InstallDir one level deeper, under its MAX-1:409 subkey.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(root + @"\13.0\MAX-1:409"))
            {
                key.SetValue("InstallDir", "/opt/max2011/");
            }
            try
            {
                List<MaxApp> apps = ResFileBLL.GetMaxAppLib();
                MaxApp max2015 = apps.Single(a => a.Version == 2015), max2011 = apps.Single(a => a.Version == 2011);
                // Path and Thumb are joined straight onto InstallDir with its trailing slash, and
                // the icon folder differs by release: UI_ln for 2015, ui for 2011.
                Assert.Equal(new[] { "3dsmax.exe", "/opt/max2015/", "/opt/max2015/3dsmax.exe", @"/opt/max2015/UI_ln\Icons\ATS\ATSScene.ico" },
                    new[] { max2015.Name, max2015.DirPath, max2015.Path, max2015.Thumb });
                Assert.Equal(new[] { "/opt/max2011/3dsmax.exe", @"/opt/max2011/ui\Icons\ATS\ATSScene.ico" }, new[] { max2011.Path, max2011.Thumb });
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(root + @"\17.0");
                Registry.LocalMachine.DeleteSubKeyTree(root + @"\13.0");
            }
        }
    }
}
