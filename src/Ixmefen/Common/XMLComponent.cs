using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace Ixmefen.Common
{
    /// <summary>
    /// XML生成组件的基类：由数据表SourceDataTable生成XML字符串或XML文件
    /// </summary>
    public abstract class XMLComponent
    {
        /// <summary>
        /// 生成中的XML文档
        /// </summary>
        protected XmlDocument xmlDoc_Metone = new XmlDocument();

        /// <summary>
        /// 文件编码
        /// </summary>
        public string FileEncode = "utf-8";

        /// <summary>
        /// XSL样式表链接
        /// </summary>
        public string XslLink = "";

        /// <summary>
        /// 版本
        /// </summary>
        public string Version = "";

        /// <summary>
        /// 输出文件名
        /// </summary>
        public string FileName = "";

        /// <summary>
        /// 输出目录（以路径分隔符结尾）
        /// </summary>
        public string FileOutPath = "";

        /// <summary>
        /// 每行数据的元素名
        /// </summary>
        public string StartElement = "";

        /// <summary>
        /// 父节点字段（树形数据；为null时每行生成平级节点）
        /// </summary>
        public string ParentField = null;

        /// <summary>
        /// 主键字段（树形数据；为null时每行生成平级节点）
        /// </summary>
        public string Key = null;

        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable SourceDataTable = null;

        /// <summary>
        /// 缩进字符数
        /// </summary>
        public int Indentation = 4;

        /// <summary>
        /// 返回XML字符串
        /// </summary>
        public abstract StringBuilder WriteStringBuilder();

        /// <summary>
        /// 生成物理文件，返回文件路径和名称
        /// </summary>
        public abstract string WriteFile();

        /// <summary>
        /// 创建输出目录
        /// </summary>
        protected void CreatePath()
        {
            Directory.CreateDirectory(FileOutPath);
        }

        /// <summary>
        /// 在parentElement下添加子节点name，内容为value
        /// </summary>
        protected void AppendChildElement(string name, string value, XmlElement parentElement)
        {
            XmlElement xmlEle = xmlDoc_Metone.CreateElement(name);
            xmlEle.InnerText = value;
            parentElement.AppendChild(xmlEle);
        }

        /// <summary>
        /// 递归添加节点：在parentElement下添加主键为id的行，再添加其子行
        /// </summary>
        protected void BulidXmlTree(XmlElement parentElement, string id)
        {
            foreach (DataRow dr in SourceDataTable.Select(Key + "=" + id))
            {
                XmlElement xmlEle = xmlDoc_Metone.CreateElement(StartElement);
                parentElement.AppendChild(xmlEle);
                foreach (DataColumn dc in SourceDataTable.Columns)
                {
                    if (Convert.ToString(dc.Caption).ToLower() == ParentField.ToLower())
                    {
                        continue;
                    }
                    AppendChildElement(Convert.ToString(dc.Caption).ToLower(), Convert.ToString(dr[dc]).Trim(), xmlEle);
                }
                foreach (DataRow row in SourceDataTable.Select(ParentField + "=" + id))
                {
                    BulidXmlTree(xmlEle, Convert.ToString(row[Key]).Trim());
                }
            }
        }
    }
}
