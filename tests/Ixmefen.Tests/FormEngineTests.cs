using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// The form engine (Ixmefen.FormHelper) and page template on the sample app of db/data.sql (menu 9000, entity 9000 on table
    /// Sample_Product, with its search, Ajax, default and list forms), through InApp; the list form's rows and saves over HTTP (Form_Run.asmx).
    /// </summary>
    public class FormEngineTests
    {
        /// <summary>A save of app 9000 as Form_Run.asmx/SumbitFormData receives it, with the empty control prefix that the empty hidden string lets pass: a new product with a child row (a product joined by its Remark).</summary>
        static string Save(string name)
        {
            const string Row = "{\"EntInfo\":{\"Text\":\"\",\"ErrMsg\":\"\",\"DataType\":\"2\",\"RowState\":\"1\"},\"ProductName\":\"";
            const string Head = "\"EntProp\":{\"table\":\"Sample_Product\",\"keyField\":\"ProductId\",\"intentId\":\"9000\",\"datatypeId\":\"2\",";
            const string Fields = "\"Fields\":{\"ProductName\":{\"datatypeId\":\"2\",\"ctrlTypeId\":\"1\",\"isDbField\":\"true\",\"fieldMaxLength\":\"50\"}}}";
            string child = "{\"FormEditor\":{\"Ents\":[" + Row + name + "罩\"}]}," + Head + "\"isMEnt\":\"0\",\"joinKeyField\":\"Remark\"}," + Fields;
            string record = "{\"FormEditor\":{\"Ents\":[" + Row + name + "\",\"attribute\":{\"children\":[" + child + "]}}]}," + Head + "\"isMEnt\":\"1\",\"childCount\":\"1\"}," + Fields;
            return "{\"MenuId\":9000,\"EntId\":9000,\"DbConnectId\":0,\"CtrlPrex\":\"\",\"OpTypeId\":1,\"IsFlow\":false,\"GetNew\":false,"
                + "\"KeyList\":[\"records\"],\"ValueList\":[[" + record + "]],\"fileList\":null}";
        }

        [Fact]
        public void Saving_a_record_with_a_nested_child_row_past_the_empty_control_prefix_saves_both()
        {
            Web web = Web.LoggedIn();
            string saved = web.Post("/Services/Form_Run.asmx/SumbitFormData", Save("吊灯"));
            Assert.Contains("\"IsOK\":true", saved);
            Assert.Equal(2, Regex.Matches(saved, "成功").Count);
            // Both rows are stored: the product, and the child row whose Remark holds the product's key.
            string rows = Ixmefen.Common.DESEncrypt.Encrypt("select ProductId from Sample_Product where ProductName='吊灯'") + "*vla*"
                + Ixmefen.Common.DESEncrypt.Encrypt("select Remark from Sample_Product where ProductName='吊灯罩'");
            Assert.Matches("^(\\d+)\\*vla\\*\\1\\*vla\\*$", web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?getdatastr=" + rows));
        }

        [Fact]
        public void Saving_a_record_with_an_empty_small_integer_field_stores_null()
        {
            Web web = Web.LoggedIn();
            string save = Save("台灯").Replace("\"Fields\":{", "\"Fields\":{\"Price\":{\"datatypeId\":\"19\",\"ctrlTypeId\":\"1\",\"isDbField\":\"true\",\"fieldMaxLength\":\"0\"},");
            Assert.Contains("\"IsOK\":true", web.Post("/Services/Form_Run.asmx/SumbitFormData", save));
            string nulls = Ixmefen.Common.DESEncrypt.Encrypt("select count(*) from Sample_Product where ProductName like '台灯%' and Price is null");
            Assert.Equal("2*vla*", web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?getdatastr=" + nulls));
        }

        [Fact]
        public void Accepting_a_publish_checks_the_sign_dispatches_by_module_type_and_refuses_a_system_key()
        {
            InApp app = InApp.Start();
            Assert.Equal("{\"ErrorMsg\":\"发布者标识非法\",\"IsOK\":false,\"NewId\":0,\"ReturnValue\":null}",
                app.AcceptAllPublish(100, "{\"PublishCode\":\"x\",\"Sign\":\"not this system\",\"VerifyMD5\":\"0\"}"));
            Assert.Contains("\"IsOK\":false,\"NewId\":-1", app.AcceptAllPublish(2, "{\"PublishCode\":\"x\"}"));
            Assert.Contains("\"ErrorMsg\":\"发布者标识非法\"", app.AcceptAllPublish(1, "{\"EntId\":9000,\"PublishCode\":\"x\",\"Sign\":\"not this system\"}"));
            Assert.Contains("\"NewId\":-1", app.AcceptAllPublish(9, "{\"PublishCode\":\"x\"}"));
            Assert.Null(app.AcceptAllPublish(999, "{}"));
            Assert.Contains("平台许可码错误", app.AcceptAllPublish(101, "{\"Text\":\"key\",\"Value\":\"v\",\"v3\":\"code\",\"v5\":\"licence\"}"));
        }

        [Fact]
        public void A_step_set_over_is_marked_dealt()
        {
            Assert.Equal("3|3", InApp.Start().AsAdmin(() =>
            {
                const string Add = "insert into WF_FlowRunPrcs (RunId, PrcsFlag) values (9000, 2) select @@IDENTITY", Flag = "select PrcsFlag from WF_FlowRunPrcs where PrcsId=";
                int prcsId = Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar(Add), prcsId2 = Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar(Add);
                new Ixmefen.DAL.WF_FlowRun().set_StepOver(prcsId);
                new Ixmefen.DAL.VALRORIA_WorkFlow().set_StepOver(prcsId2);
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1(Flag + prcsId) + "|" + Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1(Flag + prcsId2);
            }));
        }

        [Fact]
        public void List_form_rows_come_a_page_at_a_time_and_for_the_search_value()
        {
            Web web = new Web();
            System.Func<string, string, string> productIds = (page, search) => string.Join(",", Regex.Matches(web.Post("/Services/FormHelp.asmx/GetListForm_DataJson",
                "{\"sqlCdtn\":{\"EntId\":9000,\"PageSize\":2,\"CurrentPage\":" + page + search + "},\"TypeId\":1}"), "ProductId\\\\\":(\\d+)").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Equal("9000,9001", productIds("1", ""));
            // The key, which no listed field holds, is written as a quoted JSON name like the fields.
            Assert.Contains(",\\\"ProductId\\\":9000", web.Post("/Services/FormHelp.asmx/GetListForm_DataJson", "{\"sqlCdtn\":{\"EntId\":9000,\"PageSize\":2,\"CurrentPage\":1},\"TypeId\":1}"));
            Assert.Equal("9002", productIds("2", ""));
            Assert.Equal("9001", productIds("1", ",\"SqlParamList\":[{\"FieldName\":\"ProductName\",\"Value\":\"鼠\",\"DataTypeId\":2,\"Length\":50}]"));
        }

        [Fact]
        public void A_default_option_row_is_a_value_text_pair_like_the_others()
        {
            var options = new System.Data.DataTable();
            options.Columns.Add("Value"); options.Columns.Add("Text"); options.Columns.Add("Select");
            options.Rows.Add("1", "红", "否"); options.Rows.Add("2", "蓝", "是");
            Assert.Equal("1:红,2:蓝,", Ixmefen.FormHelper.AjaxFormBase<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>.ConvertDataTable2String(options));
        }

        [Fact]
        public void An_edit_form_reads_the_stored_value_and_an_add_form_does_not()
        {
            var data = new System.Data.DataSet();
            data.Tables.Add("9000").Columns.Add("ProductName");
            data.Tables[0].Rows.Add("台灯");
            var form = new Ixmefen.FormHelper.FormBase<Ixmefen.Model.Ixmefen_AjaxFormField_Run, Ixmefen.Model.Ixmefen_AjaxForm_Run>
                { EntityObj = new Ixmefen.Model.Ixmefen_Entity_Run { EntId = 9000 }, ds_FormData = data, OperateType = "edit" };
            Assert.Equal("台灯", form.GetFieldValue("ProductName"));
            form.OperateType = "add";
            Assert.Equal("", form.GetFieldValue("ProductName"));
        }
    }
}
