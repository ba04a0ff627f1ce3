/*
 * Stores dropdown-suggestion tasks as records in an XML file, each with an id, a main keyword, a
 * suggestion keyword and an on/off flag. A record is found by comparing its xlID text with the
 * id's decimal string, and that id is the lookup key for update, remove, toggle and single read.
 * Every method loads and rewrites the whole file. Only GetListXLMessage creates the file when it
 * is missing; the other methods expect it to exist. Values are written with ToString and read back
 * with Convert, so they round-trip.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using BaiDu_SEO.Model;

namespace BaiDu_SEO.Xml
{
    /// <summary>
    /// 下拉框XML文件类
    /// </summary>
    public class XiaLaXML
    {
        /// <summary>
        /// The path is under the application's startup folder, and the Xml subfolder itself is
        /// never created here.
        /// </summary>
        private string XL_XmlPath = Application.StartupPath+ "\\Xml\\XL.xml";

        public void CreateDefXLMessageXml()
        {
            if (!System.IO.File.Exists(this.XL_XmlPath))
            {
                XmlTextWriter xmltextwriter = new XmlTextWriter(this.XL_XmlPath, null);
                xmltextwriter.Formatting = Formatting.Indented;
                xmltextwriter.WriteStartDocument();
                // Leaves a document holding only the XLData root, under which later records are
                // appended.
                xmltextwriter.WriteStartElement("XLData");
                xmltextwriter.Flush();
                xmltextwriter.Close();
            }
        }

        //添加XL任务
        public void AddXLMessage(XiaLa xl)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XL_XmlPath);
            // The record element reuses the root's name. Ids come from the caller and are not
            // checked for uniqueness.
            XmlElement root = myXmlDoc.CreateElement("XLData");
            XmlElement xlID = myXmlDoc.CreateElement("xlID");
            xlID.InnerText = xl.xlID.ToString();
            root.AppendChild(xlID);
            XmlElement MainKey = myXmlDoc.CreateElement("MainKey");
            MainKey.InnerText = xl.MainKey;
            root.AppendChild(MainKey);
            XmlElement XLKey = myXmlDoc.CreateElement("XLKey");
            XLKey.InnerText = xl.XLKey;
            root.AppendChild(XLKey);
            XmlElement IsStart = myXmlDoc.CreateElement("IsStart");
            // bool.ToString writes "True" or "False", which Convert.ToBoolean in GetXLMessage
            // reads back.
            IsStart.InnerText = xl.IsStart.ToString();
            root.AppendChild(IsStart);
            myXmlDoc.DocumentElement.AppendChild(root);
            XmlTextWriter write = new XmlTextWriter(XL_XmlPath, null);
            write.Formatting = Formatting.Indented;
            myXmlDoc.WriteContentTo(write);
            write.Close();
        }

        /// <summary>
        /// 更新XL消息
        /// </summary>
        public bool UpdateXLMessage(XiaLa xl)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XLData");
            XmlNodeList list = root.ChildNodes;
            bool IsUpdate = false;
            foreach (XmlNode xn in list)
            {
                // This is a string match: id 7 matches stored text "7" but not "07". Only the
                // first matching record is changed, and the file is written only then. A false
                // result means no record had this id.
                if (xn.SelectSingleNode("xlID").InnerText == xl.xlID.ToString())
                {
                    IsUpdate = true;
                    xn.SelectSingleNode("MainKey").InnerText = xl.MainKey;
                    xn.SelectSingleNode("XLKey").InnerText = xl.XLKey;
                    xn.SelectSingleNode("IsStart").InnerText = xl.IsStart.ToString();
                    myXmlDoc.Save(XL_XmlPath);
                    break;
                }
            }
            if (IsUpdate)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 移除XL消息
        /// </summary>
        public bool RemoveXLMessage(int xlid)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XLData");
            XmlNodeList list = root.ChildNodes;
            bool IsRemove = false;
            foreach (XmlNode xn in list)
            {
                if (xn.SelectSingleNode("xlID").InnerText == xlid.ToString())
                {
                    IsRemove = true;
                    root.RemoveChild(xn);
                    myXmlDoc.Save(XL_XmlPath);
                    break;
                }
            }
            if (IsRemove)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 更新IsStart
        /// </summary>
        public void UpdateIsStart(int xlid, bool isstart)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XLData");
            XmlNodeList list = root.ChildNodes;
            foreach (XmlNode xn in list)
            {
                // Unlike UpdateXLMessage, this reports nothing: an unknown id leaves the file
                // untouched and the method returns silently.
                if (xn.SelectSingleNode("xlID").InnerText == xlid.ToString())
                {
                    xn.SelectSingleNode("IsStart").InnerText = isstart.ToString();
                    myXmlDoc.Save(XL_XmlPath);
                    break;
                }
            }
        }

        /// <summary>
        /// 获取XML消息
        /// </summary>
        public XiaLa GetXLMessage(int xlid)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XLData");
            XmlNodeList list = root.ChildNodes;
            // The object is created before the search, so an id with no match yields an object
            // with only its default values. xlID is never copied into it, even on a match.
            XiaLa xl = new XiaLa();
            foreach (XmlNode xn in list)
            {
                if (xn.SelectSingleNode("xlID").InnerText == xlid.ToString())
                {
                    xl.MainKey = xn.SelectSingleNode("MainKey").InnerText;
                    xl.XLKey = xn.SelectSingleNode("XLKey").InnerText;
                    xl.IsStart = Convert.ToBoolean(xn.SelectSingleNode("IsStart").InnerText);
                    break;
                }
            }
            return xl;
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <returns>DateSet数据集</returns>
        public DataSet GetListXLMessage()
        {
            DataSet ds = new DataSet();
            // Creating the file first lets a fresh install read the list instead of loading a file
            // that is not there.
            if (!System.IO.File.Exists(XL_XmlPath))
                CreateDefXLMessageXml();
            ds.ReadXml(XL_XmlPath);
            return ds;
        }
    }
}
