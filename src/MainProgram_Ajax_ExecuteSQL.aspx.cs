/*
 * Answers an AJAX request by splitting getdatastr on "*vla*", DES-decrypting each piece into a
 * query, and substituting values with SQLReplaceAll using EntId and KeyField. Each query is run
 * with ExecuteScalar1. The scalar results are joined back with "*vla*" in input order, so the
 * caller can match each answer to its request by position.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Ixmefen.Common;
using Ixmefen.Cache;
using System.Web.SessionState;
using Ixmefen.BLL;
using Ixmefen.DBUtility;
using System.Data;
using Ixmefen.Model;
using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;

/// <summary>
/// AJAX:执行SQL语句返回
/// </summary>
public partial class MainProgram_Ajax_ExecuteSQL : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Filled from the session when a user name is stored there; otherwise it stays empty.
    /// </summary>
    private string CurUserName = "";   

    #region
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {      
        //------获取登录用户名-------------------------------
        if (Session["CurUserName"] != null)
            CurUserName = Session["CurUserName"].ToString().Trim();

        //-------取出KeyField值并查询,返回名称串-------------  
        string keyfield = Request.QueryString["KeyField"];
        // A missing EntId becomes an empty string, which then goes through TypeConverter.StrToInt.
        string EntId = Request.QueryString["EntId"];
        string getdatastr = Request.QueryString["getdatastr"];
        string ResultStr = "";
        string fieldvalue = "";
        string item = "";

        if (keyfield == null) keyfield = "";
        if (EntId == null) EntId = "";
        // Without getdatastr there is nothing to run, so the response ends here with an empty
        // body.
        if (getdatastr == null) Response.End();

        if (getdatastr != null)
        {
            // Every piece yields exactly one "*vla*" in the reply, including empty pieces and
            // failed ones, so positions stay aligned.
            string[] arr = GalroliaHelper.SplitString(getdatastr, "*vla*");
            for (int i = 0; i < arr.Length; i++)
            {
                fieldvalue = "";
                item = arr.GetValue(i).ToString().Trim();
                if (item != "")
                {
                    try
                    {
                        // A piece that fails to decrypt or run is caught below and contributes an
                        // empty value.
                        item = Ixmefen.Common.DESEncrypt.Decrypt(item);
                        item = GalroliaHelper.SQLReplaceAll(item, TypeConverter.StrToInt(EntId), keyfield, "");
                        fieldvalue = DbHelperSQL.ExecuteScalar1(item);

                    }
                    catch (Exception)
                    {
                        fieldvalue = "";
                    }

                    // For example, if the pieces are [A, empty, B] and A and B return "x" and "y",
                    // the reply is "x*vla**vla*y*vla*", always with a trailing separator.
                    ResultStr = ResultStr + fieldvalue + "*vla*";
                }
                else
                    ResultStr += "*vla*";
            }
        }

        // Exceptions from writing or completing the request are ignored, and Response.End then
        // stops any further output.
        try { Response.Write(ResultStr); 

            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }
        catch (Exception) { }
        Response.End();     
    }
}
