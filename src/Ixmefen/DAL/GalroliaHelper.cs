/*
 * Converts string values into typed SqlParameter objects, choosing the SQL Server type from an
 * integer data-type code (1 Int, 2 VarChar, 3 DateTime and so on up to 25). The parameters can be
 * built loose, added and filled on a SqlCommand in one call, or declared first and filled in a
 * second call. It also runs duplicate-value checks and ad hoc queries through DbHelperSQL, expands
 * {{@name@}} placeholders in SQL text with session, user, entity, calendar and query-string
 * values, writes site-visit rows, and joins a column of rows into a comma list. The class keeps no
 * state of its own; the placeholder code reads the session through the base class and the request
 * through HttpContext.Current. For a given field, AddParam_SqlCommandParameters must run before
 * SetValue_SqlCommandParameters, because the second only looks the parameter up by "@" plus the
 * field name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    /// <summary>
    /// Every member is static. The base class with the same simple name supplies the session
    /// getters used by the placeholder code, which this class calls through the fully qualified
    /// name.
    /// </summary>
    public class GalroliaHelper : Ixmefen.Common.GalroliaHelper
    {

        public static SqlParameter[] GetSqlParameterList(List<SqlParam> SqlParamList)
        {
            if (SqlParamList == null)
                return null;
            if (SqlParamList.Count > 0)
            {
                List<SqlParameter> SqlParameterList = new List<SqlParameter>();
                foreach (SqlParam param in SqlParamList)
                {
                    // Items with a blank name or a blank value are skipped rather than turned into
                    // DBNull, so this path never sends a NULL, and a statement that names a
                    // skipped parameter gets no value for it from here.
                    if (param.FieldName == null || param.FieldName.Trim() == "" || param.Value == null || param.Value.Trim() == "")
                        continue;

                    // Defaults are written back into the caller's SqlParam objects, so the list is
                    // changed after the call. An unset type becomes 2 (VarChar) and an unset
                    // length becomes 30, which GetSqlParameter then keeps because it is already at
                    // least 1.
                    if (param.DataTypeId < 1)
                        param.DataTypeId = 2;
                    if (param.Length < 1)
                        param.Length = 30;

                    SqlParameterList.Add(GetSqlParameter(param.FieldName, param.Value, param.DataTypeId, param.Length));

                }
                // Copies the collected parameters into an array in the same order as the input
                // list; reaching the else branch means every item was skipped.
                if (SqlParameterList.Count > 0)
                {
                    SqlParameter[] pList = new SqlParameter[SqlParameterList.Count];
                    int i = 0;
                    foreach (SqlParameter item in SqlParameterList)
                    {
                        pList[i] = item;
                        i++;
                    }
                    return pList;
                }
                else
                    return null;

            }
            else
                return null;
        }


        public static SqlParameter GetSqlParameter(string FieldName, string FieldValue, int FieldDataType, int FieldMaxLength)
        {
            SqlParameter SqlPara = null;
            switch (FieldDataType)
            {
                // VarChar: a length below 1 becomes 100, and there is no upper cap here, unlike
                // the Char, NChar and NVarChar branches. An empty value is sent as an empty
                // string, not as NULL.
                case 2://字符型
                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;

                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.VarChar, FieldMaxLength);
                    SqlPara.Value = FieldValue.Trim();
                    break;
                // Int: a blank value becomes DBNull.Value; anything else is passed as trimmed text
                // for ADO.NET to convert, e.g. " 42 " is sent as "42".
                case 1://记录标识为数字（整型）
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Int);
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Bit never yields NULL: " TRUE " lower-cased and trimmed is "true" and gives 1,
                // "1" gives 1, while "", "yes" or "0" all give 0.
                case 4:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Bit);//{bit}

                    if (FieldValue.ToLower().Trim() == "true" || FieldValue.Trim() == "1")
                        SqlPara.Value = 1;
                    else
                        SqlPara.Value = 0;
                    break;
                // DateTime: blank gives NULL; otherwise the trimmed text must convert to a date
                // when the command runs, such as the yyyy-MM-dd strings the placeholder code below
                // produces.
                case 3://记录标识为日期型
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.DateTime);//{datetime}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Codes 7 and 9 both map to SqlDbType.Decimal, and neither sets a precision or
                // scale on the parameter.
                case 7:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Decimal);//{decimal}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Text, like VarChar, keeps an empty value as an empty string instead of NULL, and
                // takes no length.
                case 6:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Text);//{text}
                    SqlPara.Value = FieldValue.Trim();
                    break;
                // Money, like the other numeric codes, turns blank text into NULL and otherwise
                // passes the trimmed text.
                case 5:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Money);//{money}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                case 9:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Decimal);//{numeric}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Uniqueidentifier: the trimmed text must be in a GUID string form when ADO.NET
                // converts it; blank becomes NULL.
                case 24:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.UniqueIdentifier);//{uniqueidentifier}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // BigInt follows the Int pattern, with blank text sent as NULL.
                case 13:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.BigInt);//{BigInt}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Binary: each character of the trimmed text becomes one byte through ASCII
                // encoding, so a buffer sized to the character count is filled exactly, and
                // characters outside ASCII are stored as '?' by that encoding. Example: "AB"
                // becomes the two bytes 0x41 and 0x42. Blank gives NULL.
                case 12:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Binary);//{binary}
                    if (FieldValue.Trim() != "")
                    {
                        byte[] buff = new byte[FieldValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(FieldValue.Trim(), 0, FieldValue.Trim().Length, buff, 0);
                        SqlPara.Value = buff;
                    }
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Char: a length below 1 becomes 100 and a length above 8000 is cut to 7999, while
                // exactly 8000 is kept because the test is strictly greater. Example: 9000 becomes
                // 7999, 0 becomes 100.
                case 8:
                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;
                    else
                        if (FieldMaxLength > 8000)
                            FieldMaxLength = 7999;

                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Char, FieldMaxLength);//{char}
                    SqlPara.Value = FieldValue.Trim();
                    break;
                // Float, and Real further down, follow the Int pattern: blank text gives NULL,
                // anything else is trimmed text for ADO.NET to convert.
                case 10:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Float);//{float}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Image uses the same ASCII byte conversion as Binary, so it carries the character
                // codes of the text, not decoded data.
                case 11:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Image);//{image}
                    if (FieldValue.Trim() != "")
                    {
                        byte[] buff = new byte[FieldValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(FieldValue.Trim(), 0, FieldValue.Trim().Length, buff, 0);
                        SqlPara.Value = buff;
                    }
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // NChar: below 1 becomes 100, above 4000 becomes 3999, and exactly 4000 is kept;
                // 5000 becomes 3999.
                case 14:
                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;
                    else
                        if (FieldMaxLength > 4000)
                            FieldMaxLength = 3999;



                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.NChar, FieldMaxLength);//{nchar}
                    SqlPara.Value = FieldValue.Trim();
                    break;
                // NText takes no length and, like Text, keeps an empty value as "".
                case 15:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.NText);//{ntext}
                    SqlPara.Value = FieldValue.Trim();
                    break;
                // NVarChar uses the same 100 default and 3999 cap as NChar, e.g. a length of 4001
                // becomes 3999.
                case 16:
                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;
                    else
                        if (FieldMaxLength > 4000)
                            FieldMaxLength = 3999;

                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.NVarChar, FieldMaxLength);//{nvarchar}
                    SqlPara.Value = FieldValue.Trim();
                    break;
                case 17:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Real);//{real}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                case 18:
                    // SmallDateTime and SmallMoney below follow the same blank-to-NULL rule as
                    // DateTime and Money.
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.SmallDateTime);//{smalldatetime}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // SmallInt: the value sent is the trimmed text, or NULL when blank.
                case 19:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.SmallInt);//{smallint}
                    int test = FieldValue.Trim() != "" ? Int32.Parse(FieldValue.Trim()) : 0;
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                case 20:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.SmallMoney);//{smallmonery}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                case 21:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Variant);//{sql_variant}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                case 22://Timestamp数据类型的列不能为null {timestamp}
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Timestamp);
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                case 23:
                    // TinyInt: blank gives NULL; other text must convert to a value in the TinyInt
                    // range of 0 to 255 when the command runs.
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.TinyInt);//{TinyInt}
                    if (FieldValue.Trim() != "")
                        SqlPara.Value = FieldValue.Trim();
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Code 25 is declared as SqlDbType.Binary, the same type as code 12, and is filled
                // by the same ASCII conversion.
                case 25:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Binary);//{varbinary}
                    if (FieldValue.Trim() != "")
                    {
                        byte[] buff = new byte[FieldValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(FieldValue.Trim(), 0, FieldValue.Trim().Length, buff, 0);
                        SqlPara.Value = buff;
                    }
                    else
                        SqlPara.Value = DBNull.Value;
                    break;
                // Any code not listed, including 0 or negative values, falls back to Text with the
                // trimmed value. GetSqlParameterList never reaches this with codes below 1,
                // because it defaults them to 2 first.
                default:
                    SqlPara = new SqlParameter("@" + FieldName, SqlDbType.Text);
                    SqlPara.Value = FieldValue.Trim();
                    break;
            }

            // Every branch assigns SqlPara, so the result is never null.
            return SqlPara;
        }


        /// <summary>
        /// Adds one typed parameter to sqlComd and sets its value in the same call, using the same
        /// code-to-type mapping and the same blank-to-NULL, bit and ASCII-byte rules as
        /// GetSqlParameter. For the text-like codes 2, 6, 8, 14, 15, 16 and the fallback, a
        /// CtrlTypeId of 29 replaces the value with DESEncrypt.Encrypt(CtrlValue, Passwordkey)
        /// before it is trimmed and stored. Numeric, date and binary codes ignore CtrlTypeId. The
        /// parameter name is "@" plus FieldName, and adding the same name twice on one command is
        /// not checked here.
        /// </summary>
        public static void AddSqlCommandParameters(ref SqlCommand sqlComd, string FieldName, ref string KeyFieldValue,
                                        string CtrlValue, int FieldDataType, int CtrlTypeId, int FieldMaxLength, string Passwordkey)
        {
            switch (FieldDataType)
            {
                case 2://字符型
                    // Encryption runs before the length default, so the parameter size applies to
                    // the encrypted text, whose length differs from the input's.
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.VarChar, FieldMaxLength));
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                // Int: blank becomes NULL; CtrlTypeId plays no part here or in the other numeric
                // and date codes.
                case 1://记录标识为数字（整型）
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int));
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Bit: "true" in any case or "1" sets 1, and everything else, including blank,
                // sets 0, so NULL is never stored.
                case 4:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Bit));//{bit}
                    if (CtrlValue.ToLower().Trim() == "true" || CtrlValue.Trim() == "1")
                        sqlComd.Parameters["@" + FieldName].Value = 1;
                    else
                        sqlComd.Parameters["@" + FieldName].Value = 0;
                    break;
                // DateTime: blank becomes NULL, otherwise the trimmed text is converted when the
                // command runs.
                case 3://记录标识为日期型
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.DateTime));//{datetime}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 7:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Decimal));//{decimal}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Text (code 6): encrypted when CtrlTypeId is 29, has no length, and a blank value
                // stays an empty string.
                case 6:
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Text));//{text}
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 5:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Money));//{money}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Codes 7 and 9 again both become Decimal.
                case 9:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Decimal));//{numeric}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 24:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.UniqueIdentifier));//{uniqueidentifier}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 13:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.BigInt));//{BigInt}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Binary stores the ASCII bytes of the trimmed text, so "AB" gives two bytes and
                // blank gives NULL; encryption is never applied to binary codes.
                case 12:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Binary));//{binary}
                    if (CtrlValue.Trim() != "")
                    {
                        byte[] buff = new byte[CtrlValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(), 0, CtrlValue.Trim().Length, buff, 0);
                        sqlComd.Parameters["@" + FieldName].Value = buff;
                    }
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Char: encrypts first, then applies the 100 default and cuts lengths above 8000
                // to 7999.
                case 8:
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;
                    else
                        if (FieldMaxLength > 8000)
                            FieldMaxLength = 7999;

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Char, FieldMaxLength));//{char}
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 10:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Float));//{float}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Image uses the same one-byte-per-character ASCII conversion as Binary.
                case 11:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Image));//{image}
                    if (CtrlValue.Trim() != "")
                    {
                        byte[] buff = new byte[CtrlValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(), 0, CtrlValue.Trim().Length, buff, 0);
                        sqlComd.Parameters["@" + FieldName].Value = buff;

                    }
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // NChar: encrypt, then apply the 100 default and the 3999 cap above 4000, e.g.
                // 4500 becomes 3999.
                case 14:
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;
                    else
                        if (FieldMaxLength > 4000)
                            FieldMaxLength = 3999;

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NChar, FieldMaxLength));//{nchar}
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                // NText: encrypted when CtrlTypeId is 29, and takes no length.
                case 15:
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NText));//{ntext}
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                // NVarChar: same encryption, default and cap as NChar.
                case 16:
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    if (FieldMaxLength < 1)
                        FieldMaxLength = 100;
                    else
                        if (FieldMaxLength > 4000)
                            FieldMaxLength = 3999;

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar, FieldMaxLength));//{nvarchar}
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 17:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Real));//{real}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 18:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.SmallDateTime));//{smalldatetime}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 19:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.SmallInt));//{smallint}
                    int test = CtrlValue.Trim() != "" ? Int32.Parse(CtrlValue.Trim()) : 0;
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 20:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.SmallMoney));//{smallmonery}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 21:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Variant));//{sql_variant}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 22://Timestamp数据类型的列不能为null {timestamp}
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Timestamp));
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 23:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.TinyInt));//{TinyInt}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Code 25 is added as SqlDbType.Binary with the same ASCII byte conversion as code
                // 12.
                case 25:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Binary));//{varbinary}
                    if (CtrlValue.Trim() != "")
                    {
                        byte[] buff = new byte[CtrlValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(), 0, CtrlValue.Trim().Length, buff, 0);
                        sqlComd.Parameters["@" + FieldName].Value = buff;
                    }
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Unknown codes are encrypted when CtrlTypeId is 29 and stored as trimmed Text.
                default:
                    if (CtrlTypeId == 29)
                        CtrlValue = DESEncrypt.Encrypt(CtrlValue, Passwordkey);

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Text));
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
            }

        }

        /// <summary>
        /// Declares a typed parameter with no value and no explicit size;
        /// SetValue_SqlCommandParameters fills it later by the same name. The mapping matches
        /// GetSqlParameter, including codes 7 and 9 both as Decimal, 12 and 25 both as Binary, and
        /// unknown codes as Text. Because no size is given, VarChar, Char, NChar and NVarChar
        /// parameters take their length from each value assigned.
        /// </summary>
        public static void AddParam_SqlCommandParameters(ref SqlCommand sqlComd, string FieldName, int FieldDataType)
        {
            switch (FieldDataType)
            {
                case 2://字符型
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.VarChar));
                    break;
                case 1://记录标识为数字（整型）
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Int));
                    break;

                case 4:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Bit));//{bit}
                    break;
                case 3://记录标识为日期型
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.DateTime));//{datetime}
                    break;
                case 7:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Decimal));//{decimal}
                    break;
                case 6:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Text));//{text}
                    break;
                case 5:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Money));//{money}
                    break;
                case 9:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Decimal));//{numeric}
                    break;
                case 24:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.UniqueIdentifier));//{uniqueidentifier}
                    break;
                case 13:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.BigInt));//{BigInt}
                    break;
                case 12:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Binary));//{binary}
                    break;
                case 8:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Char));//{char}
                    break;
                case 10:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Float));//{float}
                    break;
                case 11:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Image));//{image}
                    break;

                case 14:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NChar));//{nchar}
                    break;
                case 15:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NText));//{ntext}
                    break;
                case 16:

                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.NVarChar));//{nvarchar}
                    break;
                case 17:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Real));//{real}
                    break;
                case 18:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.SmallDateTime));//{smalldatetime}
                    break;
                case 19:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.SmallInt));//{smallint}
                    break;
                case 20:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.SmallMoney));//{smallmonery}
                    break;
                case 21:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Variant));//{sql_variant}
                    break;
                case 22://Timestamp数据类型的列不能为null {timestamp}
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Timestamp));
                    break;
                case 23:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.TinyInt));//{TinyInt}
                    break;
                case 25:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Binary));//{varbinary}
                    break;
                default:
                    sqlComd.Parameters.Add(new SqlParameter("@" + FieldName, SqlDbType.Text));
                    break;
            }

        }


        /// <summary>
        /// Fills a parameter that AddParam_SqlCommandParameters already declared; the "@" plus
        /// FieldName lookup throws if it was never added. FieldDataType must match the code used
        /// when declaring, since it picks the conversion: blank becomes NULL for numeric, date,
        /// money, guid and binary codes, Bit becomes 1 or 0, and text codes keep "". Unlike
        /// AddSqlCommandParameters, this path has no encryption step and no length handling.
        /// </summary>
        public static void SetValue_SqlCommandParameters(ref SqlCommand sqlComd, string FieldName, ref string KeyFieldValue, string CtrlValue, int FieldDataType, int CtrlTypeId)
        {
            switch (FieldDataType)
            {
                // VarChar, like the other text codes 6, 8, 14, 15 and 16 below, stores the trimmed
                // text, with blank kept as "".
                case 2://字符型
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 1://记录标识为数字（整型）
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Bit follows the same rule as elsewhere, so blank gives 0, not NULL.
                case 4:
                    if (CtrlValue.ToLower().Trim() == "true" || CtrlValue.Trim() == "1")
                        sqlComd.Parameters["@" + FieldName].Value = 1;
                    else
                        sqlComd.Parameters["@" + FieldName].Value = 0;
                    break;
                // DateTime and the other numeric, money, guid and float codes below set NULL for
                // blank text and otherwise the trimmed text.
                case 3://记录标识为日期型
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 7:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 6:
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 5:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 24:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 9:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 8:
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 10:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Image: the text becomes ASCII bytes, one byte per character, or NULL when blank.
                case 11:
                    if (CtrlValue.Trim() != "")
                    {
                        byte[] buff = new byte[CtrlValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(), 0, CtrlValue.Trim().Length, buff, 0);
                        sqlComd.Parameters["@" + FieldName].Value = buff;
                    }
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 14:

                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 15:

                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 13:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Binary and varbinary (code 25 below) use the ASCII byte conversion and have no
                // length check here, so the byte count follows the text's length.
                case 12:
                    if (CtrlValue.Trim() != "")
                    {
                        byte[] buff = new byte[CtrlValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(), 0, CtrlValue.Trim().Length, buff, 0);
                        sqlComd.Parameters["@" + FieldName].Value = buff;
                    }
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 16:

                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    break;
                case 17:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 18:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 19:
                    int test = CtrlValue.Trim() != "" ? Int32.Parse(CtrlValue.Trim()) : 0;
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 20:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 21:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;

                case 22://Timestamp数据类型的列不能为null {timestamp}
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 23:
                    if (CtrlValue.Trim() != "")
                        sqlComd.Parameters["@" + FieldName].Value = CtrlValue.Trim();
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                case 25:
                    if (CtrlValue.Trim() != "")
                    {
                        byte[] buff = new byte[CtrlValue.Trim().Length];
                        int byteCount = System.Text.Encoding.ASCII.GetBytes(CtrlValue.Trim(), 0, CtrlValue.Trim().Length, buff, 0);
                        sqlComd.Parameters["@" + FieldName].Value = buff;
                    }
                    else
                        sqlComd.Parameters["@" + FieldName].Value = DBNull.Value;
                    break;
                // Unknown codes get CtrlValue as passed, without the Trim that the other branches
                // and the other two methods apply, so surrounding spaces reach the database.
                default:
                    sqlComd.Parameters["@" + FieldName].Value = CtrlValue;
                    break;
            }

        }

        /// <summary>
        /// operateType_is_update=2,operateType_is_add=1       
        /// </summary>  
        public static int CheckIsExist(string TableName, string FieldName, string FieldValue, int DataTypeId, string KeyFieldName,
                                                               string KeyFieldValue, int KeyDataTypeId, int OperateType, string connStr)
        {
            // Answers whether FieldValue already appears in column FieldName of TableName,
            // returning 1 if so and 0 otherwise. With OperateType 2, the row whose KeyFieldName
            // equals KeyFieldValue is excluded, so a record being edited does not collide with
            // itself; any other OperateType checks the whole table. Table and column names go into
            // the SQL text as given, while the two values travel as @FieldName and @KeyField
            // parameters built by GetSqlParameter with lengths 50 and 30.
            SqlParameter[] MyParameters = null;
            if (OperateType == 2)
                MyParameters = new SqlParameter[2];
            else
                MyParameters = new SqlParameter[1];

            MyParameters[0] = GetSqlParameter("FieldName", FieldValue, DataTypeId, 50);

            if (OperateType == 2)
                MyParameters[1] = GetSqlParameter("KeyField", KeyFieldValue, KeyDataTypeId, 30);

            string strSql = "";
            // Example for an edit with FieldName "Code", KeyFieldName "Id" and table "T": "select
            // top 1 1 from T where Code=@FieldName and Id!=@KeyField", which returns a row only
            // when some other record already has the code.
            if (OperateType == 2)
                strSql = "select top 1 1 from " + TableName + " where " + FieldName + "=@FieldName and " + KeyFieldName + "!=@KeyField ";
            else
                strSql = "select top 1 1 from " + TableName + " where " + FieldName + "=@FieldName";

            // "top 1 1" yields the value 1 when any row matches; any result above 0 becomes 1, and
            // everything else becomes 0.
            int Scalar = DbHelperSQL.ExecuteScalar(strSql, MyParameters);
            if (Scalar > 0)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Runs a query into a DataSet whose table is named ds_TableName. It uses
        /// MyConnectionString when that is non-empty and DbHelperSQL's default connection
        /// otherwise. Returns null for blank SQL and also for any exception, so a null result does
        /// not say which of the two happened, and the error itself is discarded.
        /// </summary>
        public static DataSet GetDataSet(string ds_TableName, string strSQL, string MyConnectionString)
        {
            if (strSQL == null || strSQL.Trim() == "")
                return null;

            try
            {
                if (MyConnectionString != null && MyConnectionString != "")
                    return DbHelperSQL.Query_MyConnString(strSQL.ToString(), MyConnectionString, ds_TableName);
                else
                    return DbHelperSQL.Query(strSQL.ToString(), ds_TableName);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Same connection routing as GetDataSet, but for a single integer. Blank SQL and any
        /// exception both give 0, which cannot be told apart from a real result of 0.
        /// </summary>
        public static int ExecuteScalar(string strSQL, string MyConnectionString)
        {
            if (strSQL == null || strSQL.Trim() == "")
                return 0;

            try
            {
                if (MyConnectionString != null && MyConnectionString != "")
                    return DbHelperSQL.ExecuteScalar(strSQL.ToString(), MyConnectionString);
                else
                    return DbHelperSQL.ExecuteScalar(strSQL.ToString());
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public static string SQLReplace(string SqlStr, int EntId, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue)
        {
            if (SqlStr != "")
            {
                DateTime DOW_Now = DateTime.Now;
                // DayOfWeek formatted with "d" gives its number, 0 for Sunday to 6 for Saturday.
                // Sunday is treated as 7 so weeks run Monday to Sunday: on a Sunday, AddDays(1 -
                // 7) goes back six days, and on a Monday, AddDays(0) stays put.
                int DOW_Int = Convert.ToInt32(DOW_Now.DayOfWeek.ToString("d"));
                DateTime DOW_weekStart = DOW_Now.AddDays(1 - (DOW_Int == 0 ? 7 : DOW_Int));//本周周一
                // Moves back (Month - 1) % 3 months to the quarter's first month, then to day 1.
                // Example: on the 15th of month 8, (8 - 1) % 3 = 1, so it goes one month back to
                // the 15th of month 7, then AddDays(1 - 15) gives the 1st of month 7.
                DateTime DOW_quarterStart = DOW_Now.AddMonths(-((DOW_Now.Month - 1) % 3)).AddDays(1 - DOW_Now.Day);//本季度第一天
                // Goes to day 1 of the current month first and only then back one month, so the
                // result is the 1st of the previous month whatever today's day number; from month
                // 1 it lands on the 1st of month 12 of the previous year.
                DateTime DOW_LastMonthStart = DOW_Now.AddDays(1 - DOW_Now.Day).AddMonths(-1);//上个月第一天

                // The user record is loaded at most once per call, on the first staffno, realname,
                // dept_code or dept_name token, and then shared by the rest; those tokens rely on
                // the lookup returning a model.
                Ixmefen.Model.Ixmefen_UserView Model = null;

                int i = SqlStr.IndexOf("{{@");
                int j = -1;
                string key = "";
                string ValueStr = "";
                while (i >= 0)
                {
                    // The closing "@}}" is searched for from just after the opening marker; if
                    // there is none, the loop stops and that token and everything after it stay
                    // unexpanded.
                    j = SqlStr.IndexOf("@}}", i + 3);
                    if (j >= 0)
                    {
                        // The key is the text between the markers. For "a{{@year@}}b", i is 1 and
                        // j is 8, so Substring(4, 4) gives "year".
                        key = SqlStr.Substring(i + 3, j - i - 3).Trim().ToLower();
                        switch (key)
                        {
                            // username, userid, accountid and systemid come straight from the
                            // session through the base class, and the numeric ones are formatted
                            // with ToString.
                            case "username":
                                ValueStr = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
                                break;
                            case "userid":
                                ValueStr = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession().ToString();
                                break;
                            case "accountid":
                                ValueStr = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession().ToString();
                                break;
                            case "staffno":
                                if (Model == null)
                                    Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                                ValueStr = Model.EmployeeId.ToString();
                                break;
                            case "realname":
                                if (Model == null)
                                    Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                                ValueStr = Model.RealName;
                                break;
                            case "dept_code":
                                if (Model == null)
                                    Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                                ValueStr = Model.DeptCode;
                                break;
                            case "dept_name":
                                if (Model == null)
                                    Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                                ValueStr = Model.DeptName;
                                break;
                            // entid is the EntId argument, which also selects the stored
                            // parameters used in the query-string pass below.
                            case "entid":
                                ValueStr = EntId.ToString();
                                break;
                            case "date":
                                ValueStr = DOW_Now.ToString("yyyy-MM-dd");
                                break;
                            case "time":
                                ValueStr = DOW_Now.ToString("HH:mm:ss");
                                break;
                            case "datetime":
                                ValueStr = DOW_Now.ToString("yyyy-MM-dd HH:mm:ss");
                                break;
                            case "month":
                                int month = DOW_Now.Month;
                                ValueStr = month.ToString();
                                break;
                            case "year":
                                int year = DOW_Now.Year;
                                ValueStr = year.ToString();
                                break;
                            // keyfieldvalue, keyfieldname and mkeyvalue insert the trimmed
                            // arguments as they are, so the SQL around the token supplies any
                            // quotes.
                            case "keyfieldvalue":
                                if (KeyFieldValue != null)
                                    ValueStr = KeyFieldValue.Trim();
                                break;
                            case "keyfieldname":
                                if (KeyFieldName != null)
                                    ValueStr = KeyFieldName.Trim();
                                break;
                            case "mkeyvalue":
                                if (MKeyFieldValue != null)
                                    ValueStr = MKeyFieldValue.Trim();
                                break;
                            case "nextday":
                                DateTime DOW_nextday = DOW_Now.AddDays(1);
                                ValueStr = DOW_nextday.ToString("yyyy-MM-dd");
                                break;
                            case "weekstart":
                            case "weekend":
                                if (key == "weekstart")
                                    ValueStr = DOW_weekStart.ToString("yyyy-MM-dd");
                                else
                                {
                                    DateTime DOW_weekEnd = DOW_weekStart.AddDays(6);
                                    ValueStr = DOW_weekEnd.ToString("yyyy-MM-dd");
                                }
                                break;
                            case "monthstart":
                            case "monthend":
                                // Month start is day 1 of the current month; the end is that date
                                // plus one month minus one day, which is the month's last day
                                // whether it has 28, 29, 30 or 31 days.
                                DateTime DOW_monthStart = DOW_Now.AddDays(1 - DOW_Now.Day);
                                if (key == "monthstart")
                                    ValueStr = DOW_monthStart.ToString("yyyy-MM-dd");
                                else
                                {
                                    DateTime DOW_monthEnd = DOW_monthStart.AddMonths(1).AddDays(-1);
                                    ValueStr = DOW_monthEnd.ToString("yyyy-MM-dd");
                                }
                                break;
                            case "quarterstart":
                            case "quarterend":
                                if (key == "quarterstart")
                                    ValueStr = DOW_quarterStart.ToString("yyyy-MM-dd");
                                else
                                {
                                    // Quarter end is the quarter start plus three months minus one
                                    // day; from the 1st of month 7, that is the last day of month
                                    // 9.
                                    DateTime DOW_quarterEnd = DOW_quarterStart.AddMonths(3).AddDays(-1);
                                    ValueStr = DOW_quarterEnd.ToString("yyyy-MM-dd");
                                }
                                break;

                            case "yearstart":
                                DateTime DOW_yearStart = new DateTime(DOW_Now.Year, 1, 1);
                                ValueStr = DOW_yearStart.ToString("yyyy-MM-dd");
                                break;

                            case "yearend":
                                DateTime DOW_yearEnd = new DateTime(DOW_Now.Year, 12, 31);
                                ValueStr = DOW_yearEnd.ToString("yyyy-MM-dd");
                                break;

                            case "lastdate":
                                ValueStr = DOW_Now.AddDays(-1).ToString("yyyy-MM-dd");
                                break;

                            case "blastdate":
                                ValueStr = DOW_Now.AddDays(-2).ToString("yyyy-MM-dd");
                                break;

                            // Last week runs from seven days before this week's Monday to the
                            // Sunday just before that Monday.
                            case "lastweekstart":
                                DateTime DOW_lastweekstart = DOW_weekStart.AddDays(-7);
                                ValueStr = DOW_lastweekstart.ToString("yyyy-MM-dd");
                                break;

                            case "lastweekend":
                                DateTime DOW_lastweekend = DOW_weekStart.AddDays(-1);
                                ValueStr = DOW_lastweekend.ToString("yyyy-MM-dd");
                                break;

                            case "laststartmonth":
                                ValueStr = DOW_LastMonthStart.ToString("yyyy-MM-dd");
                                break;

                            // The end of last month is the 1st of last month plus one month minus
                            // one day, which is the day before the 1st of the current month.
                            case "lastmonthend":
                                DateTime DOW_lastmonthend = DOW_LastMonthStart.AddMonths(1).AddDays(-1);
                                ValueStr = DOW_lastmonthend.ToString("yyyy-MM-dd");
                                break;

                            case "lastquarterstart":
                            case "lastquarterend":

                                // Last quarter starts three months before the current quarter's
                                // first day; the AddDays term moves to day 1 of that month and
                                // adds nothing when the quarter start is already the 1st. From a
                                // quarter starting in month 7, this gives the 1st of month 4, and
                                // the end is the last day of month 6.
                                DateTime DOW_LastQuarterStart = DOW_quarterStart.AddMonths(-3).AddDays(1 - DOW_quarterStart.Day);
                                if (key == "lastquarterstart")
                                    ValueStr = DOW_LastQuarterStart.ToString("yyyy-MM-dd");
                                else
                                {
                                    DateTime DOW_LastQuarterEnd = DOW_LastQuarterStart.AddMonths(3).AddDays(-1);
                                    ValueStr = DOW_LastQuarterEnd.ToString("yyyy-MM-dd");
                                }
                                break;

                            case "lastyearstart":
                                DateTime DOW_LastYearStart = new DateTime(DOW_Now.Year - 1, 1, 1);
                                ValueStr = DOW_LastYearStart.ToString("yyyy-MM-dd");
                                break;

                            case "lastyearend":
                                DateTime DOW_LastYearEnd = new DateTime(DOW_Now.Year - 1, 12, 31);
                                ValueStr = DOW_LastYearEnd.ToString("yyyy-MM-dd");
                                break;
                            // The role is looked up from the session user name through
                            // Ixmefen_UserRoleView each time a role token appears.
                            case "role":
                                ValueStr = Ixmefen_UserRoleView.GetMainRoleName(Ixmefen.Common.GalroliaHelper.GetUserName_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                                break;
                            case "systemid":
                                ValueStr = Ixmefen.Common.GalroliaHelper.GetSystemId_FromSession().ToString();
                                break;
                        }

                        // Splices ValueStr over the whole token, from i through the three closing
                        // characters. Continuing the example, the length 12 exceeds j + 3 = 11, so
                        // the result is "a", then the year, then "b"; when the token ends the
                        // string, only the prefix is kept before the value.
                        if (SqlStr.Length > j + 3)
                            SqlStr = SqlStr.Substring(0, i) + ValueStr + SqlStr.Substring(j + 3, SqlStr.Length - j - 3);
                        else
                            SqlStr = SqlStr.Substring(0, i) + ValueStr;

                        // Searching again from i, the start of the inserted value, means a value
                        // that itself contains a {{@...@}} token is expanded on a later turn of
                        // the loop.
                        i = SqlStr.IndexOf("{{@", i);
                    }
                    else
                        break;
                }

                // This pass needs a live request, since HttpContext.Current is read here, and it
                // runs only when the URL carries at least one query-string value. Rows whose
                // ParamType is "1" take their value from the query-string key of the same trimmed
                // name, and only when that key is present. All other rows do a plain text replace
                // of ParameterName with the stored ParameterValue, so that too happens only when
                // some query string exists.
                if (HttpContext.Current.Request.QueryString.Count > 0)
                {
                    DataTable ParaDt = Ixmefen_SQLParameter_Run.GetDataTable_ByEntId(EntId);
                    foreach (DataRow row in ParaDt.Rows)
                    {
                        if (row["ParamType"].ToString() == "1")
                        {
                            // Query-string values are trimmed and passed through
                            // ReplaceQueryValue, which doubles single quotes and decides on
                            // quoting; the stored values in the else branch are inserted verbatim.
                            if (HttpContext.Current.Request.QueryString[row["ParameterName"].ToString().Trim()] != null)
                                SqlStr = ReplaceQueryValue(SqlStr, row["ParameterName"].ToString(), HttpContext.Current.Request.QueryString[row["ParameterName"].ToString().Trim()].Trim());
                        }
                        else
                            SqlStr = SqlStr.Replace(row["ParameterName"].ToString(), row["ParameterValue"].ToString());
                    }
                }
            }

            // The result is trimmed of outer white space, even when no token was found.
            return SqlStr.Trim();
        }

        private static string ReplaceQueryValue(string sql, string name, string value)
        {
            if (name.Length == 0)
                return sql.Replace(name, value);
            decimal num;
            bool isNumber = decimal.TryParse(value, System.Globalization.NumberStyles.AllowDecimalPoint,
                                             System.Globalization.CultureInfo.InvariantCulture, out num);
            string quoted = value.Replace("'", "''");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // quotes counts apostrophes cumulatively from the start of sql up to each occurrence,
            // scanning only the original text, so apostrophes in inserted values never shift the
            // count; a doubled '' inside a literal adds two and keeps the parity.
            int quotes = 0;
            int start = 0;
            int pos = sql.IndexOf(name, StringComparison.Ordinal);
            while (pos >= 0)
            {
                for (int k = start; k < pos; k++)
                    if (sql[k] == '\'')
                        quotes++;
                sb.Append(sql, start, pos - start);
                if (quotes % 2 == 1 || isNumber)
                    sb.Append(quoted);
                else
                    sb.Append("'").Append(quoted).Append("'");
                // Scanning continues after the matched name, so occurrences never overlap and the
                // inserted value is never searched again.
                start = pos + name.Length;
                pos = sql.IndexOf(name, start, StringComparison.Ordinal);
            }
            // Appends the remainder after the last occurrence; if name is absent, the loop never
            // runs and sql is rebuilt unchanged.
            sb.Append(sql, start, sql.Length - start);
            return sb.ToString();
        }

        /// <summary>
        /// Gives exactly the result of SQLReplace and adds nothing of its own.
        /// </summary>
        public static string SQLReplaceAll(string SqlStr, int EntId, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue)
        {
            SqlStr = SQLReplace(SqlStr, EntId, KeyFieldName, KeyFieldValue, MKeyFieldValue);
            return SqlStr;
        }

        public static string SQLReplace_KeyMsg(string SqlStr, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue)
        {
            if (KeyFieldName != null)
            {
                SqlStr = SqlStr.Replace("{{@KeyFieldName@}}", KeyFieldName);
            }
            if (MKeyFieldValue != null)
                SqlStr = SqlStr.Replace("{{@MKeyValue@}}", MKeyFieldValue);

            if (KeyFieldValue != null)
            {
                SqlStr = SqlStr.Replace("{{@KeyFieldValue@}}", KeyFieldValue);
            }


            return SqlStr;
        }

        /// <summary>
        /// Resolves a single variable name to its value instead of expanding a whole SQL string. It
        /// accepts the same names as SQLReplace, plus fzentid as a second name for the entity id,
        /// and returns "" for an unknown name. Dates are computed the same way as in SQLReplace,
        /// from one DateTime.Now per call.
        /// </summary>
        public static string ReplaceSystemVariable(string SystemVariable, int EntId, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue)
        {
            DateTime DOW_Now = DateTime.Now;
            int DOW_Int = Convert.ToInt32(DOW_Now.DayOfWeek.ToString("d"));
            DateTime DOW_weekStart = DOW_Now.AddDays(1 - (DOW_Int == 0 ? 7 : DOW_Int));//本周周一
            DateTime DOW_quarterStart = DOW_Now.AddMonths(-((DOW_Now.Month - 1) % 3)).AddDays(1 - DOW_Now.Day);//本季度第一天
            DateTime DOW_LastMonthStart = DOW_Now.AddDays(1 - DOW_Now.Day).AddMonths(-1);//上个月第一天
            Ixmefen.Model.Ixmefen_UserView Model = null;

            string ValueStr = "";
            // Every "{{@", "@}}" and "}}" anywhere in the text is removed before trimming and
            // lower-casing, so "{{@Year@}}", "{{@year}}" and plain "YEAR" all resolve to the
            // current year.
            SystemVariable = SystemVariable.Replace("{{@", "").Replace("@}}", "").Replace("}}", "").Trim().ToLower();
            switch (SystemVariable)
            {
                case "username":
                    ValueStr = Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
                    break;
                case "userid":
                    ValueStr = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession().ToString();
                    break;
                case "accountid":
                    ValueStr = Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession().ToString();
                    break;
                // The user model is loaded only for the four user-detail names, and those names
                // rely on the lookup returning a model.
                case "staffno":
                    if (Model == null)
                        Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                    ValueStr = Model.EmployeeId.ToString();
                    break;
                case "realname":
                    if (Model == null)
                        Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                    ValueStr = Model.RealName;
                    break;
                case "dept_code":
                    if (Model == null)
                        Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                    ValueStr = Model.DeptCode;
                    break;
                case "dept_name":
                    if (Model == null)
                        Model = Ixmefen_UserView.GetModel(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                    ValueStr = Model.DeptName;
                    break;
                // entid and fzentid both give the EntId argument as text.
                case "entid":
                case "fzentid":
                    ValueStr = EntId.ToString();
                    break;
                case "date":
                    ValueStr = DOW_Now.ToString("yyyy-MM-dd");
                    break;
                case "time":
                    ValueStr = DOW_Now.ToString("HH:mm:ss");
                    break;
                case "datetime":
                    ValueStr = DOW_Now.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "month":
                    int month = DOW_Now.Month;
                    ValueStr = month.ToString();
                    break;
                case "year":
                    int year = DOW_Now.Year;
                    ValueStr = year.ToString();
                    break;
                case "keyfieldvalue":
                    if (KeyFieldValue != null)
                        ValueStr = KeyFieldValue.Trim();
                    break;
                case "keyfieldname":
                    if (KeyFieldName != null)
                        ValueStr = KeyFieldName.Trim();
                    break;
                case "mkeyvalue":
                    if (MKeyFieldValue != null)
                        ValueStr = MKeyFieldValue.Trim();
                    break;
                case "nextday":
                    DateTime DOW_nextday = DOW_Now.AddDays(1);
                    ValueStr = DOW_nextday.ToString("yyyy-MM-dd");
                    break;
                case "weekstart":
                case "weekend":
                    if (SystemVariable == "weekstart")
                        ValueStr = DOW_weekStart.ToString("yyyy-MM-dd");
                    else
                    {
                        DateTime DOW_weekEnd = DOW_weekStart.AddDays(6);
                        ValueStr = DOW_weekEnd.ToString("yyyy-MM-dd");
                    }
                    break;
                case "monthstart":
                case "monthend":
                    DateTime DOW_monthStart = DOW_Now.AddDays(1 - DOW_Now.Day);
                    if (SystemVariable == "monthstart")
                        ValueStr = DOW_monthStart.ToString("yyyy-MM-dd");
                    else
                    {
                        DateTime DOW_monthEnd = DOW_monthStart.AddMonths(1).AddDays(-1);
                        ValueStr = DOW_monthEnd.ToString("yyyy-MM-dd");
                    }
                    break;
                case "quarterstart":
                case "quarterend":
                    if (SystemVariable == "quarterstart")
                        ValueStr = DOW_quarterStart.ToString("yyyy-MM-dd");
                    else
                    {
                        DateTime DOW_quarterEnd = DOW_quarterStart.AddMonths(3).AddDays(-1);
                        ValueStr = DOW_quarterEnd.ToString("yyyy-MM-dd");
                    }
                    break;

                case "yearstart":
                    DateTime DOW_yearStart = new DateTime(DOW_Now.Year, 1, 1);
                    ValueStr = DOW_yearStart.ToString("yyyy-MM-dd");
                    break;

                case "yearend":
                    DateTime DOW_yearEnd = new DateTime(DOW_Now.Year, 12, 31);
                    ValueStr = DOW_yearEnd.ToString("yyyy-MM-dd");
                    break;

                case "lastdate":
                    ValueStr = DOW_Now.AddDays(-1).ToString("yyyy-MM-dd");
                    break;

                case "blastdate":
                    ValueStr = DOW_Now.AddDays(-2).ToString("yyyy-MM-dd");
                    break;

                case "lastweekstart":
                    DateTime DOW_lastweekstart = DOW_weekStart.AddDays(-7);
                    ValueStr = DOW_lastweekstart.ToString("yyyy-MM-dd");
                    break;

                case "lastweekend":
                    DateTime DOW_lastweekend = DOW_weekStart.AddDays(-1);
                    ValueStr = DOW_lastweekend.ToString("yyyy-MM-dd");
                    break;

                case "laststartmonth":
                    ValueStr = DOW_LastMonthStart.ToString("yyyy-MM-dd");
                    break;

                case "lastmonthend":
                    DateTime DOW_lastmonthend = DOW_LastMonthStart.AddMonths(1).AddDays(-1);
                    ValueStr = DOW_lastmonthend.ToString("yyyy-MM-dd");
                    break;

                case "lastquarterstart":
                case "lastquarterend":

                    DateTime DOW_LastQuarterStart = DOW_quarterStart.AddMonths(-3).AddDays(1 - DOW_quarterStart.Day);
                    if (SystemVariable == "lastquarterstart")
                        ValueStr = DOW_LastQuarterStart.ToString("yyyy-MM-dd");
                    else
                    {
                        DateTime DOW_LastQuarterEnd = DOW_LastQuarterStart.AddMonths(3).AddDays(-1);
                        ValueStr = DOW_LastQuarterEnd.ToString("yyyy-MM-dd");
                    }
                    break;

                case "lastyearstart":
                    DateTime DOW_LastYearStart = new DateTime(DOW_Now.Year - 1, 1, 1);
                    ValueStr = DOW_LastYearStart.ToString("yyyy-MM-dd");
                    break;

                case "lastyearend":
                    DateTime DOW_LastYearEnd = new DateTime(DOW_Now.Year - 1, 12, 31);
                    ValueStr = DOW_LastYearEnd.ToString("yyyy-MM-dd");
                    break;
                case "role":
                    ValueStr = Ixmefen_UserRoleView.GetMainRoleName(Ixmefen.Common.GalroliaHelper.GetUserName_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
                    break;
                case "systemid":
                    ValueStr = Ixmefen.Common.GalroliaHelper.GetSystemId_FromSession().ToString();
                    break;
            }
            return ValueStr;
        }

        /// <summary>
        /// Inserts one row into Ixmefen_SiteVisit. Time is not taken from the caller but set to the
        /// server's DateTime.Now at the moment of the call. Ip, Mac and UserName are declared as
        /// VarChar(50), Place as VarChar(100) and Remark as VarChar(150).
        /// </summary>
        public static void AddSiteVisitLog
            (
            string Ip,
            string Mac,
            string Place,
            int PageId,
            string Remark,
            int UserId,
            string UserName,
            Boolean IsVisit
            )
        {


            string sql = @"INSERT INTO [Ixmefen_SiteVisit]([Ip],[Time],[Mac],[Place],[PageId],[Remark],[UserId],[UserName],[IsVisit])values(
            @Ip,@Time,@Mac,@Place,@PageId,@Remark,@UserId,@UserName,@IsVisit)";

            // Parameters bind by name, so this array's order does not have to match the column
            // list in the INSERT. The index assignments below do depend on it, though: index 0 is
            // @UserId and index 8 is @Time, so moving an entry means updating those indexes too.
            SqlParameter[] tparameter = 
                    { 
                       new SqlParameter("@UserId", SqlDbType.Int, 4),
                       new SqlParameter("@PageId", SqlDbType.Int, 4),
                       new SqlParameter("@Ip", SqlDbType.VarChar,50), 
                       new SqlParameter("@Mac", SqlDbType.VarChar,50),
                       new SqlParameter("@Place",  SqlDbType.VarChar, 100),
                       new SqlParameter("@Remark",  SqlDbType.VarChar, 150),
                       new SqlParameter("@UserName",  SqlDbType.VarChar, 50),
                       new SqlParameter("@IsVisit",  SqlDbType.Bit), 
                       new SqlParameter("@Time",  SqlDbType.DateTime)

                    };

            tparameter[0].Value = UserId;
            tparameter[1].Value = PageId;
            tparameter[2].Value = Ip;
            tparameter[3].Value = Mac;
            tparameter[4].Value = Place;
            tparameter[5].Value = Remark;
            tparameter[6].Value = UserName;
            tparameter[7].Value = IsVisit;
            tparameter[8].Value = DateTime.Now;

            // Runs on DbHelperSQL's default connection, since this method takes no
            // connection-string argument.
            DbHelperSQL.ExecuteNonQuery(sql, tparameter);
        }

        /// <summary>
        /// 取各行某字段的值，以逗号分隔（如 "1,3,5"）；没有行时返回空字符串
        /// </summary>
        public static string GetFieldValues(string FieldName, DataRow[] Drs)
        {
            // A null array gives "", as an empty one does. Each value goes through ToString, so a
            // DBNull becomes an empty entry ("1,,5"), and nothing is quoted or escaped, so a value
            // containing a comma cannot be told apart from two values. FieldName must be a column
            // of each row's table, or the row indexer throws.
            string values = "";
            if (Drs == null)
                return values;
            foreach (DataRow dr in Drs)
            {
                if (values != "")
                    values += ",";
                values += dr[FieldName].ToString();
            }
            return values;
        }
    }
}
