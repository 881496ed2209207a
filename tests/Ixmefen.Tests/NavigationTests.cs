using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Navigation and home: top menu 9300, page 9301 with app 9300 in its area, home page 9300, search items 9300 and 9303,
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
            Assert.Equal("{\"d\":\"/Tp_ListReport.aspx?MenuId=9301\"}", web.Post("/Services/MenuAppArea.asmx/ctw", "{\"MenuId\":9301}"));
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
            Assert.Contains("\"IsOK\":true", web.Post("/Services/HomePageWS.asmx/tgx", "{\"list\":[{\"MenuId\":9301,\"MenuName\":\"user1\"}]}"));
            Assert.Contains("\"MenuId\":9301,\"SortOrder\":0", web.Post("/Services/HomePageWS.asmx/gfq"));
            Assert.Contains("你还没登陆", new Web().Post("/Services/HomePageWS.asmx/tgx", "{\"list\":[]}"));
        }

        [Fact]
        public void Search_items_are_filtered_by_my_choice()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"IsOK\":true", web.Post("/Services/HomePageWS.asmx/hbm", "{\"list\":[{\"SearchId\":9303}]}"));
            foreach (string items in new[] { web.Post("/Services/HomePageWS.asmx/GetSearchItemList"), web.Post("/Services/HomePageWS.asmx/uzf") })
            {
                Assert.Contains("\"SearchId\":9303", items);
                Assert.DoesNotContain("\"SearchId\":9300", items);
            }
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

        [Fact]
        public void Address_picker_lists_each_level_with_the_chosen_value_selected()
        {
            Web web = new Web();
            Assert.Contains("<option vid=\\\"9300\\\" value=\\\"中国\\\">中国</option>", web.Post("/Services/Comman.asmx/GetAddress_OptionHtml2", "{\"ParentId\":0,\"VLabel\":1}").Replace("\\u003c", "<").Replace("\\u003e", ">"));
            string levels = web.Post("/Services/Comman.asmx/GetAddress_OptionHtml", "{\"Value1\":\"中国\",\"Value2\":\"广东省\",\"Value3\":\"\"}").Replace("\\u003c", "<").Replace("\\u003e", ">");
            Assert.Contains("value=\\\"广东省\\\" selected>", levels);
            Assert.Contains("value=\\\"广州市\\\">广州市", levels);
        }

        [Fact]
        public void Home_page_id_and_site_visits()
        {
            Web web = Web.LoggedIn();
            Assert.Equal("{\"d\":9300}", web.Post("/Services/Comman.asmx/gpd"));
            Assert.Equal("{\"d\":-1}", new Web().Post("/Services/Comman.asmx/gpd"));
            string count = "/MainProgram_Ajax_ExecuteSQL.aspx?EntId=9300&getdatastr="
                + Ixmefen.Common.DESEncrypt.Encrypt("select count(*) from Ixmefen_SiteVisit where PageId=9399 and UserName='admin'");
            int before = int.Parse(web.Get(count).Replace("*vla*", ""));
            web.Post("/Services/Comman.asmx/AddSiteVisitLog", "{\"pageId\":9399,\"isVisit\":true}");
            Assert.Equal(before + 1 + "*vla*", web.Get(count));
        }
    }
}
