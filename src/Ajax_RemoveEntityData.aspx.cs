/*
 * Deletes one or more records of an entity's table by key in answer to an AJAX request, and
 * replies with "1" on success or a short error text otherwise. Page_Load checks the session login,
 * then reads the key list, the key field name and the entity id from the query string. It looks up
 * the entity through the cache and asks CheckOperatePower for the delete right. It then opens a
 * connection and transaction for that entity and builds one parameterized DELETE.
 * AddParam_SqlCommandParameters adds its parameter once, SetValue_SqlCommandParameters rebinds it
 * for each comma-separated key, and a single commit follows the loop.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Ajax_RemoveEntityData : System.Web.UI.Page
{
    /// <summary>
    /// Every path that is not stopped earlier ends at the final Response.End. A request that
    /// carries KeyFieldValueS but has no ajax=1 therefore gets an empty reply.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        //检测用户是否已经登陆
        string UserName = "";
        if (Session["CurUserName"] != null)
            UserName = Session["CurUserName"].ToString().Trim();

        // A missing session entry and a blank user name both stop the request with "no login".
        // Response.End ends the response here, so none of the query handling below runs for an
        // anonymous caller.
        if (Session["CurUserName"] == null || UserName == "")
        {
            Response.Write("no login");
            Response.End();
        }

        // KeyFieldValueS is the only parameter that is checked for presence here. KeyFieldName,
        // MKeyFieldName, MKeyFieldValue and EntId are all optional at this point.
        if (Request.QueryString["KeyFieldValueS"] == null)
        {
            Response.Write("pama error");
            Response.End();
        }
        else
            if (Request.QueryString["ajax"] == "1")
            {
                string Str_Error = "";
                bool IsOK = true;
                // The permission flags below start out false and are filled in by reference by
                // CheckOperatePower; of them, only IsDelete decides whether the delete goes ahead.
                Ixmefen.Model.Ixmefen_Entity_Run MEnt = null;
                bool IsAdmin = false;
                bool IsBoss = false;
                bool IsDelete = false,
                    IsUpdate = false,
                    IsInsert = false,
                    IsChkMan = false,
                    IsOutputExcel = false,
                    IsSetPower = false,
                    IsOtherWork = false,
                    IsOfSelf = false,
                    IsLeadSelect = false;
                // EntId stays -1 when the query string has no EntId or only a blank one, and that
                // value is what gets passed to the entity cache lookup.
                int EntId = -1;
                int EPUserId = -1;
                string KeyFieldName = "";
                string MKeyFieldName = "";
                string KeyFieldValueS = "";
                string MKeyFieldValue = "";

                string Str_SplitFlag = "^$@v";

                Response.ContentType = "text/html";

                try
                {
                    EPUserId = Ixmefen.Common.Request.GetDbConnectId();
                    // Every query value is URL-decoded before use. The MKey values may still be
                    // null after this block; they are turned into empty strings once parsing has
                    // succeeded.
                    KeyFieldValueS = Server.UrlDecode(Request.QueryString["KeyFieldValueS"]);

                    KeyFieldName = Server.UrlDecode(Request.QueryString["KeyFieldName"]);

                    MKeyFieldName = Server.UrlDecode(Request.QueryString["MKeyFieldName"]);

                    MKeyFieldValue = Server.UrlDecode(Request.QueryString["MKeyFieldValue"]);
                    // A MKeyFieldValue made only of blanks is treated the same as a missing one.
                    if (MKeyFieldValue != null && MKeyFieldValue.Trim() == "")
                        MKeyFieldValue = null;

                    if (Request.QueryString["IsEPlat"] != null && Request.QueryString["IsEPlat"].Trim() != "" && Request.QueryString["IsEPlat"].Trim() == "1")
                        IsAdmin = true;
                    // int.Parse throws for text such as "12a" or for a number beyond the int
                    // range. The catch below turns that into the "提交失败。原因：" reply instead of an
                    // unhandled error.
                    if (Request.QueryString["EntId"] != null && Request.QueryString["EntId"].Trim() != "")
                        EntId = int.Parse(Request.QueryString["EntId"].Trim());
                }
                catch (Exception er)
                {
                    IsOK = false;
                    // Double quotes are stripped from the exception message before it is echoed to
                    // the caller.
                    Str_Error = er.Message.Replace("\"", "");
                }

                if (!IsOK)
                {
                    Response.Write("提交失败。原因：" + Str_Error);
                    Response.End();
                    // The return is kept after Response.End so that, when reading this method,
                    // nothing below is reached on a parse failure.
                    return;
                }

                if (MKeyFieldValue == null)
                    MKeyFieldValue = "";
                if (MKeyFieldName == null)
                    MKeyFieldName = "";


                // Only the EntId from the query string selects the entity. A null result stops the
                // request before any permission check or database work.
                MEnt = Ixmefen.BLL.Cache.GetEntity(EntId);
                if (MEnt == null)
                {
                    Response.Write("删除错误，应用不存在。");
                    Response.End();
                    return;
                }

                // MEnt is passed by reference and may come back as a different object, so the
                // entity id and table name used from here on are read from MEnt after this call.
                // The remaining flags are filled in as well, but only the delete right is checked.
                Ixmefen.BLL.GalroliaHelper.CheckOperatePower(ref MEnt, UserName.Trim(), ref IsSetPower, ref IsBoss, ref IsDelete, ref IsUpdate, ref IsInsert, ref IsChkMan, ref IsOutputExcel);

                // Only the delete right matters for this page. A caller without it gets a refusal
                // text, and no connection is opened.
                if (!IsDelete)
                {
                    Response.Write("您没有删除的权限");
                    Response.End();
                    return;
                }
				
                // The connection string is resolved from the entity's own EntId, so each entity
                // can live in its own database.
                string ConnectString = Ixmefen.BLL.GalroliaHelper.GetDbConnectionString(MEnt.EntId);
                // The connection is opened and the transaction begun before the try block.
                // Exceptions thrown by Open or BeginTransaction therefore leave Page_Load directly
                // instead of becoming the text reply written by the catch.
                System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection(ConnectString);
                sqlCon.Open();

                System.Data.SqlClient.SqlTransaction sqlTrans = sqlCon.BeginTransaction();

                try
                {
                    // The key field name goes through RemoveUnSafeOfSqlName here and goes through
                    // it again when the DELETE text is built below.
                    KeyFieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(KeyFieldName);
                    MKeyFieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(MKeyFieldValue);

                    #region 级联维护

                    string SQLString = "";

                    if (SQLString == null)
                        SQLString = "";

                    SQLString = SQLString.Trim();

                    if (SQLString != "")
                    {
                        Ixmefen.BLL.GalroliaHelper.SQLReplaceAll(SQLString, EntId, KeyFieldName, null, MKeyFieldValue);
                    }
                    #endregion


                    #region 主体记录删除

                    // Only the key value is sent as a parameter; the table and column names are
                    // written into the text. For a table Orders with key Id, provided the name
                    // filter leaves both names unchanged, the result is "Delete From Orders Where
                    // [Id]=@OldKeyValue".
                    string DeleteSQLString = "Delete From "
                        + Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(MEnt.DBTableName)
                        + " Where "
                        + QuoteSqlName(Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(KeyFieldName))
                        + "=@OldKeyValue";

                    System.Data.SqlClient.SqlCommand sqlComd = new System.Data.SqlClient.SqlCommand();
                    System.Data.SqlClient.SqlCommand sqlComd_c1 = new System.Data.SqlClient.SqlCommand();

                    // When the key list is only blanks, no statement runs and Commit is never
                    // called. The transaction is then disposed unused, and the caller still gets
                    // "1".
                    if (KeyFieldValueS.Trim() != "")
                    {

                        // The key is always bound as varchar, so the same string parameter is used
                        // whatever the real type of the key column is.
                        string KeyFieldDataType = "varchar";
                        sqlComd.Connection = sqlCon;
                        sqlComd.Transaction = sqlTrans;
                        sqlComd.CommandType = CommandType.Text;
                        sqlComd.CommandText = DeleteSQLString;
                        // The parameter is added once, before the loop, and each pass only
                        // replaces its value. Adding it again for each key would give the command
                        // two parameters named @OldKeyValue.
                        AddParam_SqlCommandParameters(ref sqlComd, "OldKeyValue", KeyFieldDataType);
                        // For "3, 7,,12" the split gives "3", " 7", "" and "12". Trimming and
                        // skipping blank entries leaves three deletes, for keys 3, 7 and 12. A
                        // single key cannot itself contain a comma.
                        string[] KeyIds_Ary = KeyFieldValueS.Split(',');
                        string Str_Temp = "";
                        for (int i = 0; i < KeyIds_Ary.Length; i++)
                        {
                            string KeyFieldValue = KeyIds_Ary[i].Trim();
                            if (KeyFieldValue != "")
                            {

                                // Each key value passes through RemoveUnSafeOfSqlValue before it
                                // is bound, so the value sent to the database is the filtered one.
                                KeyFieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(KeyFieldValue);


                                SetValue_SqlCommandParameters(ref sqlComd, "OldKeyValue", ref KeyFieldValue, KeyFieldValue, KeyFieldDataType, "");
                                // Every delete runs inside the same transaction. If any key fails,
                                // the catch rolls back the deletes already done for earlier keys,
                                // so the whole list succeeds or fails together.
                                sqlComd.ExecuteNonQuery();
                                Str_Temp = SQLString;

                                if (Str_Temp.Trim() != "")
                                {
                                    Str_Temp = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(Str_Temp);
                                    if (MEnt.MEnt)
                                        Str_Temp = Ixmefen.BLL.GalroliaHelper.SQLReplace_KeyMsg(Str_Temp, null, KeyFieldValue, KeyFieldValue);
                                    else
                                        Str_Temp = Ixmefen.BLL.GalroliaHelper.SQLReplace_KeyMsg(Str_Temp, null, KeyFieldValue, MKeyFieldValue);


                                    sqlComd_c1.CommandText = Str_Temp;
                                    sqlComd_c1.Connection = sqlCon;
                                    sqlComd_c1.Transaction = sqlTrans;
                                    sqlComd_c1.CommandType = CommandType.Text;


                                    sqlComd_c1.ExecuteNonQuery();
                                }
                            }
                        }
                        // There is a single commit, after all keys have been deleted.
                        sqlTrans.Commit();
                    }
                    // On success the connection is closed first and the committed transaction is
                    // disposed afterwards.
                    sqlCon.Close();
                    sqlTrans.Dispose();
                    #endregion


                }

                catch (Exception er)
                {
                    // Rollback comes first here, before Close, because closing the connection
                    // first would leave nothing to roll back against. Every delete made so far in
                    // this request is undone.
                    sqlTrans.Rollback();
                    sqlCon.Close();
                    sqlTrans.Dispose();

                    IsOK = false;
                    Str_Error = er.Message.Replace("\"", "");
                }
                if (!IsOK)
                {
                    // The error text is HTML-encoded because the response was declared text/html
                    // above.
                    Response.Write(HttpUtility.HtmlEncode(Str_Error));
                    Response.End();
                    return;
                }
                else
                {
                    // "1" is the success marker the caller receives. CompleteRequest skips the
                    // rest of the ASP.NET pipeline, but execution still continues to the
                    // Response.End at the end of Page_Load.
                    Response.Write("1");
                    HttpContext.Current.ApplicationInstance.CompleteRequest();
                }



            }

        Response.End();
    }

    /// <summary>
    /// Wraps a name in square brackets and doubles any closing bracket inside it. For example, a]b
    /// becomes [a]]b], and null becomes [].
    /// </summary>
    private static string QuoteSqlName(string name)
    {
        return "[" + (name ?? "").Replace("]", "]]") + "]";
    }

    /// <summary>
    /// 为sqlcommand 的参数赋值
    /// </summary>
    private static void SetValue_SqlCommandParameters(ref System.Data.SqlClient.SqlCommand sqlComd, string FieldName, ref string KeyFieldValue, string CtrlValue, string FieldDataType, string CtrlName)
    {

        // The type name is trimmed and lower-cased, so "VarChar " selects the varchar branch. The
        // parameter "@" + FieldName must already exist on the command, added by
        // AddParam_SqlCommandParameters with the same name and type. String-like types get the
        // trimmed text, and most numeric and date types get the trimmed text or DBNull when it is
        // blank. bit gets 1 or 0, and the binary types get ASCII bytes.
        switch (FieldDataType.Trim().ToLower())
        {

            case "varchar":
                {
                    // A blank varchar value stays an empty string and is never turned into DBNull,
                    // unlike the numeric branches.
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                }

            case "int":
                {
                    // A blank value becomes DBNull. Otherwise the trimmed string is stored as it
                    // is and converted to the parameter's Int type only when the command runs, so
                    // text such as "abc" fails at execution rather than here.
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "bit":
                {

                    // The comparison ignores case and surrounding blanks, so "TRUE" and " 1 " both
                    // give 1. Every other value, blank included, gives 0, so this branch never
                    // yields DBNull.
                    if (CtrlValue.ToLower().Trim() == "true" || CtrlValue.Trim() == "1")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = 1;
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = 0;
                    }

                    break;
                }
            case "datetime":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "decimal":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "text":
                {
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                }
            case "money":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "bigint":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "binary":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        // Each character becomes one ASCII byte, so "AB" gives the bytes 0x41 and
                        // 0x42. Characters outside ASCII are replaced by the encoder's fallback
                        // byte and are not kept as they were.
                        byte[] byteArray = new byte[CtrlValue.Trim().Length];
                        int charCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(),
                            0, CtrlValue.Trim().Length, byteArray, 0);
                        sqlComd.Parameters["@" + FieldName].Value = byteArray;

                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "char":
                {
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                }
            case "float":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "image":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        // The same ASCII conversion as in the binary branch: one byte per
                        // character of the trimmed text.
                        byte[] byteArray = new byte[CtrlValue.Trim().Length];
                        int charCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(),
                            0, CtrlValue.Trim().Length, byteArray, 0);
                        sqlComd.Parameters["@" + FieldName].Value = byteArray;

                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "nchar":
                {
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                }

            case "ntext":
                {
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                }
            case "nvarchar":
                {
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                }
            case "real":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "smalldatetime":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "smallint":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }

                    break;
                }
            case "numeric":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }

            case "smallmoney":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "sql_variant":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "timestamp":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "tinyint":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "uniqueidentifier":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            case "varbinary":
                {
                    if (CtrlValue.Trim() != "")
                    {
                        // The same ASCII conversion as in the binary branch: one byte per
                        // character of the trimmed text.
                        byte[] byteArray = new byte[CtrlValue.Trim().Length];
                        int charCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(),
                            0, CtrlValue.Trim().Length, byteArray, 0);
                        sqlComd.Parameters["@" + FieldName].Value = byteArray;

                    }
                    else
                    {
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    }
                    break;
                }
            default:
                {
                    // An unknown type name binds the value exactly as given, without trimming.
                    // This is the only branch that keeps surrounding blanks.
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue;
                    break;
                }
        }
    }

    private static void AddParam_SqlCommandParameters(ref System.Data.SqlClient.SqlCommand sqlComd, string FieldName, string FieldDataType)
    {


        // The case labels mirror those in SetValue_SqlCommandParameters, so a type name added
        // there needs a case here too. Two names map to a different SqlDbType: numeric becomes
        // Decimal and varbinary becomes Binary. Unknown names fall back to Text. No size,
        // precision or scale is set on any parameter.
        switch (FieldDataType.Trim().ToLower())
        {

            case "varchar":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.VarChar));
                    break;
                }

            case "int":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Int));
                    break;
                }
            case "bit":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Bit));
                    break;
                }
            case "datetime":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.DateTime));
                    break;
                }
            case "decimal":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Decimal));
                    break;
                }
            case "text":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Text));
                    break;
                }
            case "money":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Money));
                    break;
                }
            case "bigint":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.BigInt));
                    break;
                }
            case "binary":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Binary));
                    break;
                }
            case "char":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Char));
                    break;
                }
            case "float":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Float));
                    break;
                }
            case "image":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Image));
                    break;
                }
            case "nchar":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.NChar));
                    break;
                }

            case "ntext":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.NText));
                    break;
                }
            case "nvarchar":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.NVarChar));
                    break;
                }
            case "real":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Real));
                    break;
                }
            case "smalldatetime":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.SmallDateTime));
                    break;
                }
            case "smallint":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.SmallInt));
                    break;
                }
            case "numeric":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Decimal));
                    break;
                }

            case "smallmoney":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.SmallMoney));
                    break;
                }
            case "sql_variant":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Variant));
                    break;
                }
            case "timestamp":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Timestamp));
                    break;
                }
            case "tinyint":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.TinyInt));
                    break;
                }
            case "uniqueidentifier":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.UniqueIdentifier));
                    break;
                }
            case "varbinary":
                {
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Binary));
                    break;
                }
            default:
                {
                    // Any type name not listed becomes a Text parameter, which matches the default
                    // branch in SetValue_SqlCommandParameters that binds the raw string.
                    sqlComd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + FieldName, System.Data.SqlDbType.Text));
                    break;
                }
        }
    }
}
