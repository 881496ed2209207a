using Ixmefen.Common;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// The app runtime's pages and services, on menu 9400 and app 9401 (职位, over Ixmefen_Position) of db/data.sql,
    /// its rows POS-01…03, and user norole, who holds no role.
    /// </summary>
    public class AppRuntimeTests
    {
        [Fact]
        public void Captcha_check_accepts_the_code_that_the_image_put_in_the_session_and_refuses_another()
        {
            Web web = new Web();
            web.Get("/VerifyImage.ashx");
            Assert.Equal(200, web.Status);
            Assert.Equal("True|False", InApp.Start().Captcha());
        }

        [Fact]
        public void Saves_stop_at_the_hidden_control_prefix_check_after_the_app_id_check()
        {
            Web web = Web.LoggedIn();
            string save = "{\"MenuId\":9400,\"EntId\":9401,\"DbConnectId\":0,\"CtrlPrex\":\"DefaultForm\",\"OpTypeId\":1,\"IsFlow\":false,\"GetNew\":false,"
                + "\"KeyList\":[\"rows\"],\"ValueList\":[[{\"PositionCode\":\"POS-10\"}]],\"fileList\":[]}";
            Assert.Equal("{\"d\":{\"ErrorMsg\":\"\",\"IsOK\":false,\"NewId\":0,\"ReturnValue\":null}}", web.Post("/Services/Form_Run.asmx/SumbitFormData", save));
            Assert.Contains("实体不存在，保存失败！", web.Post("/Services/Form_Run.asmx/SumbitFormData", save.Replace("\"EntId\":9401", "\"EntId\":0")));
        }

        [Fact]
        public void Opening_a_form_stops_at_the_licence_check_of_its_control_values_while_a_bound_value_is_looked_up()
        {
            Web web = Web.LoggedIn();
            string licence = "A valid license cannot be granted for the type Ixmefen.FormHelper.FormCtrlValueClass";
            Assert.Contains(licence, web.Post("/Services/Form_Run.asmx/owj", "{\"EntId\":9401,\"CtrlPrex\":\"DefaultForm\",\"dbConnectId\":0}"));
            Assert.Contains("LicenseException", web.Get("/Template_MenuForm_Run.aspx?MenuId=9400&EntId=9401&MKeyFieldValue=POS-03&OperateType=2"));
            Assert.Equal(500, web.Status);
            Assert.Equal("{\"d\":\"职位三\"}", web.Post("/Services/Form_Run.asmx/GetCtrlBindValue", "{\"EntId\":9401,\"CtrlPrex\":\"DefaultForm\",\"FieldName\":\"PositionName\","
                + "\"FldId\":9402,\"OpTypeId\":2,\"CtrlTypeId\":1,\"FieldAndValues\":\"\",\"strSQL\":\"select PositionName from Ixmefen_Position where PositionCode='POS-03'\","
                + "\"SystemVariables\":\"\",\"KeyFieldName\":\"PositionCode\",\"KeyFieldValue\":\"POS-03\",\"MKeyFieldValue\":\"POS-03\",\"IsChild\":false,\"dbConnectId\":0}"));
        }

        [Fact]
        public void A_menu_page_shows_its_app_list_and_tree_areas()
        {
            string page = Web.LoggedIn().Get("/Tp_Form_List_Tree_Tag3.aspx?MenuId=9400&EntId=9401");
            Assert.Contains("<title>职位</title>", page);
            Assert.Contains("<tr keyvalue=\"POS-03\"><td>POS-03</td><td>职位三</td></tr>", page);
            Assert.Contains("value=\"POS-03\" pindex=\"0\" ds=\"1\"><span>职位三</span></li>", page);
            // A left-tree condition in the URL keeps only the rows whose tree-bound field holds it: here none.
            string filtered = Web.LoggedIn().Get("/Tp_Form_List_Tree_Tag3.aspx?MenuId=9400&EntId=9401&CondLT=POS-99");
            Assert.Contains("<title>职位</title>", filtered);
            Assert.DoesNotContain("<tr keyvalue=", filtered);
        }

        [Fact]
        public void List_rows_come_for_the_search_values_a_page_at_a_time_and_for_a_logged_in_user_only()
        {
            string body = "{\"sqlCdtn\":{\"EntId\":9401,\"PageSize\":1,\"CurrentPage\":1,"
                + "\"SqlParamList\":[{\"FieldName\":\"PositionName\",\"Value\":\"职位三\",\"DataTypeId\":2,\"Length\":100}]},\"TypeId\":1}";
            string html = Web.LoggedIn().Post("/Services/ReportHelp.asmx/GetListPartHtml", body);
            Assert.Contains("<td>职位三</td>", html.Replace("\\u003c", "<").Replace("\\u003e", ">"));
            Assert.Contains("recordcount=\\\"1\\\" pagecount=\\\"1\\\" pagesize=\\\"1\\\"", html);
            Assert.Contains("您还没登陆系统", new Web().Post("/Services/ReportHelp.asmx/GetListPartHtml", body));
        }

        [Fact]
        public void Trees_list_the_app_rows_as_nodes_and_search_them_for_a_logged_in_user()
        {
            Web web = Web.LoggedIn();
            string tree = web.Post("/Services/Control.asmx/GetSuperTreeHtmlByEntId", "{\"entId\":9401,\"ctrlPrex\":\"\"}");
            Assert.Contains("\"IsOK\":true", tree);
            Assert.Contains("value=\\\"POS-03\\\"", tree);
            Assert.Contains("\"TreeName\":\"职位树\"", web.Post("/Services/Report_Run.asmx/ccw", "{\"TreeId\":9401}"));
            string search = "/getTreeLiList.aspx?issearch=1&pindex=0&TreeId=9401&stext=" + System.Uri.EscapeDataString("职位三");
            Assert.Contains("value=\"POS-03\"", web.Get(search));
            Assert.Equal("登陆已过期，请重新登陆！", new Web().Get(search));
        }

        [Fact]
        public void Export_sends_the_app_rows_as_an_Excel_download_to_a_logged_in_user()
        {
            Web web = Web.LoggedIn();
            string xls = web.Get("/Ajax_ExportToExcel.aspx?ajax=1&EntId=9401"); // redirected to /Ajax/DownLoad.ashx
            Assert.Equal(200, web.Status);
            Assert.Contains("POS-03", xls);
            web.Get("/Ajax/DownLoad.ashx?filePath=%2fUploadFiles%2fdownloads%2f..%2f..%2fWeb.config");
            Assert.Equal(403, web.Status);
            Assert.Equal("请登陆系统。", new Web().Get("/Ajax_ExportToExcel.aspx?ajax=1&EntId=9401"));
        }

        [Fact]
        public void Unique_check_finds_a_taken_value_but_not_a_free_one_nor_the_record_itself()
        {
            Web web = Web.LoggedIn();
            string url = "/pageValidator_Ajax_CheckExist.aspx?EntId=9401&fn=PositionCode&dtid=2&kf=PositionCode&kdtid=2";
            Assert.Equal("{\"OK\":false,\"reId\":1,\"err\":\"已存在.\"}", web.Get(url + "&opt=1&kfv=&fnv=POS-03"));
            Assert.Equal("{\"OK\":true,\"reId\":0,\"err\":\"正确\"}", web.Get(url + "&opt=1&kfv=&fnv=POS-99"));
            Assert.Equal("{\"OK\":true,\"reId\":0,\"err\":\"正确\"}", web.Get(url + "&opt=2&kfv=POS-03&fnv=POS-03"));
            Assert.Equal("您还没登陆！操作失败。", new Web().Get(url + "&opt=1&kfv=&fnv=POS-03"));
        }

        [Fact]
        public void Delete_records_removes_the_listed_keys_for_a_user_with_the_delete_right()
        {
            Web web = Web.LoggedIn();
            Assert.Equal("1", web.Get("/Ajax_RemoveEntityData.aspx?ajax=1&EntId=9401&KeyFieldName=PositionCode&KeyFieldValueS=POS-01,POS-02"));
            string count = DESEncrypt.Encrypt("select count(*) from Ixmefen_Position where PositionCode in ('POS-01','POS-02')");
            Assert.Equal("0*vla*", web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?EntId=9401&getdatastr=" + count));
        }

        [Fact]
        public void Delete_records_refuses_without_login_without_the_right_and_for_an_unknown_app()
        {
            string url = "/Ajax_RemoveEntityData.aspx?ajax=1&EntId=9401&KeyFieldName=PositionCode&KeyFieldValueS=POS-03";
            Assert.Equal("no login", new Web().Get(url));
            Assert.Equal("您没有删除的权限", Web.LoggedIn("norole", "admin").Get(url));
            Assert.Equal("删除错误，应用不存在。", Web.LoggedIn().Get(url.Replace("9401", "9499")));
        }

        [Fact]
        public void Lookup_values_run_each_encrypted_query_and_leave_undecryptable_items_empty()
        {
            string name = DESEncrypt.Encrypt("select PositionName from Ixmefen_Position where PositionCode='POS-03'");
            Assert.Equal("职位三*vla**vla*", new Web().Get("/MainProgram_Ajax_ExecuteSQL.aspx?EntId=9401&getdatastr=" + name + "*vla*not-des"));
        }
    }
}
