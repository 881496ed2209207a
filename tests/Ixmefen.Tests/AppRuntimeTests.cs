using Ixmefen.Common;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>
    /// The app runtime's pages and services (J007-03, 22…29), on app 9401 (职位, over Ixmefen_Position) of db/data.sql,
    /// its rows H7C-01…03, and user h007c, who holds no role.
    /// </summary>
    public class AppRuntimeTests
    {
        [Fact]
        public void Captcha_accepts_the_drawn_code_in_any_case_and_nothing_else()
        {
            Assert.Equal("image/jpeg|True|True|False", InApp.Start().Captcha());
        }

        [Fact]
        public void Delete_records_removes_the_listed_keys_for_a_user_with_the_delete_right()
        {
            Web web = Web.LoggedIn();
            Assert.Equal("1", web.Get("/Ajax_RemoveEntityData.aspx?ajax=1&EntId=9401&KeyFieldName=PositionCode&KeyFieldValueS=H7C-01,H7C-02"));
            string count = DESEncrypt.Encrypt("select count(*) from Ixmefen_Position where PositionCode in ('H7C-01','H7C-02')");
            Assert.Equal("0*vla*", web.Get("/MainProgram_Ajax_ExecuteSQL.aspx?EntId=9401&getdatastr=" + count));
        }

        [Fact]
        public void Delete_records_refuses_without_login_without_the_right_and_for_an_unknown_app()
        {
            string url = "/Ajax_RemoveEntityData.aspx?ajax=1&EntId=9401&KeyFieldName=PositionCode&KeyFieldValueS=H7C-03";
            Assert.Equal("no login", new Web().Get(url));
            Assert.Equal("您没有删除的权限", Web.LoggedIn("h007c", "admin").Get(url));
            Assert.Equal("删除错误，应用不存在。", Web.LoggedIn().Get(url.Replace("9401", "9499")));
        }

        [Fact]
        public void Lookup_values_run_each_encrypted_query_and_leave_undecryptable_items_empty()
        {
            string name = DESEncrypt.Encrypt("select PositionName from Ixmefen_Position where PositionCode='H7C-03'");
            Assert.Equal("h007c 职位三*vla**vla*", new Web().Get("/MainProgram_Ajax_ExecuteSQL.aspx?EntId=9401&getdatastr=" + name + "*vla*not-des"));
        }
    }
}
