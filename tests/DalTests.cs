/*
 * Exercises the data access layer directly against a temporary database: table creation, the
 * two-level group tree and local model records. Each test opens a TempLibrary, whose constructor
 * repoints AppConfig at the new database. The first test passes false so that it creates the
 * tables itself and can see which ones exist. Ids returned by AddNode feed the later lookups,
 * renames and deletes, and ids from AddModel feed listing, search and delete.
 */
using System.IO;
using System.Linq;
using DAL;
using Model;
using Model.EcoEnum;
using Tool;
using Xunit;

namespace SyviTro.Tests
{
    public class DalTests
    {
        [Fact]
        public void CreateAllTable_MakesEveryTable_CreateTableMakesOneMore()
        {
            using (new TempLibrary(false))
            {
                AppConfigDAL dal = new AppConfigDAL();
                // CreateAllTable makes the eight tables listed below but not LocalFile, which is
                // added only by CreateTable with TableType.LocalFile.
                dal.CreateAllTable(AppConfig.DataPath);
                foreach (string table in new[] { "ModelGroup", "MaterialGroup", "OLModGroup", "OLMatGroup", "Models", "Materials", "Options", "LastUsed" })
                {
                    // The table name is passed as the failure message, so a missing table is named
                    // in the output.
                    Assert.True(dal.DoesTableExist(AppConfig.DataPath, table), table);
                }
                Assert.False(dal.DoesTableExist(AppConfig.DataPath, "LocalFile"));
                dal.CreateTable(TableType.LocalFile, AppConfig.DataPath);
                Assert.True(dal.DoesTableExist(AppConfig.DataPath, "LocalFile"));
            }
        }

        [Fact]
        public void Groups_AddRenameAndDeleteWithTheirClasses()
        {
            using (new TempLibrary())
            {
                ResTypeDAL dal = new ResTypeDAL();
                // AddNode without a parent id makes a group, and with one it makes a class under
                // that group. Both return the new row's id.
                int root = dal.AddNode(ResClass.Model, "家具");
                int child = dal.AddNode(ResClass.Model, root, "桌椅");
                int other = dal.AddNode(ResClass.Model, "植物");
                Assert.NotEqual(root, child);
                // IsParent answers with an int: 1 for a group, 0 for a class.
                Assert.Equal(1, dal.IsParent(root));
                Assert.Equal(0, dal.IsParent(child));
                Assert.Equal(root, dal.FindGroupID(ResClass.Model, "家具"));
                // GetIDFromClassName takes the parent group id, so class names are looked up
                // within one group.
                Assert.Equal(child, dal.GetIDFromClassName("桌椅", root));

                // NodeType picks which level is renamed. Ids stay the same, so the lookups below
                // find the same rows under the new names.
                dal.Rename(NodeType.SubNode, ResClass.Model, root, "家具组合");
                dal.Rename(NodeType.SubSubNode, ResClass.Model, child, "椅子");
                Assert.Equal(root, dal.FindGroupID(ResClass.Model, "家具组合"));
                Assert.Equal(child, dal.GetIDFromClassName("椅子", root));

                // Deleting the group also removes its class. Afterwards only the untouched group
                // is listed, with its id read by parsing the ID column as text.
                dal.Delete(ResClass.Model, root);
                Assert.Equal(new[] { other }, dal.GetLcRes(ResClass.Model).Rows.Cast<System.Data.DataRow>().Select(r => int.Parse(r["ID"].ToString())).ToArray());
            }
        }

        [Fact]
        public void Models_AddListSearchAndDelete()
        {
            using (new TempLibrary())
            {
                ResTypeDAL types = new ResTypeDAL();
                int group = types.AddNode(ResClass.Model, "灯具");
                int lamps = types.AddNode(ResClass.Model, group, "吊灯");
                int desk = types.AddNode(ResClass.Model, group, "台灯");
                ResFileDAL files = new ResFileDAL();
                // This path lies inside ResourcePath/Models, while the second model uses a path
                // outside it, which shows how each kind is stored.
                string file = Path.Combine(AppConfig.ResourcePath, "Models", "a", "pendant.max");
                int id1 = files.AddModel(new MaxFile { Name = "水晶吊灯", Path = file, ClassID = lamps, Type = 1, Hash = "h1", Keyword = "crystal" });
                int id2 = files.AddModel(new MaxFile { Name = "书桌台灯", Path = "/elsewhere/desk.max", ClassID = desk, Type = 1, Hash = "h2" });
                Assert.NotEqual(id1, id2);

                var inGroup = files.GetLocalData(ResClass.Model, group);
                // Listing by group id returns the models of all its classes. The ids are sorted
                // because order is not part of the check.
                Assert.Equal(new[] { id1, id2 }, inGroup.Select(f => f.ID).OrderBy(i => i).ToArray());
                Assert.True(inGroup.All(f => f.IsDownloaded));
                var inClass = files.GetLocalData(ResClass.Model, lamps).Single();
                // A path under the Models folder is stored relative, as ./a/pendant.max with the
                // platform separator. ConvertToAbsolutePath against that folder gives back the
                // original path.
                Assert.Equal("." + Path.DirectorySeparatorChar + Path.Combine("a", "pendant.max"), inClass.Path);
                Assert.Equal(file, ResPathHelper.ConvertToAbsolutePath(inClass.Path, Path.Combine(AppConfig.ResourcePath, "Models")));

                Assert.Equal(id1, files.SearchLcRes(ResClass.Model, "crystal").Single().ID);
                // Search matches the first model by keyword and the second, which has no keyword,
                // by name.
                Assert.Equal(id2, files.SearchLcRes(ResClass.Model, "台灯").Single().ID);

                // Delete takes the table name and the id as a string, and returns the number of
                // rows removed, 1 here.
                Assert.Equal(1, files.Delete("Models", id1.ToString()));
                Assert.Empty(files.GetLocalData(ResClass.Model, lamps));
                Assert.Single(files.GetLocalData(ResClass.Model, group));
            }
        }
    }
}
