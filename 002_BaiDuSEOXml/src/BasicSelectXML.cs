/*
 * Keeps site-name-and-URL records in an XML file. Records can be appended, removed by URL, or read
 * all at once into a DataSet. Each method loads and rewrites the whole file, with nothing held
 * between calls. Only the list method creates the file when it is missing.
 */
using System.Data;
using System.Xml;
using System.Windows.Forms;
using BaiDu_SEO.Model;

namespace BaiDu_SEO.Xml
{
    /// <summary>
    /// 基础查询XML文件类
    /// </summary>
    public class BasicSelectXML
    {
        /// <summary>
        /// The path is resolved from the startup folder, and nothing here creates the Xml
        /// subfolder.
        /// </summary>
        private string BasicSelectXmlPath = Application.StartupPath+ "\\Xml\\BasicSelect.xml";

        public void CreateDefBasicSelectXml()
        {
            if (!System.IO.File.Exists(this.BasicSelectXmlPath))
            {
                XmlTextWriter xmltextwriter = new XmlTextWriter(this.BasicSelectXmlPath, null);
                xmltextwriter.Formatting = Formatting.Indented;
                xmltextwriter.WriteStartDocument();
                xmltextwriter.WriteStartElement("BasicSelectData");
                xmltextwriter.Flush();
                xmltextwriter.Close();
            }
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        public void AddBasicSelect(BasicSelect basicselect)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(BasicSelectXmlPath);
            // Each record is an element named like the root, holding SiteName and URL children.
            // Repeated URLs are not rejected.
            XmlElement root = myXmlDoc.CreateElement("BasicSelectData");
            XmlElement SiteName = myXmlDoc.CreateElement("SiteName");
            SiteName.InnerText = basicselect.SiteName;
            root.AppendChild(SiteName);
            XmlElement URL = myXmlDoc.CreateElement("URL");
            URL.InnerText = basicselect.URL;
            root.AppendChild(URL);
            myXmlDoc.DocumentElement.AppendChild(root);
            XmlTextWriter write = new XmlTextWriter(BasicSelectXmlPath, null);
            write.Formatting = Formatting.Indented;
            myXmlDoc.WriteContentTo(write);
            write.Close();
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool RemoveBasicSelect(string url)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(BasicSelectXmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("BasicSelectData");
            XmlNodeList list = root.ChildNodes;
            bool IsRemove = false;
            foreach (XmlNode xn in list)
            {
                // Exact text match on URL. Only the first match is removed, and the file is saved
                // only then, so a false result means nothing was written.
                if (xn.SelectSingleNode("URL").InnerText == url)
                {
                    IsRemove = true;
                    root.RemoveChild(xn);
                    myXmlDoc.Save(BasicSelectXmlPath);
                    break;
                }
            }
            if (IsRemove)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <returns>DateSet数据集</returns>
        public DataSet GetListBasicSelect()
        {
            DataSet ds = new DataSet();
            // Creating the file first lets the list be read before anything has been added.
            if (!System.IO.File.Exists(BasicSelectXmlPath))
                CreateDefBasicSelectXml();
            ds.ReadXml(BasicSelectXmlPath);
            return ds;
        }
    }
}
