using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The Galrolia.Web pages and document services over HTTP, on the rows of db/data.sql (ids 9200-9299).</summary>
    public class GalroliaTests
    {
        /// <summary>A designed form (one record, the menu's Ajax form, or the editable list) passes the form engine's licence check per field, which refuses here.</summary>
        [Fact]
        public void Form_pages_stop_at_the_form_licence_check()
        {
            Web web = new Web();
            string page = web.Get("/Tp_Form_DefaultForm.aspx?MenuId=9000&EntId=9000&MKeyFieldValue=9000&OperateType=2");
            Assert.Equal(500, web.Status);
            Assert.Contains("LicenseException", page);
            Assert.Contains("Ixmefen.FormHelper.FormCtrlValueClass", page);
            Assert.Contains("Ixmefen.FormHelper.FormCtrlValueClass", web.Get("/Tp_Form_ListForm.aspx?MenuId=9000&EntId=9000"));
            Assert.Equal(500, web.Status);
            Assert.Contains("at Ixmefen.FormHelper.FormBegin.GetAjaxForm", web.Get("/Template_AjaxForm.aspx?MenuId=9000&EntId=9000"));
        }

        /// <summary>The browse pages show the record the URL names (none for an unknown key); the browse page with a tree adds the entity's tree.</summary>
        [Fact]
        public void Browse_pages_show_the_record_and_the_tree()
        {
            Web web = new Web();
            string page = web.Get("/Template_Browse.aspx?MenuId=9200&EntId=9200&MKeyFieldValue=2");
            Assert.Equal(200, web.Status);
            Assert.Contains("<tr><th>GoodsName</th><td>Notebook</td></tr>", page);
            Assert.Contains("<tr><th>GoodsName</th><td>Notebook</td></tr>", web.Get("/default_browse.aspx?MenuId=9200&EntId=9200&MKeyFieldValue=2"));
            Assert.Contains("<tr><th>GoodsName</th><td></td></tr>", web.Get("/default_browse.aspx?MenuId=9200&EntId=9200&MKeyFieldValue=99"));

            page = web.Get("/Template_Tree_Detail.aspx?MenuId=9200&EntId=9200");
            Assert.Contains("<div class=\"TreeTitle\">Categories</div>", page);
            Assert.Contains("<span>Office</span>", page);
        }

        /// <summary>The search list and the title, summary, block and image lists show the records (those the keys name, none for an
        /// unknown key); the tree list report stops at its own licence check.</summary>
        [Fact]
        public void Lists_show_the_records_and_the_tree_list_report_stops_at_its_licence()
        {
            Web web = new Web();
            string page = web.Get("/Template_SearchList.aspx?MenuId=9200&EntId=9200");
            Assert.Equal(200, web.Status);
            Assert.Contains("<td>A4 paper</td><td>25.50</td>", page);
            page = web.Get("/Template_Tree_TitleList.aspx?MenuId=9200&EntId=9200&MKeyFieldValue=1,3");
            Assert.Contains("<li keyvalue=\"1\"><span>A4 paper</span></li>\n<li keyvalue=\"3\"><span>Ballpoint pen</span></li>\n</ul>", page);
            Assert.Contains("<span>Notebook</span>", web.Get("/Tp_Report_TitleList1111.aspx?MenuId=9200&EntId=9200"));
            foreach (string list in new[] { "tree_list", "Template_BlockList", "Template_Tree_BlockList", "Template_Tree_ImgSummyList" })
            {
                Assert.Contains("<div fieldname=\"GoodsName\">Notebook</div>", web.Get("/" + list + ".aspx?MenuId=9200&EntId=9200"));
                Assert.DoesNotContain("<div class=\"item\"", web.Get("/" + list + ".aspx?MenuId=9200&EntId=9200&MKeyFieldValue=99"));
            }

            page = web.Get("/Template_Tree_ListReport.aspx?MenuId=9200&EntId=9200");
            Assert.Equal(500, web.Status);
            Assert.Contains("A valid license cannot be granted for the type Galrolia.Web.Template_Tree_ListReport", page);
        }

        /// <summary>A menu screen has one tab an entity (a link back to the page) and the current entity's areas.</summary>
        [Fact]
        public void Menu_page_has_a_tab_an_entity_and_the_areas_of_the_current_one()
        {
            Web web = new Web();
            string page = web.Get("/Template_ListReport_Tags.aspx?MenuId=9200");
            Assert.Contains("<a id=\"a_CurrEnt\" href=\"/Template_ListReport_Tags.aspx?MenuId=9200&EntId=9200\"> Goods list</a>", page);
            Assert.Contains("<td>Notebook</td>", page);

            page = web.Get("/Tp_ListReport.aspx?MenuId=9200");
            Assert.Contains("href=\"/Tp_ListReport.aspx?IsUrl=0&MenuId=9200&EntId=9200\"", page);
            Assert.Contains("<td>Notebook</td>", page);
            Assert.Contains("<span>Pens</span>", page);
        }

        /// <summary>In design mode each area is framed with its own module type: search 2 and block list 12 apart, image list 11 and tree 5.</summary>
        [Fact]
        public void Design_mode_frames_each_area_with_its_module_type()
        {
            Web web = new Web();
            string page = web.Get("/Template_BlockList.aspx?MenuId=9200&EntId=9200&IsDesigning=1");
            int search = page.IndexOf("moduletypeId=\"2\"");
            Assert.True(search >= 0 && page.IndexOf("moduletypeId=\"12\"") > search, page);

            page = web.Get("/Template_Tree_ImgSummyList.aspx?MenuId=9200&EntId=9200&IsDesigning=1");
            int tree = page.IndexOf("moduletypeId=\"5\" entId=\"9200\" groupId=\"0\" areaId=\"2\"");
            Assert.True(tree >= 0 && page.IndexOf("moduletypeId=\"11\"") > tree, page);
        }

        /// <summary>The editor stores a document body and gets the same bytes back, through both services (upfile asks for no login,
        /// RemoteEditFuJian for one: a caller who has not logged in neither stores nor reads); an upload that stores nothing fails.</summary>
        [Fact]
        public void Document_services_store_a_document_and_give_it_back()
        {
            Web web = new Web(), user = Web.LoggedIn();
            web.Post("/Services/upfile.asmx/up", "{\"dtData\":[72,105,0,255],\"filename\":\"a.doc\",\"flid\":\"DOC-9200\",\"user\":\"admin\"}");
            Assert.Equal("{\"d\":[72,105,0,255]}", web.Post("/Services/upfile.asmx/down", "{\"filename\":\"a.doc\",\"flid\":\"DOC-9200\",\"user\":\"admin\"}"));

            string upload = "{\"dtData\":[1,2,250],\"type\":\"正文\",\"keyid\":\"9201\",\"filename\":\"b.doc\","
                + "\"DBTableName\":\"wordDocument\",\"keyfield\":\"Id\",\"upfieldname\":\"正文\",\"ContentType\":\"application/msword\"}";
            string download = "{\"type\":\"正文\",\"keyid\":\"9201\",\"user\":\"admin\",\"DBTableName\":\"wordDocument\",\"keyfield\":\"Id\",\"upfieldname\":\"正文\"}";
            user.Post("/Services/RemoteEditFuJian.asmx/UploadAttachment", upload);
            Assert.Equal("{\"d\":[1,2,250]}", user.Post("/Services/RemoteEditFuJian.asmx/DownloadContent", download));
            web.Post("/Services/RemoteEditFuJian.asmx/UploadAttachment", upload.Replace("[1,2,250]", "[3]"));
            Assert.Equal(500, web.Status);
            Assert.Equal("{\"d\":null}", web.Post("/Services/RemoteEditFuJian.asmx/DownloadContent", download));
            Assert.Equal("{\"d\":[1,2,250]}", user.Post("/Services/RemoteEditFuJian.asmx/DownloadContent", download));
            user.Post("/Services/RemoteEditFuJian.asmx/UploadAttachment", upload.Replace("9201", "9299"));
            Assert.Equal(500, user.Status);
        }
    }
}
