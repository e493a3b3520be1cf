/*
 * Calls the site through the data and business layers and checks the answers field by field. The
 * areas covered are sign-in and user details, startup setup of the local database, paged and
 * searched online listings, download addresses, and the access, feedback and update calls. Most
 * tests use no TempLibrary because they only talk to the site. The startup test uses one without
 * tables so that StartupSetting builds them. Sign-in state lives in the static UserModel and
 * AppConfig.Token, which every test shares, so the tests set or clear that state themselves.
 */
using System.IO;
using System.Linq;
using BLL;
using DAL;
using Model;
using Model.EcoEnum;
using Tool;
using Xunit;

namespace SyviTro.Tests
{
    /// <summary>
    /// The client's site calls against the running web API stand-in (started by tests/run.sh).
    /// </summary>
    public class SiteTests
    {
        [Fact]
        public void EmailLogin_RightSignsInAndFillsTheUser_WrongGivesTheSitesText()
        {
            // A wrong password comes back as status 0 with the site's text in info, not as an
            // exception.
            EcoMessage wrong = new UserDAL().UserLogin("vip@modelhub.example", "nope");
            Assert.Equal(0, wrong.status);
            Assert.Equal("密码错误", wrong.info);

            UserBLL user = new UserBLL();
            // Signs out first so the login below starts with no session.
            user.QuitLogin();
            Assert.True(user.UserLogin("vip@modelhub.example", "vip123"));
            Assert.True(UserModel.IsLogin);
            // UserCode is filled at login, and RefreshUserInfo then fills the profile fields
            // checked below.
            Assert.False(string.IsNullOrEmpty(UserModel.UserCode));
            Assert.True(user.RefreshUserInfo());
            Assert.Equal("会员老李", UserModel.Name);
            Assert.Equal(1002, UserModel.UserID);
            Assert.Equal(200, UserModel.Point);
            Assert.Equal(2, UserModel.VipLevel);
            Assert.True(UserModel.IsVIP);
            // Point is zeroed so the refresh must reload it from the site. The same call also
            // fills the download number and count.
            UserModel.Point = 0;
            Assert.True(user.RefreshUserPoint());
            Assert.Equal(200, UserModel.Point);
            Assert.Equal(47, UserModel.DownloadNumber);
            Assert.Equal(50, UserModel.DownloadCount);
            user.QuitLogin();
        }

        [Fact]
        public void StartupSetting_CreatesTablesSeedsGroupsOnceAndCachesOnlineCategories()
        {
            using (TempLibrary lib = new TempLibrary(false))
            {
                // StartupSetting is given an App folder inside the library and sets DataPath to
                // App/Data/data.db, replacing the path TempLibrary set.
                string app = Path.Combine(lib.Dir, "App");
                new AppConfigBLL().StartupSetting(app);
                Assert.Equal(Path.Combine(app, "Data", "data.db"), AppConfig.DataPath);
                Assert.True(new AppConfigDAL().DoesTableExist(AppConfig.DataPath, "Models"));
                ResTypeDAL types = new ResTypeDAL();
                int seeded = types.GetDataCount("ModelGroup");
                Assert.Equal(3 + 3 + 3 + 4, seeded);
                Assert.Equal(3 + 7, types.GetDataCount("OLModGroup"));
                Assert.Equal(4, types.GetDataCount("OLMatGroup"));
                // GetOlModTypePath maps an online class id string to its group and class names,
                // here 102001 to 灯具 and 吊灯.
                Assert.Equal(new System.Collections.Generic.KeyValuePair<string, string>("灯具", "吊灯"), types.GetOlModTypePath("102001"));

                // A second run on the same folder adds no rows, so seeding happens only once.
                new AppConfigBLL().StartupSetting(app);
                Assert.Equal(seeded, types.GetDataCount("ModelGroup"));
                Assert.Equal(3 + 7, types.GetDataCount("OLModGroup"));
            }
        }

