/*
 * Answers an AJAX check on whether a form field value already exists, replying with a small object
 * that has OK, reId and err members. For a logged-in user, it takes the table from the entity
 * named by EntId and filters the field and key names and values. It then passes them to
 * GalroliaHelper.CheckIsExist. The returned code picks the reply: negative codes give a matching
 * Chinese error, the 正确 code gives success, and positive codes report that the value already
 * exists. A missing or malformed parameter ends the response early with an error object.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using Ixmefen.BLL;
using Ixmefen.Common.Generic;

public partial class pageValidator_Ajax_CheckExist : System.Web.UI.Page
{
    //===========
    //*特别注意：
    //若使用此页面文件，确保被调用到的字段，在数据库中建立有索引，它能极大的提高效率，因为在表中的记录较多的情况下，查找会耗费大量时间。
    //============

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;


    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing or blank session user name ends the request before any parameter is read.
        string CurUserName = "";
        if (Session["CurUserName"] != null)
            CurUserName = Session["CurUserName"].ToString().Trim();
        if (CurUserName == "")
        {
            Response.Write("您还没登陆！操作失败。");
            Response.End();
        }
        // reId starts as the 参数不正确 code so that every early error object reports that code.
        int reId = (int)PageValidatorReCodeOfDefineUI.参数不正确;

        // The tn value is overwritten further down by the entity's DBTableName, so the table
        // always comes from the entity lookup.
        string tableName = HttpContext.Current.Request.QueryString["tn"];
        string fieldName = HttpContext.Current.Request.QueryString["fn"];
        string fieldValue = HttpContext.Current.Request.QueryString["fnv"];
        string datatypeid = HttpContext.Current.Request.QueryString["dtid"];

        // opt is only checked for presence here. It is converted with StrToInt when it is passed
        // to CheckIsExist.
        string opt = HttpContext.Current.Request.QueryString["opt"];

        string KeyFieldName = HttpContext.Current.Request.QueryString["kf"];
        string KeyFieldValue = HttpContext.Current.Request.QueryString["kfv"];
        string KeyFielddatatypeid = HttpContext.Current.Request.QueryString["kdtid"];

        string EntId =  HttpContext.Current.Request.QueryString["EntId"];
        if (Ixmefen.Common.Utils.StrIsNullOrEmpty(EntId))
        {
            Response.Write("{OK:false,reId:" + reId + ",err:\"网址Url未指定EntId参数。\"}");
            Response.End();
        }
        int EntIdValue = TypeConverter.StrToInt(EntId);
        // The entity is looked up through the cache. An EntId that resolves to no entity ends the
        // request.
        Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.BLL.Cache.GetEntity(EntIdValue);
        if (ent == null)
        {
            Response.Write("{OK:false,reId:" + reId + ",err:\"EntId有误，未找读取它的相关信息。\"}");
            Response.End();
        }

        

        // The dtid and kdtid values are not in this null check, but both must pass IsValidInt
        // below.
        if (fieldName == null || fieldValue == null || opt == null|| KeyFieldName==null || KeyFieldValue==null)
        {
            Response.Write("{OK:false,reId:" + reId + ",err:\"参数不全\"}");
            Response.End();
        }
        if (!Validator.IsValidInt(datatypeid))//获取值类型
        {
            Response.Write("{OK:false,reId:" + reId + ",err:\"字段的数据类型不正确，要求为整数。\"}");
            Response.End();
        }
        if (!Validator.IsValidInt(KeyFielddatatypeid))
        {
            Response.Write("{OK:false,reId:" + reId + ",err:\"主键字段的数据类型不正确，要求为整数。\"}");
            Response.End();
        }

        tableName = ent.DBTableName; 
            
        // fieldValue, KeyFieldName and KeyFieldValue are URL-decoded before filtering, while
        // fieldName is filtered as read from the query string.
        fieldValue = HttpUtility.UrlDecode(fieldValue);
        KeyFieldName = HttpUtility.UrlDecode(KeyFieldName);
        KeyFieldValue = HttpUtility.UrlDecode(KeyFieldValue);

        // Names go through RemoveUnSafeOfSqlName and values through RemoveUnSafeOfSqlValue, and
        // each result is trimmed before CheckIsExist receives it.
        tableName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(tableName).Trim();
        fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName).Trim();
        fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue).Trim();
        KeyFieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(KeyFieldName).Trim();
        KeyFieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(KeyFieldValue).Trim();

        // The two data type ids and opt are converted with StrToInt. The entity id is passed along
        // with the table name taken from the entity.
        reId = Ixmefen.BLL.GalroliaHelper.CheckIsExist(EntIdValue,tableName, fieldName, fieldValue, TypeConverter.StrToInt(datatypeid), KeyFieldName, KeyFieldValue, TypeConverter.StrToInt(KeyFielddatatypeid), TypeConverter.StrToInt(opt));

        // Each negative code selects an error text. A negative code not listed below leaves strErr
        // empty, but a reply is still sent, because the braced block after the chain runs for
        // every negative code.
        if (reId < 0)
        {
            string strErr = "";
            if (reId == (int)PageValidatorReCodeOfDefineUI.字段值为空_或者不合规则)
                strErr = "字段值为空，或者不合规则，例如含有“,。~”等特殊符号。验证失败。";

            else if (reId == (int)PageValidatorReCodeOfDefineUI.表名有误_或不合规则)
                strErr = "当前应用的数据表名为空，或者含有“,。~”等特殊符号。验证失败。";

            else if (reId == (int)PageValidatorReCodeOfDefineUI.字段名有误_或不合规则)
                strErr = "字段名称为空，或者含有“,。~”等特殊符号。验证失败。";

            else if (reId == (int)PageValidatorReCodeOfDefineUI.主键名有误_或不合规则)
                strErr = "主键字段名称为空，或者含有“,。~”等特殊符号。验证失败。";
            else if (reId == (int)PageValidatorReCodeOfDefineUI.主键值_不能为空_或含_不合规则字符)
            {
                strErr = "当表单处于编辑状态，主键值不能为空，含有“,。~”等特殊符号。验证失败。";
            }
            else if (reId == (int)PageValidatorReCodeOfDefineUI.参数不正确)
                strErr = "参数不正确，请检验网址参数是否都正确。验证失败。";


            {//执行验证未全部通过
                // The table name is appended directly after the error text inside the err member.
                Response.Write("{\"OK\":false,\"reId\":" + reId + ",\"err\":\"" + strErr + "" + tableName + "\"}");
                Response.End();
            }
        }
        else if (reId == (int)PageValidatorReCodeOfDefineUI.正确)
        {
            // This is the only reply with OK set to true.
            Response.Write("{\"OK\":true,\"reId\":" + reId + ",\"err\":\"正确\"}");
            Response.End();
        }
        else if (reId > 0)
        {
            // Codes above zero that are not the 正确 code are reported as a value that already
            // exists.
            Response.Write("{\"OK\":false,\"reId\":" + reId + ",\"err\":\"已存在.\"}");
            Response.End();
        }

    }
}
