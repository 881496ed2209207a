/*
 * Builds an XML document with an rss root from the rows of SourceDataTable, either as a flat list
 * or as a parent/child tree. WriteStringBuilder returns the markup as text, and WriteFile saves it
 * to FileOutPath plus FileName. Both methods reload the inherited xmlDoc_Metone, so each call
 * replaces whatever an earlier call built. When Key or ParentField is null, every row becomes a
 * StartElement item with one child per column. Otherwise only rows whose parent field is empty or
 * "0" become items, and rows that point to an item's key are handed to BulidXmlTree with that
 * item's element.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.Web;

namespace Ixmefen.Common
{
    /// <summary>
    /// RSS生成器组件
    /// </summary>
    [System.ComponentModel.LicenseProviderAttribute(typeof(Licensing.LicenseKeyProvider))]
    public class RssXMLComponent : XMLComponent
    {
        public override System.Text.StringBuilder WriteStringBuilder()
        {
            if (true)
            {
                // The values fill the declaration, stylesheet and root in order; with FileEncode
                // "utf-8" and Version "2.0" the text ends in <rss version='2.0'/>.
                string xmlText = string.Format("<?xml version='1.0' encoding='{0}'?><?xml-stylesheet type='text/xsl' href='{1}'?><rss version='{2}'/>", FileEncode, XslLink, Version);
                StringBuilder xmlSb = new StringBuilder();
                // Loading the text replaces the shared document's content, so the empty rss
                // element becomes the DocumentElement that items are appended to.
                xmlDoc_Metone.LoadXml(xmlText);
                // Only a column whose caption matches ParentField sets pid, and the value carries
                // over from one row to the next.
                string pid = "0";
                foreach (DataRow dr in SourceDataTable.Rows)
                {
                    // Flat mode adds every row as an item, with no hierarchy.
                    if (Key == null || ParentField == null)
                    {
                        //添加根节点,字段
                        XmlElement xmlEle = (XmlElement)xmlDoc_Metone.CreateElement(StartElement);
                        xmlDoc_Metone.DocumentElement.AppendChild(xmlEle);
                        // Each child is named after the lowercased column caption.
                        // Convert.ToString turns a DBNull cell into an empty string before the
                        // value is trimmed.
                        foreach (DataColumn dc in this.SourceDataTable.Columns)
                        {
                            //添加子节点,属性
                            AppendChildElement(Convert.ToString(dc.Caption).ToLower(), Convert.ToString(dr[dc]).Trim(), xmlEle);
                        }
                    }
                    else if (String.IsNullOrEmpty(Convert.ToString(dr[ParentField]).Trim()) || Convert.ToString(dr[ParentField]).Trim() == "0")
                    {
                        //添加根节点,字段
                        XmlElement xmlEle = (XmlElement)xmlDoc_Metone.CreateElement(StartElement);
                        // Only top-level rows reach this point: their parent value, once trimmed,
                        // is empty or "0".
                        xmlDoc_Metone.DocumentElement.AppendChild(xmlEle);
                        foreach (DataColumn dc in this.SourceDataTable.Columns)
                        {
                            // The caption is matched without regard to case. With ParentField
                            // "ParentId", the column "parentid" is left out of the item, and this
                            // row's Key value becomes pid.
                            if (Convert.ToString(dc.Caption).ToLower() == ParentField.ToLower())
                            {
                                pid = Convert.ToString(dr[Key]).Trim();
                                continue;
                            }
                            //添加子节点,属性
                            AppendChildElement(Convert.ToString(dc.Caption).ToLower(), Convert.ToString(dr[dc]).Trim(), xmlEle);
                        }

                        //递归添加节点
                        DataRow[] drs = SourceDataTable.Select(ParentField + "=" + pid);
                        // The filter is built by joining text, so the value goes in unquoted. With
                        // pid 5 the filter reads ParentId=5, which selects this item's direct
                        // children.
                        foreach (DataRow row in drs)
                        {
                            if (SourceDataTable.Select(ParentField + "=" + Convert.ToString(row[Key])).Length >= 0)
                            {
                                // Each child's trimmed key is passed with the top-level element it
                                // belongs under.
                                BulidXmlTree(xmlEle, Convert.ToString(row[Key]).Trim());
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                // The document's InnerXml includes the declaration and the stylesheet instruction
                // along with the rss element.
                xmlSb.Append(xmlDoc_Metone.InnerXml);
                return xmlSb;
                
            }
        }

        public override string WriteFile()
        {
            if (true)
            {
                //组成文档

                string xmlText = string.Format("<?xml version='1.0' encoding='{0}'?><?xml-stylesheet type='text/xsl' href='{1}'?><rss version='{2}'/>", FileEncode, XslLink, Version);

                // CreatePath runs before the document is built and saved.
                CreatePath();

                xmlDoc_Metone.LoadXml(xmlText);
                string pid = "0";
                foreach (DataRow dr in SourceDataTable.Rows)
                {
                    if (Key == null || ParentField == null)
                    {
                        //添加根节点,字段
                        XmlElement xmlEle = (XmlElement)xmlDoc_Metone.CreateElement(StartElement);
                        xmlDoc_Metone.DocumentElement.AppendChild(xmlEle);
                        foreach (DataColumn dc in this.SourceDataTable.Columns)
                        {
                            //添加子节点,属性
                            AppendChildElement(Convert.ToString(dc.Caption).ToLower(), Convert.ToString(dr[dc]).Trim(), xmlEle);
                        }
                    }
                    else if (String.IsNullOrEmpty(Convert.ToString(dr[ParentField]).Trim()) || Convert.ToString(dr[ParentField]).Trim() == "0")
                    {
                        //添加根节点,字段
                        XmlElement xmlEle = (XmlElement)xmlDoc_Metone.CreateElement(StartElement);
                        xmlDoc_Metone.DocumentElement.AppendChild(xmlEle);
                        foreach (DataColumn dc in this.SourceDataTable.Columns)
                        {
                            if (Convert.ToString(dc.Caption).ToLower() == ParentField.ToLower())
                            {
                                pid = Convert.ToString(dr[Key]).Trim();
                                continue;
                            }
                            //添加子节点,属性
                            AppendChildElement(Convert.ToString(dc.Caption).ToLower(), Convert.ToString(dr[dc]).Trim(), xmlEle);
                        }

                        //递归添加节点
                        DataRow[] drs = SourceDataTable.Select(ParentField + "=" + pid);
                        foreach (DataRow row in drs)
                        {
                            if (SourceDataTable.Select(ParentField + "=" + Convert.ToString(row[Key])).Length >= 0)
                            {
                                BulidXmlTree(xmlEle, Convert.ToString(row[Key]).Trim());
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                // The path is joined by plain concatenation, so FileOutPath must end with a
                // separator; "out\\" plus "feed.xml" gives "out\\feed.xml".
                xmlDoc_Metone.Save(FileOutPath + FileName);
                // The method returns the same joined path that the document was saved to.
                return (FileOutPath + FileName);
                
            }
        }
        
    }
}
