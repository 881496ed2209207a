/*
 * Builds the drop-down select markup for choosing a role. It reads roles through
 * Ixmefen_Role.GetList, using the connection string taken from the session, and passes the rows to
 * DropDownSelect.GetDropDownSelectHtml.
 */
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Services;
using System.ComponentModel;
using System.Data;
using Ixmefen.BLL;
using Ixmefen.DAL;

namespace Ixmefen.Web.Services
{
    using Ixmefen_Role = Ixmefen.DAL.Ixmefen_Role;
    /// <summary>
    /// Role 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    public class Role : System.Web.Services.WebService
    {
        static object lockHelper = new object();
        public Role()
        {
        }


        #region 人员选择框需要的方式
        /// <summary>
        /// 生成角色的下拉HTML
        /// </summary>
        [WebMethod(Description = "生成角色的下拉HTML", EnableSession = true)]
        public string GetRoleHtml_DropDownSelect(int EntId, string BindFieldName)
        {
            DataSet roleSet = Ixmefen_Role.GetList("", ConnectString.GetConnectionString_BySession());

            // Only the first table is used, with RoleName shown and RoleId as the value. A null
            // set, or one with no tables, yields an empty string instead of markup.
            if (roleSet != null && roleSet.Tables.Count > 0)
            {
                string showFieldName = "RoleName";
                string valueFieldName = "RoleId";

                string html = Ixmefen.Control.DropDownSelect.GetDropDownSelectHtml(EntId, BindFieldName, showFieldName, valueFieldName, 1, null, "GetDDSValue", 0, 0, -1, -1, roleSet.Tables[0].Select());

                return html;
            }
            return "";
        }
        #endregion
    }
}
