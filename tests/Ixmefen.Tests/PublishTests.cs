using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// The designer's form saves and publishing with the designer site: publish record PUBLISH-1 of db/data.sql (an Ajax form of app 9401),
    /// user norole (norole on the designer site).
    /// </summary>
    public class PublishTests
    {
        const string Service = "/Services/Ixmefen_Publish2.asmx/";

        [Fact]
        public void Publish_records_and_the_auto_flag_are_read_by_a_logged_in_user_only()
        {
            Web web = Web.LoggedIn();
            Assert.Contains("\"ModuleName\":\"职位表单\"", web.Post(Service + "htv", "{\"PublishId\":\"PUBLISH-1\",\"ModuleTypeId\":3}"));
            Assert.Equal("{\"d\":null}", web.Post(Service + "htv", "{\"PublishId\":\"PUBLISH-1\",\"ModuleTypeId\":2}"));
            Assert.Contains("{\"Text\":\"职位表单\",\"Value\":\"PUBLISH-1\"}", web.Post(Service + "sck_Simple"));
            web.Post(Service + "Seturo", "{\"Auto\":true}");
            Assert.Equal("{\"d\":true}", web.Post(Service + "gwz"));
            Assert.Equal("{\"d\":null}", new Web().Post(Service + "sck"));
            // The system key is neither read nor set without a login.
            Assert.Equal("{\"d\":null}", new Web().Post(Service + "bhsKey"));
            Assert.Equal("{\"d\":false}", new Web().Post(Service + "SetSystemKey", "{\"SystemKey\":\"\"}"));
        }

        [Fact]
        public void Publishing_a_form_asks_the_designer_site_each_time_then_finds_no_pending_form_when_nothing_was_received()
        {
            Web web = Web.LoggedIn("norole", "admin");
            for (int i = 0; i < 3; i++)
                Assert.Contains("\"ErrorMsg\":\"No pending publish was found for this form.\",\"IsOK\":false",
                    web.Post(Service + "Publish", "{\"PublishId\":\"PUBLISH-1\",\"EntId\":9401,\"ModuleTypeId\":3,\"Cancel\":false}"));
            // The top-level publish looks for the user's pending record under a hidden cache key: it stops there.
            Assert.Equal("{\"d\":{\"ErrorMsg\":\"\",\"IsOK\":false,\"NewId\":-1,\"ReturnValue\":null}}", web.Post(Service + "Publish_Top", "{\"Cancel\":false}"));
            Assert.Contains("\"ErrorMsg\":\"Current user name is empty.\"", Web.LoggedIn().Post(Service + "Publish", "{\"PublishId\":\"PUBLISH-1\",\"EntId\":9401,\"ModuleTypeId\":3,\"Cancel\":false}"));
        }

        [Fact]
        public void A_range_ban_refuses_the_hosts_of_its_range_only()
        {
            // db/data.sql bans 10.9.9.*.
            Assert.Equal("False|True", InApp.Start().AsAdmin(() =>
            {
                string errmsg = "";
                return Ixmefen.DAL.Ixmefen_BannedIP.CheckIp("10.9.9.5", ref errmsg) + "|" + Ixmefen.DAL.Ixmefen_BannedIP.CheckIp("10.9.8.5", ref errmsg);
            }));
        }

        [Fact]
        public void Copied_apps_take_the_ids_the_designer_gave_their_copies()
        {
            string copy = "{\"ixmefenObj\":{\"NewMenu\":[{\"s\":1,\"o\":9410,\"n\":9420}],\"NewEnt\":[{\"s\":1,\"o\":9411,\"n\":9421}]},\"IsCopy\":false}";
            Assert.Contains("\"IsOK\":false", new Web().Post(Service + "UpdateCopyedApps", copy));
            Web web = Web.LoggedIn();
            Assert.Contains("\"IsOK\":true", web.Post(Service + "UpdateCopyedApps", copy));
            string menuOfApp = Ixmefen.Common.DESEncrypt.Encrypt("select MenuId from Ixmefen_Entity_Run where EntId=9421");
            Assert.Equal("9420*vla*", web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?getdatastr=" + menuOfApp));
        }

        [Fact]
        public void Copying_an_app_rewrites_each_old_id_in_report_text_once()
        {
            // Entity 12 becomes 30 while menu 30 becomes 40: the new entity id must not be taken for the old menu id.
            System.Data.DataSet Row(string columns)
            {
                var table = new System.Data.DataTable();
                foreach (string column in columns.Split(' ')) table.Columns.Add(column, typeof(object));
                table.Rows.Add(table.NewRow());
                table.Rows[0]["report_content"] = table.Rows[0]["cacheSql"] = "ent=12;menu=30;n=120";
                var set = new System.Data.DataSet();
                set.Tables.Add(table);
                return set;
            }
            var ids = new Ixmefen.Model.IxmefenReturn { NewEnt = new System.Collections.Generic.List<Ixmefen.Model.IxmefenReturnItem>() };
            var report = Row("report_guid menu_id report_content_js report_content_ext report_action_execute_js report_content report_datasource_sql report_datasource_treename"
                + " report_datasource_cond_or report_content_cssjs created_by created_id last_updated_by last_updated_id creation_date last_updated_date cacheSql");
            Ixmefen.FormHelper.FormPublish.ReplaceReportMain(ref report, 30, 40, 12, 30, 1, "admin", ids);
            Assert.Equal("ent=30;menu=40;n=120", report.Tables[0].Rows[0]["report_content"]);
            var field = Row("guid pmId entType cacheSql domAttribute2 entUrl letterTag typeId report_content");
            Ixmefen.FormHelper.FormPublish.ReplaceReportFieldMain(ref field, 30, 40, 12, 30, ids);
            Assert.Equal("ent=30;menu=40;n=120", field.Tables[0].Rows[0]["cacheSql"]);
        }

        [Fact]
        public void Designer_form_saves_replace_the_form_and_its_fields_for_a_logged_in_user()
        {
            string Field(int no, string name) => "{\"FldUId\":\"94110000-0000-0000-0000-00000000000" + no + "\",\"Form_EntId\":9411,\"EntId\":9411,\"FieldNO\":" + no
                + ",\"FieldName\":\"" + name + "\",\"CtrlTypeId\":1}";
            string form = "{\"FieldObj\":{\"EntId\":9411,\"MainObj\":{\"EntId\":9411,\"FormName\":\"职位设计\"},\"FieldListObj\":[" + Field(1, "PositionCode") + "," + Field(2, "PositionName") + "]}}";
            Assert.Contains("您的登陆信息已过期", new Web().Post("/Services/FormHelp.asmx/SumbitForm_DefaultForm", form));
            Web web = Web.LoggedIn();
            Assert.Contains("参数为空，保存失败！", web.Post("/Services/FormHelp.asmx/SumbitForm_DefaultForm", "{\"FieldObj\":{\"EntId\":9411}}"));
            Assert.Contains("\"IsOK\":true", web.Post("/Services/FormHelp.asmx/SumbitForm_DefaultForm", form));
            // Saved again with PositionName dropped and OrderNO added: the form ends with the fields sent.
            Assert.Contains("\"IsOK\":true", web.Post("/Services/FormHelp.asmx/SumbitForm_DefaultForm", form.Replace(Field(2, "PositionName"), Field(3, "OrderNO"))));
            string saved = Ixmefen.Common.DESEncrypt.Encrypt("select FormName from Ixmefen_DefaultForm_Run where EntId=9411") + "*vla*"
                + Ixmefen.Common.DESEncrypt.Encrypt("select count(*) from Ixmefen_DefaultFormField_Run where Form_EntId=9411") + "*vla*"
                + Ixmefen.Common.DESEncrypt.Encrypt("select FieldName from Ixmefen_DefaultFormField_Run where Form_EntId=9411 and FieldNO=3");
            Assert.Equal("职位设计*vla*2*vla*OrderNO*vla*", web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?getdatastr=" + saved));
        }

        [Fact]
        public void Receiving_a_publish_answers_the_hidden_refusal_for_a_form_without_fields_and_AcceptAllPublish_lets_the_admin_only()
        {
            // The designer site posts the published object as the raw body (not as a JSON web-method call, which Web.Post makes).
            Assert.Equal("{\"ErrorMsg\":\"\",\"IsOK\":false,\"NewId\":-1,\"ReturnValue\":null}", new System.Net.WebClient().UploadString(Web.BaseUrl
                + "/Publish_AcceptForm.aspx?ModuleTypeId=3", "{\"EntId\":9401,\"MenuId\":9400,\"PublishCode\":\"POS\",\"UserName\":\"norole\"}"));
            Assert.Equal("{\"d\":\"{\\\"ErrorMsg\\\":\\\"\\\",\\\"IsOK\\\":false,\\\"NewId\\\":-1,\\\"ReturnValue\\\":null}\"}",
                Web.LoggedIn().Post(Service + "AcceptAllPublish", "{\"ModuleTypeId\":3,\"plshObj\":\"{}\"}"));
            Assert.Contains("您无权限发布应用", Web.LoggedIn("user2", "user2").Post(Service + "AcceptAllPublish", "{\"ModuleTypeId\":3,\"plshObj\":\"{}\"}"));
        }
    }
}
