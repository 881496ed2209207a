/*
 * Turns the rows of SourceDataTable into XML, either as an in-memory string or as a file on disk.
 * WriteStringBuilder fills the shared xmlDoc_Metone from a root template and gives each row a
 * StartElement child holding one child per column. WriteFile streams to FileOutPath + FileName and
 * builds one empty element per row from only the first two columns. Both read the table, encoding
 * and element name from inherited members, so these must be set before either call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.IO;
namespace Ixmefen.Common
{/// <summary>
    /// XML导出
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
 
    public class TreeNodeComponent : XMLComponent
    {
        /// <summary>
        /// Placeholders 0 to 4 take export time, encoding, XSL link, version and table name; the
        /// root starts empty and rows are appended to it.
        /// </summary>
        string ExportStr = "<TreeNode ExportDate=\"{0}\" Encode=\"{1}\" Xsl=\"{2}\" Version=\"{3}\" Title=\"{4}\"></TreeNode>";
        /// <summary>
        /// 返回XML字符串
        /// </summary>
        /// <returns></returns>
        public override StringBuilder WriteStringBuilder()
        {
            string exportXml = string.Format(ExportStr, DateTime.Now, FileEncode, XslLink, Version, SourceDataTable.TableName);
            // Loading replaces any earlier content of xmlDoc_Metone, so repeated calls do not pile
            // up rows.
            xmlDoc_Metone.Load(new StringReader(exportXml));
            System.Collections.IEnumerator myEnumerator = SourceDataTable.Rows.GetEnumerator();
            DataRow dr;
            XmlElement xmlelem;
            while (myEnumerator.MoveNext())
            {
                dr = (DataRow)myEnumerator.Current;
                xmlelem = xmlDoc_Metone.CreateElement(StartElement);
                xmlDoc_Metone.DocumentElement.AppendChild(xmlelem);
                System.Collections.IEnumerator myEnumeratorW = SourceDataTable.Columns.GetEnumerator();
                while (myEnumeratorW.MoveNext())
                {
                    DataColumn dc = (DataColumn)myEnumeratorW.Current;
                    // Child names are the lowercased column captions and values are trimmed; a
                    // DBNull value becomes an empty string.
                    AppendChildElement(dc.Caption.ToString().ToLower(), dr[dc].ToString().Trim(), xmlelem);
                }
            }
            StringBuilder xmlString = new StringBuilder().Append(xmlDoc_Metone.InnerXml);
            return xmlString;
        }

        /// <summary>
        /// 生成物理文件
        /// </summary>
        /// <returns>返回文件路径和名称</returns>
        public override string WriteFile()
        {
            if (SourceDataTable == null)
            {
                Console.WriteLine("数据源为空，未生成文件");
                return "";
            }
            //加载编码器
            System.Text.Encoding Endcode;
            // If FileEncode is not a known encoding name, this throws before any file is created.
            Endcode = System.Text.Encoding.GetEncoding(FileEncode);

            //创建文件目录
            CreatePath();
            // Plain concatenation, so FileOutPath must end with a path separator.
            string filename = FileOutPath + FileName;
            XmlTextWriter m_xmreader = null;

            m_xmreader = new XmlTextWriter(filename, Endcode);
            try
            {
                m_xmreader.Formatting = System.Xml.Formatting.Indented;
                //设置文件行首的缩进 
                m_xmreader.Indentation = Indentation;
                //禁用namespace支持
                m_xmreader.Namespaces = false;
                //写第一行 
                m_xmreader.WriteStartDocument();
                //写根节点 
                m_xmreader.WriteStartElement(SourceDataTable.TableName);
                string elemStart = null;
                System.Collections.IEnumerator myEnumerator = SourceDataTable.Rows.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    DataRow dr = (DataRow)myEnumerator.Current;
                    string[] datas = new string[5];
                    datas[0] = "cs:";

                    // Each row needs at least two columns: the first gives the name part, the
                    // second its value.
                    datas[1] = dr[0].ToString().Trim();
                    datas[2] = "=\"";
                    datas[3] = dr[1].ToString().Trim();
                    datas[4] = "\" ";
                    // For StartElement "node" and a row ("id", "7"), the element name becomes
                    // node, then cs:id="7", then a space, as one string.
                    elemStart = string.Concat(datas);
                    m_xmreader.WriteStartElement("", StartElement + elemStart, "");

                    //对每一节点建立尾端标签
                    m_xmreader.WriteEndElement();
                }
                //相应根节点建立尾端标签
                m_xmreader.WriteEndElement();

                m_xmreader.Flush();
                // The table is disposed only after a successful flush.
                SourceDataTable.Dispose();
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e.ToString());
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so this message does not mean the file was
                // written.
                Console.WriteLine("teacherinfo.XML 正常创建完毕\n"
         + "文件名\t");
                if (m_xmreader != null)
                {
                    m_xmreader.Close(); //在finally中关闭Writer释放资源 
                }
            }
            // A failure while writing is printed and thrown on, so the path is returned only for a
            // complete file.
            return filename;
        }



    }
}
