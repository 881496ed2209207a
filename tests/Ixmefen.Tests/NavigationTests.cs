using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Navigation and home (J007-32…36): top menu 9300, page 9301 with app 9300 in its area, home page 9300, search item 9300,
    /// notice 9300 of db/data.sql; the administrator's shortcuts and search choices.
    /// </summary>
    public class NavigationTests
    {
        [Fact]
        public void Menus_and_the_apps_on_a_page()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("menu_9300", web.Post("/Services/Menu_Run.asmx/GetTopMenuHtml", "{\"TopCount\":20}"));
            Assert.Contains("menu_9301", web.Post("/Services/Menu_Run.asmx/GetTreeNodeHtml", "{\"TopMenuId\":9300}"));
            Assert.Contains("\"MenuId\":9300", web.Post("/Services/Menu_Run.asmx/GetHomePageMenu"));
            Assert.Equal("{\"d\":\"/Template.aspx?MenuId=9301\"}", web.Post("/Services/MenuAppArea.asmx/ctw", "{\"MenuId\":9301}"));
            Assert.Contains("\"EntId\":9300", web.Post("/Services/Entity_Run.asmx/GetEntityList_CheckPower", "{\"MenuId\":9301}"));
            Assert.Contains("\"MenuList\":[{\"MenuId\":9301", web.Post("/Services/Entity_Run.asmx/GetEntityAndMenuList", "{\"EntId\":9300}"));
        }

        [Fact]
        public void Menu_tree_and_apps_need_a_login()
        {
            Web web = new Web();
            Assert.Equal("{\"d\":null}", web.Post("/Services/Menu_Run.asmx/GetTreeNodeHtml", "{\"TopMenuId\":9300}"));
            Assert.Equal("{\"d\":null}", web.Post("/Services/Entity_Run.asmx/GetEntityList_CheckPower", "{\"MenuId\":9301}"));
        }

        [Fact]
        public void Dashboard_shows_my_apps_and_notices()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"EntId\":9300", web.Post("/Services/HomePageWS.asmx/sgo", "{\"MenuId\":9300}"));
            Assert.Contains("\"RcvId\":9300", web.Post("/Services/HomePageWS.asmx/hxi", "{\"msgPageSize\":5}"));
        }

        [Fact]
        public void Shortcut_apps_are_replaced_by_my_list()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"IsOK\":true", web.Post("/Services/HomePageWS.asmx/tgx", "{\"list\":[{\"MenuId\":9301,\"MenuName\":\"h007a\"}]}"));
            Assert.Contains("\"MenuId\":9301,\"SortOrder\":0", web.Post("/Services/HomePageWS.asmx/gfq"));
            Assert.Contains("你还没登陆", new Web().Post("/Services/HomePageWS.asmx/tgx", "{\"list\":[]}"));
        }

        [Fact]
        public void Search_items_are_filtered_by_my_choice()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"IsOK\":true", web.Post("/Services/HomePageWS.asmx/hbm", "{\"list\":[{\"SearchId\":9300}]}"));
            Assert.Contains("\"SearchId\":9300", web.Post("/Services/HomePageWS.asmx/GetSearchItemList"));
            Assert.Contains("\"SearchId\":9300", web.Post("/Services/HomePageWS.asmx/uzf"));
        }

        [Fact]
        public void Feed_pages_pinned_notices_and_counts()
        {
            Web web = Web.LoggedIn();
            string filter = "\"IsFlow\":false,\"IsOther\":false,\"EntId\":9300";
            Assert.Contains("\"RcvId\":9300", web.Post("/Services/HomePageWS.asmx/dokPageList", "{" + filter + ",\"PageIndex\":1,\"PageSize\":5}"));
            Assert.Contains("\"RcvId\":9300", web.Post("/Services/HomePageWS.asmx/cxr", "{" + filter + "}"));
            Assert.Equal("{\"d\":0}", web.Post("/Services/HomePageWS.asmx/qku", "{" + filter + ",\"MinRcvId\":9300}"));
        }
    }
}
