/*
 * Binds the program's category tree, pager and tile list controls the way the main window does,
 * then checks what they end up holding. The tree and tile tests first open a TempLibrary so the
 * data layer points at a fresh database, then host the control in a shown Form through Show before
 * binding it. The pager test needs neither. Flatten walks a node collection depth first, so one
 * assertion can cover every level of the tree at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DAL;
using DSkin.Controls;
using Model;
using Model.EcoEnum;
using SyviTro.EcoControlEX;
using SyviTro.EcoTemplate;
using Xunit;

namespace SyviTro.Tests
{
    /// <summary>
    /// The program's own controls on the DSkin stand-in, bound as the main window binds them (needs a display).
    /// </summary>
    public class ControlTests
    {
        private static IEnumerable<DSkinTreeViewNode> Flatten(DSkinTreeViewNodeCollection nodes)
        {
            // Each node comes before its own descendants. A node with an empty Nodes collection
            // contributes only itself, which ends the recursion.
            return nodes.SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        /// <summary>
        /// Shows the control in a window, so that it loads as it does in the main window.
        /// </summary>
        private static Form Show(Control control)
        {
            Form form = new Form();
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        [Fact]
        public void CategoryTree_BindsOnlineGroupsWithTheirClassesTaggedWithTheRootsClass()
        {
            using (new TempLibrary())
            using (EcoClassControl classes = new EcoClassControl())
            using (Show(classes))
            {
                // The model branch uses the sub-node control for groups and the sub-sub-node
                // control for classes. The material branch uses the sub-sub-node type at both
                // levels, and only its text and tags are checked below.
                classes.ModNode.DataBinding(typeof(EcoTreeSubNode), typeof(EcoTreeSubSubNode), ResTypeBLL.GetOlGroup(ResClass.Model));
                classes.MatNode.DataBinding(typeof(EcoTreeSubSubNode), typeof(EcoTreeSubSubNode), ResTypeBLL.GetOlGroup(ResClass.Material));

                DSkinTreeViewNodeCollection groups = classes.ModNode.Node.Nodes;
                Assert.Equal(new[] { "家具", "灯具", "装饰" }, groups.Select(n => n.Text));
                Assert.Equal(new[] { "椅子", "沙发", "桌子" }, groups[0].Nodes.Select(n => n.Text));
                // Class nodes carry their class id as Name: 11 to 13 for the first group's three
                // classes.
                Assert.Equal(new[] { "11", "12", "13" }, groups[0].Nodes.Select(n => n.Name));
                Assert.All(groups, g => Assert.IsType<EcoTreeSubNode>(g.Item.Controls[0]));
                Assert.All(groups.SelectMany(g => g.Nodes), c => Assert.IsType<EcoTreeSubSubNode>(c.Item.Controls[0]));
                // Every node in the branch, group or class, has the root's ResClass as its Tag.
                Assert.All(Flatten(groups), n => Assert.Equal(ResClass.Model, n.Tag));

                Assert.Equal(new[] { "木材", "金属", "石材", "布料" }, classes.MatNode.Node.Nodes.Select(n => n.Text));
                Assert.All(Flatten(classes.MatNode.Node.Nodes), n => Assert.Equal(ResClass.Material, n.Tag));
            }
        }

        [Fact]
        public void Pager_KeepsThePageWithinOneToCountAndEnablesTheButtonsToMatch()
        {
            using (EcoPageControl pager = new EcoPageControl())
            {
                // Finds each button by name anywhere under the pager. Single fails the test if a
                // name is missing or appears twice.
                Func<string, bool> enabled = name => pager.Controls.Find(name, true).Single().Enabled;
                pager.Count = 3;
                // Number above Count is clamped to Count, so 9 with Count 3 reads back as 3. The
                // first and previous buttons are then on, and next and last are off.
                pager.Number = 9;
                Assert.Equal(3, pager.Number);
                Assert.Equal(new[] { true, true, false, false }, new[] { "Btn_First", "Btn_Prev", "Btn_Next", "Btn_Last" }.Select(enabled));
                // 0 is raised to 1, the lowest page, which flips the buttons the other way.
                pager.Number = 0;
                Assert.Equal(1, pager.Number);
                Assert.Equal(new[] { false, false, true, true }, new[] { "Btn_First", "Btn_Prev", "Btn_Next", "Btn_Last" }.Select(enabled));
                pager.Number = 2;
                Assert.All(new[] { "Btn_First", "Btn_Prev", "Btn_Next", "Btn_Last" }, n => Assert.True(enabled(n)));
                // With only one page every button is disabled, even though Number is still in
                // range.
                pager.Count = 1;
                Assert.All(new[] { "Btn_First", "Btn_Prev", "Btn_Next", "Btn_Last" }, n => Assert.False(enabled(n)));
            }
        }

        [Fact]
        public void TileList_MakesOneTilePerResourceWithTheTemplateOfItsClass()
        {
            using (new TempLibrary())
            using (EcoListBoxControl list = new EcoListBoxControl())
            using (Show(list))
            {
                int pages;
                // Fetches page 1, at 60 per page, of online models in class 11, and upcasts the
                // list to BaseFileClass for DataBinding.
                List<BaseFileClass> models = new ResFileDAL().GetOnlineData(out pages, 1, 60, ResClass.Model, 11).ConvertAll<BaseFileClass>(x => x);
                // RClass is set before each binding, and the tile type follows it: FileTemplate
                // for models, MatTemplate for materials.
                list.RClass = ResClass.Model;
                list.DataBinding(models);
                DSkinListBox tiles = (DSkinListBox)list.Controls.Find("ecoListBox1", true).Single();
                Assert.Equal(models.Count, tiles.Items.Count);
                Assert.All(tiles.Items, t => Assert.IsType<FileTemplate>(t));
                // Each tile's RowData equals the bound object at the same position.
                Assert.Equal(models, tiles.Items.Cast<DSkinListItemTemplate>().Select(t => t.RowData));

                List<BaseFileClass> materials = new ResFileDAL().GetOnlineData(out pages, 1, 60, ResClass.Material, 52).ConvertAll<BaseFileClass>(x => x);
                list.RClass = ResClass.Material;
                // Rebinding the same control replaces its tiles rather than adding to them, so the
                // count equals the material list alone.
                list.DataBinding(materials);
                Assert.Equal(materials.Count, tiles.Items.Count);
                Assert.All(tiles.Items, t => Assert.IsType<MatTemplate>(t));
            }
        }
    }
}
