/*
 * Turns an integer type code into a SqlDbType and adds a matching parameter, with no value yet, to
 * a SqlCommand, as one helper of the partial SumbitForm class. Each call appends exactly one
 * parameter named with an "@" prefix, so a caller can set its Value afterwards by that same
 * "@"-prefixed name.
 */
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    public partial class SumbitForm
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it always runs as its own call
        /// and appears as its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddTypedParameter(ref SqlCommand command, string name, int type)
        {
            // Only the name and the SqlDbType are set. Size, precision, scale and value stay at
            // SqlParameter defaults. The command is changed through its Parameters collection, and
            // the reference passed by ref is never replaced.
            switch (type)
            {
                case 1:
                    // The name is passed without the prefix. For example, name "Total" with code 1
                    // yields an Int parameter "@Total". A null name yields just "@", because
                    // string concatenation treats null as empty.
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Int));
                    break;
                case 2:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    break;
                case 3:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                    break;
                case 4:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Bit));
                    break;
                case 5:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Money));
                    break;
                case 6:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Text));
                    break;
                case 7:
                    // Codes 7 and 9 both yield Decimal, so the two codes cannot be told apart once
                    // the parameter is built.
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Decimal));
                    break;
                case 8:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Char));
                    break;
                case 9:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Decimal));
                    break;
                case 10:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Float));
                    break;
                case 11:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Image));
                    break;
                case 12:
                    // Codes 12 and 25 both yield Binary.
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Binary));
                    break;
                case 13:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.BigInt));
                    break;
                case 14:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NChar));
                    break;
                case 15:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NText));
                    break;
                case 16:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                    break;
                case 17:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Real));
                    break;
                case 18:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallDateTime));
                    break;
                case 19:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                    break;
                case 20:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallMoney));
                    break;
                case 21:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Variant));
                    break;
                case 22:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Timestamp));
                    break;
                case 23:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.TinyInt));
                    break;
                case 24:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.UniqueIdentifier));
                    break;
                case 25:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Binary));
                    break;
                // Any code outside 1 to 25, including 0 and negative values, falls back to Text,
                // which is the same type as code 6. As a result, an unknown code never throws
                // here.
                default:
                    command.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Text));
                    break;
            }
        }
    }
}
