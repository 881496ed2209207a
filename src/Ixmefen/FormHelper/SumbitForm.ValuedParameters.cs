/*
 * Builds one typed SqlParameter on a SqlCommand from a string form value, choosing the SQL type
 * from the integer dataType code. For each code the method adds a parameter named by a
 * string-table entry followed by nameSuffix, then sets its value on the parameter looked up by a
 * name built the same way from another entry. Empty or whitespace-only input becomes DBNull for
 * the numeric, date, binary and similar types, while the text types keep the trimmed string. Text
 * codes may encrypt the value first when encryptFlag is 29, and the fixed-width and Unicode text
 * codes clamp the declared size.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;
using Ixmefen.Common;
namespace Ixmefen.FormHelper
{
	public partial class SumbitForm
	{
        /// <summary>
        /// Apart from the paths that encrypt first, a null value throws NullReferenceException at
        /// its first Trim or ToLower call, so callers pass an empty string for a blank field. The
        /// parameter is always added, never replaced, so each call grows the command's parameter
        /// collection by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AssignSqlParameter(ref SqlCommand command, string nameSuffix, ref string tag, string value, int dataType, int encryptFlag, int size)
        {
            // Codes 1 through 25 each pick a SqlDbType; any other code, including 0 or a negative
            // number, falls through to the default branch and is stored as Text.
            switch (dataType)
            {
                case 1:
                    // The trimmed string itself becomes the value, not a parsed int, so SqlClient
                    // converts it to the parameter's type when the command runs and malformed text
                    // fails there rather than in this method.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17054) + nameSuffix, SqlDbType.Int));
                    // Trim makes whitespace-only input count as empty, so "   " is sent as DBNull
                    // while " 42 " is sent as "42".
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17066) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17060) + nameSuffix].Value = value.Trim();
                    break;
                case 2:
                    // Only encryptFlag 29 encrypts; any other flag stores the text as given.
                    // Encryption runs before Trim, so the trimmed value is the encrypted text.
                    // This branch calls DESEncrypt.Encrypt, while the other text branches call
                    // EncryptDes, both with the key from GetConfiguredPasswordKey.
                    if (encryptFlag == 29)
                        value = DESEncrypt.Encrypt(value, GetConfiguredPasswordKey());
                    // A VarChar size below 1 becomes 100; unlike the Char, NChar and NVarChar
                    // branches there is no upper bound here, so a size of 9000 is passed through
                    // unchanged.
                    if (size < 1)
                        size = 100;
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17042) + nameSuffix, SqlDbType.VarChar, size));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17048) + nameSuffix].Value = value.Trim();
                    break;
                case 3:
                    // DateTime text is likewise handed over as a string and converted by SqlClient
                    // at execution, so its accepted formats follow that conversion.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17108) + nameSuffix, SqlDbType.DateTime));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17120) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17114) + nameSuffix].Value = value.Trim();
                    break;
                case 4:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17072) + nameSuffix, SqlDbType.Bit));
                    // The flag is 1 when the lower-cased, trimmed text equals the first table
                    // entry or the trimmed text equals the second; everything else, including an
                    // empty string, becomes 0, so this branch never produces DBNull.
                    if (value.ToLower().Trim() == Resources2.StringTable.lMtlC009t(17078) || value.Trim() == Resources2.StringTable.lMtlC009t(17090))
                        command.Parameters[Resources2.StringTable.lMtlC009t(17096) + nameSuffix].Value = 1;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17102) + nameSuffix].Value = 0;
                    break;
                case 5:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17156) + nameSuffix, SqlDbType.Money));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17168) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17162) + nameSuffix].Value = value.Trim();
                    break;
                case 6:
                    // Text and the default branch keep an empty string as an empty string rather
                    // than DBNull, since they have no blank check.
                    if (encryptFlag == 29)
                        value = EncryptDes(value, GetConfiguredPasswordKey());
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17144) + nameSuffix, SqlDbType.Text));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17150) + nameSuffix].Value = value.Trim();
                    break;
                case 7:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17126) + nameSuffix, SqlDbType.Decimal));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17138) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17132) + nameSuffix].Value = value.Trim();
                    break;
                case 8:
                    if (encryptFlag == 29)
                        value = EncryptDes(value, GetConfiguredPasswordKey());
                    // Char sizes are clamped: 0 or -5 become 100, 8001 or 9000 become 7999, and
                    // 8000 itself passes unchanged because only sizes above 8000 are cut.
                    if (size < 1)
                        size = 100;
                    else if (size > 8000)
                        size = 7999;
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17246) + nameSuffix, SqlDbType.Char, size));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17252) + nameSuffix].Value = value.Trim();
                    break;
                case 9:
                    // Codes 7 and 9 both map to Decimal with no precision or scale set on the
                    // parameter, and differ only in the table entries used for the name.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17174) + nameSuffix, SqlDbType.Decimal));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17186) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17180) + nameSuffix].Value = value.Trim();
                    break;
                case 10:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17258) + nameSuffix, SqlDbType.Float));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17270) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17264) + nameSuffix].Value = value.Trim();
                    break;
                case 11:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17276) + nameSuffix, SqlDbType.Image));
                    if (value.Trim() == "")
                    {
                        command.Parameters[Resources2.StringTable.lMtlC009t(17288) + nameSuffix].Value = DBNull.Value;
                    }
                    else
                    {
                        // The byte array has one byte per character of the trimmed text, so "AB"
                        // yields two bytes, 0x41 and 0x42; ASCII encoding replaces any character
                        // above 127 with '?', so non-ASCII input does not round-trip.
                        byte[] imageBytes = new byte[value.Trim().Length];
                        Encoding.ASCII.GetBytes(value.Trim(), 0, value.Trim().Length, imageBytes, 0);
                        command.Parameters[Resources2.StringTable.lMtlC009t(17282) + nameSuffix].Value = imageBytes;
                    }
                    break;
                case 12:
                    // Binary is added without a size, so the parameter length comes from the byte
                    // array assigned below.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17228) + nameSuffix, SqlDbType.Binary));
                    if (value.Trim() == "")
                    {
                        command.Parameters[Resources2.StringTable.lMtlC009t(17240) + nameSuffix].Value = DBNull.Value;
                    }
                    else
                    {
                        byte[] binaryBytes = new byte[value.Trim().Length];
                        Encoding.ASCII.GetBytes(value.Trim(), 0, value.Trim().Length, binaryBytes, 0);
                        command.Parameters[Resources2.StringTable.lMtlC009t(17234) + nameSuffix].Value = binaryBytes;
                    }
                    break;
                case 13:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17210) + nameSuffix, SqlDbType.BigInt));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17222) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17216) + nameSuffix].Value = value.Trim();
                    break;
                case 14:
                    if (encryptFlag == 29)
                        value = EncryptDes(value, GetConfiguredPasswordKey());
                    if (size < 1)
                        size = 100;
                    else if (size > 4000)
                        size = 3999;
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17294) + nameSuffix, SqlDbType.NChar, size));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17300) + nameSuffix].Value = value.Trim();
                    break;
                case 15:
                    if (encryptFlag == 29)
                        value = EncryptDes(value, GetConfiguredPasswordKey());
                    // NText takes no size, so any length of (possibly encrypted) text is stored as
                    // given after trimming.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17306) + nameSuffix, SqlDbType.NText));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17312) + nameSuffix].Value = value.Trim();
                    break;
                case 16:
                    if (encryptFlag == 29)
                        value = EncryptDes(value, GetConfiguredPasswordKey());
                    if (size < 1)
                        size = 100;
                    else if (size > 4000)
                        size = 3999;
                    // NVarChar uses the same clamping as NChar, so 0 becomes 100 and 5000 becomes
                    // 3999 before the parameter is created.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17318) + nameSuffix, SqlDbType.NVarChar, size));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17324) + nameSuffix].Value = value.Trim();
                    break;
                case 17:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17330) + nameSuffix, SqlDbType.Real));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17342) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17336) + nameSuffix].Value = value.Trim();
                    break;
                case 18:
                    // SmallDateTime has a narrower range and minute precision compared with
                    // DateTime, and the string is converted to it only when the command executes.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17348) + nameSuffix, SqlDbType.SmallDateTime));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17360) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17354) + nameSuffix].Value = value.Trim();
                    break;
                case 19:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17366) + nameSuffix, SqlDbType.SmallInt));
                    if (value.Trim() != "")
                        ParseInt2(value.Trim());
                    // The blank check runs again on the trimmed text, so whitespace-only input
                    // becomes DBNull and any other text is passed as a string for SmallInt.
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17378) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17372) + nameSuffix].Value = value.Trim();
                    break;
                case 20:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17384) + nameSuffix, SqlDbType.SmallMoney));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17396) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17390) + nameSuffix].Value = value.Trim();
                    break;
                case 21:
                    // Variant receives the trimmed string, so the server sees character data
                    // rather than a number or date even when the text looks like one.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17402) + nameSuffix, SqlDbType.Variant));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17414) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17408) + nameSuffix].Value = value.Trim();
                    break;
                case 22:
                    // Timestamp text is not converted to bytes here, unlike codes 11, 12 and 25,
                    // and is handed over as a trimmed string.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17420) + nameSuffix, SqlDbType.Timestamp));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17432) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17426) + nameSuffix].Value = value.Trim();
                    break;
                case 23:
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17438) + nameSuffix, SqlDbType.TinyInt));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17450) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17444) + nameSuffix].Value = value.Trim();
                    break;
                case 24:
                    // A GUID is passed in its string form; SqlClient parses it at execution, so
                    // text that is not a valid GUID fails only then.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17192) + nameSuffix, SqlDbType.UniqueIdentifier));
                    if (value.Trim() == "")
                        command.Parameters[Resources2.StringTable.lMtlC009t(17204) + nameSuffix].Value = DBNull.Value;
                    else
                        command.Parameters[Resources2.StringTable.lMtlC009t(17198) + nameSuffix].Value = value.Trim();
                    break;
                case 25:
                    // Code 25 repeats the Binary handling of code 12, converting the trimmed text
                    // to ASCII bytes or sending DBNull when it is blank.
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17456) + nameSuffix, SqlDbType.Binary));
                    if (value.Trim() == "")
                    {
                        command.Parameters[Resources2.StringTable.lMtlC009t(17468) + nameSuffix].Value = DBNull.Value;
                    }
                    else
                    {
                        byte[] binaryBytes = new byte[value.Trim().Length];
                        Encoding.ASCII.GetBytes(value.Trim(), 0, value.Trim().Length, binaryBytes, 0);
                        command.Parameters[Resources2.StringTable.lMtlC009t(17462) + nameSuffix].Value = binaryBytes;
                    }
                    break;
                default:
                    // The fallback treats an unknown code like code 6: it encrypts when
                    // encryptFlag is 29 and stores the trimmed text as Text, keeping an empty
                    // string rather than DBNull.
                    if (encryptFlag == 29)
                        value = EncryptDes(value, GetConfiguredPasswordKey());
                    command.Parameters.Add(new SqlParameter(Resources2.StringTable.lMtlC009t(17474) + nameSuffix, SqlDbType.Text));
                    command.Parameters[Resources2.StringTable.lMtlC009t(17480) + nameSuffix].Value = value.Trim();
                    break;
            }
        }
	}
}
