/*
 * Keeps keyword-and-URL records in one XML file beside the program. Records can be appended,
 * removed by URL, or read all at once into a DataSet. Every method loads the whole file, edits it
 * in memory and rewrites it, so no state is kept between calls. Only the list method creates the
 * file when it is missing; Add and Remove load it directly, so the file has to exist before they
 * run.
 */
using System.Data;
using System.Xml;
using System.Windows.Forms;
using BaiDu_SEO.Model;

namespace BaiDu_SEO.Xml
{
    /// <summary>
    /// 关键词查询XML文件类
    /// </summary>
    public class KeySelectXML
    {
        /// <summary>
        /// The path is resolved from the startup folder when the object is built. Nothing here
        /// creates the Xml subfolder, so writing fails if it is absent.
        /// </summary>
        private string KeySelectXmlPath = Application.StartupPath+ "\\Xml\\KeySelect.xml";

        public void CreateDefKeySelectXml()
        {
            if (!System.IO.File.Exists(this.KeySelectXmlPath))
            {
                XmlTextWriter xmltextwriter = new XmlTextWriter(this.KeySelectXmlPath, null);
                xmltextwriter.Formatting = Formatting.Indented;
                xmltextwriter.WriteStartDocument();
                xmltextwriter.WriteStartElement("KeySelectData");
                xmltextwriter.Flush();
                xmltextwriter.Close();
            }
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        public void AddKeySelect(KeySelect keyselect)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(KeySelectXmlPath);
            // Each record is an element with the same name as the root, holding Key and URL
            // children. No check is made for an existing URL, so duplicates are kept.
            XmlElement root = myXmlDoc.CreateElement("KeySelectData");
            XmlElement Key = myXmlDoc.CreateElement("Key");
            Key.InnerText = keyselect.Key;
            root.AppendChild(Key);
            XmlElement URL = myXmlDoc.CreateElement("URL");
            URL.InnerText = keyselect.URL;
            root.AppendChild(URL);
            myXmlDoc.DocumentElement.AppendChild(root);
            XmlTextWriter write = new XmlTextWriter(KeySelectXmlPath, null);
            write.Formatting = Formatting.Indented;
            myXmlDoc.WriteContentTo(write);
            write.Close();
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool RemoveKeySelect(string url)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(KeySelectXmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("KeySelectData");
            XmlNodeList list = root.ChildNodes;
            bool IsRemove = false;
            foreach (XmlNode xn in list)
            {
                // Matches on the exact URL text and stops at the first hit, so with duplicates
                // only the first is removed. The file is saved only when a match is found.
                if (xn.SelectSingleNode("URL").InnerText == url)
                {
                    IsRemove = true;
                    root.RemoveChild(xn);
                    myXmlDoc.Save(KeySelectXmlPath);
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
        public DataSet GetListKeySelect()
        {
            DataSet ds = new DataSet();
            if (!System.IO.File.Exists(KeySelectXmlPath))
                CreateDefKeySelectXml();
            ds.ReadXml(KeySelectXmlPath);
            return ds;
        }
    }
}