        [Fact]
        public void OnlineData_IsCutIntoPages()
        {
            int pages;
            // Class 12 at 60 per page gives 2 pages, and the second page holds the remaining 5, so
            // 65 items in all with no site id on both pages.
            var first = new ResFileDAL().GetOnlineData(out pages, 1, 60, ResClass.Model, 12);
            Assert.Equal(2, pages);
            Assert.Equal(60, first.Count);
            Assert.All(first, f => Assert.Equal(12, f.ClassID));
            Assert.DoesNotContain(first, f => f.Name.EndsWith("3d模型"));
            var second = new ResFileDAL().GetOnlineData(out pages, 2, 60, ResClass.Model, 12);
            Assert.Equal(5, second.Count);
            Assert.Empty(first.Select(f => f.XYID).Intersect(second.Select(f => f.XYID)));
            // 吊灯 has no ordinary models: the site answers an empty first page
            Assert.Empty(new ResFileDAL().GetOnlineData(out pages, 1, 60, ResClass.PTModel, 21));
            // An empty first page reports zero pages.
            Assert.Equal(0, pages);

            var materials = new ResFileDAL().GetOnlineData(out pages, 1, 60, ResClass.Material, 51);
            Assert.Equal(new[] { "橡木地板", "胡桃木" }, materials.Select(f => f.Name).ToArray());
            // Cost is 0 for the free material and 5 for the paid one.
            Assert.Equal(new[] { 0, 5 }, materials.Select(f => f.Cost).ToArray());
        }

        [Fact]
        public void OnlineSearch_MatchesNameOrKeywordOfTheKind()
        {
            ResFileDAL dal = new ResFileDAL();
            Assert.Equal(new[] { 1002, 1005 }, dal.OnlineSearch(ResClass.Model, "实木").Select(f => f.XYID).OrderBy(i => i).ToArray());
            // HDModel narrows the same search to one of the two model matches.
            Assert.Equal(new[] { 1002 }, dal.OnlineSearch(ResClass.HDModel, "实木").Select(f => f.XYID).ToArray());
            OlMaxFile steel = dal.OnlineSearch(ResClass.Material, "不锈钢").Single();
            Assert.Equal(2003, steel.XYID);
            Assert.Equal(2012, steel.Version);
        }

        [Fact]
        public void DownloadUrl_FreeCostlyConfirmedAndTooFewPoints()
        {
            ResFileDAL dal = new ResFileDAL();
            Assert.Equal(0, dal.GetDownloadUrl(ResClass.Model, 1001, "not-signed-in").status);
            // The login's data field carries the user code passed to every call below.
            string code = new UserDAL().UserLogin("demo@modelhub.example", "demo123").data;

            EcoMessage free = dal.GetDownloadUrl(ResClass.Model, 1001, code);
            Assert.Equal(1, free.status);
            Assert.EndsWith("/1001.zip", free.data);
            // A free item gives status 1, the zip address in data and an id string in info. Here
            // that string is 101001, the same form GetOlModTypePath takes.
            Assert.Equal("101001", free.info);

            // A costly item first answers status 3. The overload with the extra 1 confirms the
            // purchase, and after that the plain call returns 1.
            Assert.Equal(3, dal.GetDownloadUrl(ResClass.Model, 1002, code).status);
            EcoMessage paid = dal.GetDownloadUrl(ResClass.Model, 1002, 1, code);
            Assert.Equal(1, paid.status);
            Assert.Equal(1, dal.GetDownloadUrl(ResClass.Model, 1002, code).status);

            // Confirming an item the user cannot afford gives status 0 and a message containing
            // 积分不足.
            EcoMessage poor = dal.GetDownloadUrl(ResClass.Model, 1006, 1, code);
            Assert.Equal(0, poor.status);
            Assert.Contains("积分不足", poor.info);
        }

        [Fact]
        public void AccessFeedbackAndUpdateCheck()
        {
            AppConfigDAL dal = new AppConfigDAL();
            // The second argument is the same value later set as AppConfig.Token. An empty one
            // makes StartEco return false.
            Assert.True(dal.StartEco("2.2.1", "00:11:22:33:44:55"));
            Assert.False(dal.StartEco("2.2.1", ""));

            AppConfig.Token = string.Empty;
            // Feedback reads the token from AppConfig.Token instead of taking it as an argument:
            // it fails while the token is empty and succeeds once it is set.
            Assert.False(dal.Feedback("标题", "内容"));
            AppConfig.Token = "00:11:22:33:44:55";
            Assert.True(dal.Feedback("标题", "内容"));

            // The site's newest version is 2.3.0. An older version reports an update, and an equal
            // one does not.
            UpdataModel newer = dal.IsUpdate("2.2.1");
            Assert.True(newer.IsUpdata);
            Assert.Equal("2.3.0", newer.NewVersion);
            Assert.False(dal.IsUpdate("2.3.0").IsUpdata);
        }
    }
}
