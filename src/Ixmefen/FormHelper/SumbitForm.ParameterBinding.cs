/*
 * Binds one form field's text into a named parameter of a SqlCommand, with the conversion chosen
 * by an integer type code. The target parameter is found in the command's parameter collection
 * under a name made of a prefix from Resources2.StringTable followed by strParamName. Depending on
 * the code, the parameter receives the trimmed text, DBNull, an integer 0 or 1, or the text as
 * ASCII bytes. Each call handles a single field, so a form with several fields needs one call per
 * field against the same command.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 功能：参数提交
    /// </summary>
    public partial class SumbitForm
    {
        /// <summary>
        /// 参数赋值
        /// </summary>
        /// <param name="cmd">命令</param>
        /// <param name="strParamName">参数名称</param>
        /// <param name="strParamNo">参数序列号</param>
        /// <param name="paramValue">参数值</param>
        /// <param name="iSetValueType">赋值类型</param>
        /// <param name="iMaxLen">最大长度</param>
        private static void BindCommandParameter(ref SqlCommand cmd, string strParamName, ref string strParamNo, string paramValue, int iSetValueType, int iMaxLen)
        {
            // Scratch buffers for the byte-array types: bytesR is filled only by type 11, bytes
            // only by type 12 and bytesP only by type 25, each inside its own non-empty branch.
            byte[] bytes = null;
            byte[] bytesR = null;
            byte[] bytesP = null;
            // Set inside each nullable case by comparing the trimmed value with the empty string,
            // so whitespace-only input such as "   " counts as empty and binds DBNull just as ""
            // does.
            bool isEmpty;

            // Each type code picks two things: the StringTable index that supplies the name
            // prefix, and how the value is converted. The prefix plus strParamName must name a
            // parameter already present on cmd. Codes outside 1 to 25 go to the default branch.
            switch (iSetValueType)
            {
                // Type 1: empty text after trimming binds DBNull, and anything else binds the
                // trimmed text. The two branches build the name from different table entries,
                // 17654 and 17648, and the null branch sets Value directly instead of going
                // through SetDbParameterValue.
                case 1:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17654), strParamName)).Value = DBNull.Value;
                    }
                    else
                    {
                        SetDbParameterValue(GetCommandParameters(cmd)[string.Concat(Resources2.StringTable.lMtlC009t(17648), strParamName)], TrimString(paramValue));
                    }
                    break;
                // Type 2 has no empty check, so a blank field binds an empty string rather than
                // NULL. paramValue must not be null here, because string.Trim is called on it
                // directly.
                case 2:
                    SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17642), strParamName)), paramValue.Trim());
                    break;
                // Type 3 maps empty to DBNull like type 1. Its emptiness test calls
                // paramValue.Trim() directly, so a null paramValue throws before the check can
                // run.
                case 3:
                    isEmpty = !IsStringNotEqual(paramValue.Trim(), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17696), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17690), strParamName)), TrimString(paramValue));
                    }
                    break;
                // Type 4 stores a flag. The input is lowercased and then trimmed before the first
                // comparison, but only trimmed before the second, so the second match depends on
                // letter case. A match binds integer 1. Any other text, including an empty field,
                // binds 0, so this type never stores DBNull.
                case 4:
                    if (StringsEqual(TrimString(ToLowerString(paramValue)), Resources2.StringTable.lMtlC009t(17660))
                        || StringsEqual(TrimString(paramValue), Resources2.StringTable.lMtlC009t(17672)))
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17678), strParamName)), 1);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17684), strParamName)), 0);
                    }
                    break;
                // Types 5, 7, 9, 10, 13, 20, 21, 22, 23 and 24 follow the same nullable pattern:
                // empty after trimming binds DBNull, otherwise the trimmed text is bound. Each
                // type has its own pair of prefix entries, one for the null branch and one for the
                // value branch.
                case 5:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17726), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17720), strParamName)), TrimString(paramValue));
                    }
                    break;
                // Types 6, 8, 14, 15 and 16 skip the empty check, so a blank field binds an empty
                // string. SQL Server keeps that as a value, not as NULL. Type 6 reads
                // cmd.Parameters directly instead of calling GetCommandParameters.
                case 6:
                    SetDbParameterValue(GetSqlParameterByName(cmd.Parameters, ConcatStrings(Resources2.StringTable.lMtlC009t(17714), strParamName)), TrimString(paramValue));
                    break;
                case 7:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), string.Concat(Resources2.StringTable.lMtlC009t(17708), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), string.Concat(Resources2.StringTable.lMtlC009t(17702), strParamName)), TrimString(paramValue));
                    }
                    break;
                case 8:
                    SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17756), strParamName)), TrimString(paramValue));
                    break;
                case 9:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17750), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17744), strParamName)), TrimString(paramValue));
                    }
                    break;
                case 10:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), string.Concat(Resources2.StringTable.lMtlC009t(17768), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17762), strParamName)), TrimString(paramValue));
                    }
                    break;
                // Type 11 binds the trimmed text as a byte array instead of a string. For example,
                // "Ab 1" becomes the four bytes 0x41 0x62 0x20 0x31. Encoding.ASCII replaces any
                // character outside 0 to 127 with '?' (0x3F), so non-ASCII input is not kept.
                case 11:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17780), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        // The buffer size and the count passed to GetBytes both come from
                        // GetStringLength of the trimmed text. ASCII writes one byte per
                        // character, so the buffer is filled exactly when that length equals the
                        // character count.
                        bytesR = new byte[GetStringLength(TrimString(paramValue))];
                        Encoding.ASCII.GetBytes(TrimString(paramValue), 0, GetStringLength(TrimString(paramValue)), bytesR, 0);
                        GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17774), strParamName)).Value = bytesR;
                    }
                    break;
                case 12:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        // The empty branch of type 12 looks the parameter up through the
                        // collection indexer rather than GetSqlParameterByName.
                        SetDbParameterValue(GetCommandParameters(cmd)[string.Concat(Resources2.StringTable.lMtlC009t(17816), strParamName)], DBNull.Value);
                    }
                    else
                    {
                        // The buffer is sized from paramValue.Trim().Length, while the encode
                        // count comes from GetStringLength(TrimString(paramValue)). The two
                        // lengths must agree for the buffer to be filled exactly, and paramValue
                        // must not be null because Trim is called on it directly.
                        bytes = new byte[paramValue.Trim().Length];
                        GetEncodedBytes(GetAsciiEncoding(), paramValue.Trim(), 0, GetStringLength(TrimString(paramValue)), bytes, 0);
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17810), strParamName)), bytes);
                    }
                    break;
                case 13:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17804), strParamName)).Value = DBNull.Value;
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17798), strParamName)), TrimString(paramValue));
                    }
                    break;
                case 14:
                    SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), string.Concat(Resources2.StringTable.lMtlC009t(17786), strParamName)), TrimString(paramValue));
                    break;
                case 15:
                    SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17792), strParamName)), TrimString(paramValue));
                    break;
                case 16:
                    SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17822), strParamName)), TrimString(paramValue));
                    break;
                // Types 17 and 18 call paramValue.Trim() directly in the emptiness test, so a null
                // paramValue throws. Otherwise they follow the nullable pattern: "  " binds DBNull
                // and " x " binds "x".
                case 17:
                    isEmpty = !IsStringNotEqual(paramValue.Trim(), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17834), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17828), strParamName)).Value = paramValue.Trim();
                    }
                    break;
                case 18:
                    isEmpty = !IsStringNotEqual(paramValue.Trim(), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17846), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetCommandParameters(cmd)[ConcatStrings(Resources2.StringTable.lMtlC009t(17840), strParamName)], TrimString(paramValue));
                    }
                    break;
                // Type 19 passes non-empty text to ParseInt2 before binding. The value then
                // written to the parameter is still the trimmed string, not a parsed number.
                case 19:
                    if (IsStringNotEqual(TrimString(paramValue), ""))
                        ParseInt2(TrimString(paramValue));
                    // Emptiness is tested again after the parse call, with the same
                    // trimmed-against-empty comparison the other nullable types use.
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17858), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17852), strParamName)), TrimString(paramValue));
                    }
                    break;
                case 20:
                    isEmpty = !IsStringNotEqual(paramValue.Trim(), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17870), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17864), strParamName)), TrimString(paramValue));
                    }
                    break;
                case 21:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17882), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17876), strParamName)).Value = TrimString(paramValue);
                    }
                    break;
                case 22:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17894), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17888), strParamName)), TrimString(paramValue));
                    }
                    break;
                // Type 23 looks the parameter up through the collection indexer in the null branch
                // and through GetSqlParameterByName in the value branch, with different prefix
                // entries for each.
                case 23:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetCommandParameters(cmd)[ConcatStrings(Resources2.StringTable.lMtlC009t(17906), strParamName)], DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17900), strParamName)), TrimString(paramValue));
                    }
                    break;
                // Type 24's value branch reads cmd.Parameters directly, while its null branch goes
                // through GetCommandParameters.
                case 24:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (isEmpty)
                    {
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), string.Concat(Resources2.StringTable.lMtlC009t(17738), strParamName)), DBNull.Value);
                    }
                    else
                    {
                        SetDbParameterValue(GetSqlParameterByName(cmd.Parameters, ConcatStrings(Resources2.StringTable.lMtlC009t(17732), strParamName)), TrimString(paramValue));
                    }
                    break;
                // Type 25 lists its branches in reverse: the non-empty case comes first and binds
                // ASCII bytes the same way type 11 does, so "A1" becomes 0x41 0x31. Empty input
                // binds DBNull, found through cmd.Parameters.
                case 25:
                    isEmpty = !IsStringNotEqual(TrimString(paramValue), "");
                    if (!isEmpty)
                    {
                        // Sized and filled using the same GetStringLength value, so under ASCII's
                        // one-byte-per-character rule the array is exactly full.
                        bytesP = new byte[GetStringLength(TrimString(paramValue))];
                        GetEncodedBytes(GetAsciiEncoding(), TrimString(paramValue), 0, GetStringLength(TrimString(paramValue)), bytesP, 0);
                        SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17912), strParamName)), bytesP);
                    }
                    else
                    {
                        GetSqlParameterByName(cmd.Parameters, ConcatStrings(Resources2.StringTable.lMtlC009t(17918), strParamName)).Value = DBNull.Value;
                    }
                    break;
                // Any code outside 1 to 25 binds paramValue exactly as passed: no trimming, no
                // DBNull mapping and no conversion. Surrounding spaces are kept, an empty field
                // stays an empty string, and a null paramValue is handed to SetDbParameterValue
                // unchanged.
                default:
                    SetDbParameterValue(GetSqlParameterByName(GetCommandParameters(cmd), ConcatStrings(Resources2.StringTable.lMtlC009t(17924), strParamName)), paramValue);
                    break;
            }
        }
    }
}
