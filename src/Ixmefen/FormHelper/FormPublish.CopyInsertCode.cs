/*
 * Turns the rows of a DataSet's first table into a text script of insert statements.
 * CopyRuningApp_StringFormat renders each cell as a literal, chosen by the runtime type of the
 * cell value. For every row, CopyRuningApp_CreateInsertCode writes an optional existence check on
 * the key columns, then a column list and a matching value list. It puts a header before the rows
 * and a closing line after them; both methods are static and share no state.
 */
using System;
using System.Text;
using System.Data;

namespace Ixmefen.FormHelper
{
    public partial class FormPublish
    {


#region  其他相关处理方法


        //复制已经运行的代码为生成代码格式


        public static string CopyRuningApp_StringFormat(string str, Type type)
        {
            string ret;

            // str must not be null, since it is trimmed before any check; a DBNull cell matches no
            // branch below, and its empty text ends as two quote characters.
            str = str.Trim();
            if (type == typeof(string))
            {
                if (string.IsNullOrEmpty(str))
                {
                    str = "\"\"";
                }
                else
                {
                    // Quotes inside the text are doubled, so He said "hi" becomes
                    // "He said ""hi""".
                    str = "\"" + str.Replace("\"", "\"\"") + "\"";
                }
            }
            else if (type == typeof(System.DateTime))
            {
                if (string.IsNullOrEmpty(str))
                {
                    str = "\"\"";
                }
                else
                {
                    // Date text is wrapped unchanged, without the quote doubling applied to
                    // strings.
                    str = "\"" + str + "\"";
                }
            }
            else if (type == typeof(bool))
            {
                if (str == "")
                {
                    str = "false";
                }
                // Only text equal to true, ignoring case, gives true, so True from bool.ToString
                // becomes true, while anything else, including 1, becomes false.
                str = str.ToLower().Trim();
                if (str == "true")
                {
                    str = "true";
                }
                else
                {
                    str = "false";
                }
            }
            else if (type == typeof(Guid))
            {
                if (string.IsNullOrEmpty(str))
                {
                    str = "Guid.Empty";
                }
                else
                {
                    str = "new Guid(\"" + str + "\")";
                }
            }
            else if (type == typeof(byte[]))
            {
                // Binary cells are always emitted as the literal null, whatever they hold.
                str = "null";
            }

            // Any other type keeps its trimmed text, for example 42 for an int; an empty result
            // falls back to two quote characters.
            if (str == "")
            {
                ret = "\"\"";
            }
            else
            {
                ret = str;
            }
            return ret;
        }

        //拷贝正在运行的代码创建插入代码
        public static string CopyRuningApp_CreateInsertCode(string DbTableName, string KeyFieldNames, DataSet ds, bool IsIdentity)
        {
            string ret = null;
            string[] KeyFields = null;
            StringBuilder sb = null;
            DataTable dt = null;
            StringBuilder sbHead = null;
            StringBuilder sbValues = null;

            int i;
            int j;
            string str;
            bool yes;
            Type TypeCs;
            string infor = null;

            if (KeyFieldNames != null)
            {
                KeyFields = KeyFieldNames.Split(new char[] { ',' });
            }
            // With two or more keys, infor holds the first key; otherwise it holds the whole
            // string, which is null when no keys were given. infor only decides whether the
            // existence check is written.
            if ((KeyFields != null) && (KeyFields.Length >= 2))
            {
                infor = KeyFields[0].ToString();
            }
            else
            {
                infor = KeyFieldNames;
            }

            sb = new StringBuilder();
            // Only the first table is used; an absent DataSet, table or row yields an empty string
            // with no header.
            if ((ds == null) || (ds.Tables.Count <= 0) || (ds.Tables[0].Rows.Count <= 0))
            {
                ret = sb.ToString();
                return ret;
            }

            sb.Append("-- " + DbTableName + "\r\n");
            // The IDENTITY_INSERT pair is written when IsIdentity is false, the same case in which
            // key columns are kept in the insert.
            if (!IsIdentity)
            {
                sb.Append("SET IDENTITY_INSERT " + DbTableName + " ON\r\n");
            }
            dt = ds.Tables[0];

            #region 创建SQL语句

            for (int qq = 0; qq < dt.Rows.Count; qq++)
            {
                DataRow row = dt.Rows[qq];
                sbHead = new StringBuilder();
                sbValues = new StringBuilder();

                // The guard needs a non-empty infor, which also means KeyFields is not null here;
                // each key name must match a column, since the row is indexed by that name.
                if (!(IsIdentity || string.IsNullOrEmpty(infor) || string.IsNullOrEmpty(DbTableName)))
                {
                    sbHead.Append("if not exists (select * from " + DbTableName + " where ");
                    for (j = 0; j < KeyFields.Length; j++)
                    {
                        if (j > 0)
                        {
                            sbHead.Append(" and ");
                        }
                        string keyName = KeyFields[j].ToString().Trim();
                        sbHead.Append("[" + keyName + "] = " + CopyRuningApp_StringFormat(row[keyName].ToString().Trim(), row[keyName].GetType()) + " ");
                    }
                    sbHead.Append(")");
                    sbHead.Append("\r\nbegin\r\n");
                }

                sbHead.Append("    insert into " + DbTableName + " (");
                sbValues.Append(" values (");

                for (i = 0; i < dt.Columns.Count; i++)
                {
                    // Columns named timestamp, in any letter case, are left out of both lists.
                    if (dt.Columns[i].ColumnName.ToString().ToLower().Trim() == "timestamp")
                    {
                        continue;
                    }
                    // When IsIdentity is true, columns named in KeyFields are left out of the
                    // insert.
                    if (IsIdentity && (KeyFields != null) && (KeyFields.Length > 0))
                    {
                        str = dt.Columns[i].ColumnName.ToString().Trim().ToLower();
                        yes = false;
                        for (j = 0; j < KeyFields.Length; j++)
                        {
                            if (str == KeyFields[j].ToString().Trim().ToLower())
                            {
                                yes = true;
                                break;
                            }
                        }
                        if (yes == true)
                        {
                            continue;
                        }
                    }

                    TypeCs = row[i].GetType();
                    // A trailing ( means no column has been added yet, so no comma is needed; if
                    // every column is skipped, the statement ends as insert into T () values ().
                    if (sbHead[sbHead.Length - 1] != '(')
                    {
                        sbHead.Append(",");
                        sbValues.Append(",");
                    }
                    sbHead.Append("[" + dt.Columns[i].ColumnName.ToString().Trim() + "]");
                    sbValues.Append(CopyRuningApp_StringFormat(row[i].ToString().Trim(), TypeCs));
                }

                sbHead.Append(")");
                sbValues.Append(")");
                sbValues.Append("\r\n");
                // end closes the begin written above under the same condition.
                if (!(IsIdentity || string.IsNullOrEmpty(infor) || string.IsNullOrEmpty(DbTableName)))
                {
                    sbValues.Append("end\r\n");
                }
                sb.Append(sbHead);
                sb.Append(sbValues);
            }

            #endregion

            // For table T, key Id, IsIdentity false and a row Id=5, Name=Bob, the output is -- T,
            // SET IDENTITY_INSERT T ON, if not exists (select * from T where [Id] = 5 ), begin,
            // insert into T ([Id],[Name]) values (5,"Bob"), end, then this OFF line.
            if (!IsIdentity)
            {
                sb.Append("SET IDENTITY_INSERT " + DbTableName + " OFF\r\n");
            }
            sb.Append("\r\n");

            ret = sb.ToString();
            return ret;
        }
        #endregion
    }
}
