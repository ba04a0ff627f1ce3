/*
 * Stores related-keyword tasks in an XML file, each record holding an id, a main keyword, a
 * related keyword and an on/off flag. The id, compared as decimal text, is the key for updating,
 * removing, toggling and reading one record. GetListXGMessage returns all records as a DataSet.
 * Every method loads and rewrites the whole file. Only the list method creates the file when it is
 * missing, so the others need it to exist already.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using BaiDu_SEO.Model;

namespace BaiDu_SEO.Xml
{
    /// <summary>
    /// 相关XML文件类
    /// </summary>
    public class XiangGuanXML
    {
        /// <summary>
        /// The path is under the startup folder. The Xml subfolder must exist, because nothing here
        /// creates it.
        /// </summary>
        private string XG_XmlPath = Application.StartupPath+ "\\Xml\\XG.xml";

        public void CreateDefXGMessageXml()
        {
            if (!System.IO.File.Exists(this.XG_XmlPath))
            {
                XmlTextWriter xmltextwriter = new XmlTextWriter(this.XG_XmlPath, null);
                xmltextwriter.Formatting = Formatting.Indented;
                xmltextwriter.WriteStartDocument();
                // The new file holds only the XGData root, under which AddXGMessage later appends
                // records.
                xmltextwriter.WriteStartElement("XGData");
                xmltextwriter.Flush();
                xmltextwriter.Close();
            }
        }

        //添加XG任务
        public void AddXGMessage(XiangGuan xg)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XG_XmlPath);
            // The record element reuses the root's name and holds xgID, MainKey, MutualityKey and
            // IsStart children. Ids come from the caller and are not checked for uniqueness.
            XmlElement root = myXmlDoc.CreateElement("XGData");
            XmlElement xgID = myXmlDoc.CreateElement("xgID");
            xgID.InnerText = xg.xgID.ToString();
            root.AppendChild(xgID);
            XmlElement MainKey = myXmlDoc.CreateElement("MainKey");
            MainKey.InnerText = xg.MainKey;
            root.AppendChild(MainKey);
            XmlElement MutualityKey = myXmlDoc.CreateElement("MutualityKey");
            MutualityKey.InnerText = xg.MutualityKey;
            root.AppendChild(MutualityKey);
            XmlElement IsStart = myXmlDoc.CreateElement("IsStart");
            // Stored as "True" or "False" so that Convert.ToBoolean can read it back in
            // GetXGMessage.
            IsStart.InnerText = xg.IsStart.ToString();
            root.AppendChild(IsStart);
            myXmlDoc.DocumentElement.AppendChild(root);
            XmlTextWriter write = new XmlTextWriter(XG_XmlPath, null);
            write.Formatting = Formatting.Indented;
            myXmlDoc.WriteContentTo(write);
            write.Close();
        }

        /// <summary>
        /// 更新XG消息
        /// </summary>
        public bool UpdateXGMessage(XiangGuan xg)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XG_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XGData");
            XmlNodeList list = root.ChildNodes;
            bool IsUpdate = false;
            foreach (XmlNode xn in list)
            {
                // This is a string comparison: id 5 matches stored "5" but not " 5". The first
                // match is rewritten and saved. A false result means no record had the id and the
                // file is untouched.
                if (xn.SelectSingleNode("xgID").InnerText == xg.xgID.ToString())
                {
                    IsUpdate = true;
                    xn.SelectSingleNode("MainKey").InnerText = xg.MainKey;
                    xn.SelectSingleNode("MutualityKey").InnerText = xg.MutualityKey;
                    xn.SelectSingleNode("IsStart").InnerText = xg.IsStart.ToString();
                    myXmlDoc.Save(XG_XmlPath);
                    break;
                }
            }
            if (IsUpdate)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 移除XG消息
        /// </summary>
        public bool RemoveXGMessage(int xgid)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XG_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XGData");
            XmlNodeList list = root.ChildNodes;
            bool IsRemove = false;
            foreach (XmlNode xn in list)
            {
                // Only the first matching record is removed, and the file is written only when one
                // is found.
                if (xn.SelectSingleNode("xgID").InnerText == xgid.ToString())
                {
                    IsRemove = true;
                    root.RemoveChild(xn);
                    myXmlDoc.Save(XG_XmlPath);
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
        public void UpdateIsStart(int xgid, bool isstart)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XG_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XGData");
            XmlNodeList list = root.ChildNodes;
            foreach (XmlNode xn in list)
            {
                // Changes just the flag of the first matching record. An unknown id is ignored
                // without any signal to the caller.
                if (xn.SelectSingleNode("xgID").InnerText == xgid.ToString())
                {
                    xn.SelectSingleNode("IsStart").InnerText = isstart.ToString();
                    myXmlDoc.Save(XG_XmlPath);
                    break;
                }
            }
        }

        /// <summary>
        /// 获取XML消息
        /// </summary>
        public XiangGuan GetXGMessage(int xgid)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(XG_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("XGData");
            XmlNodeList list = root.ChildNodes;
            // The object is built before the search, so an unmatched id returns an object with
            // default values. xgID is never set on it, even when a record matches.
            XiangGuan xg = new XiangGuan();
            foreach (XmlNode xn in list)
            {
                if (xn.SelectSingleNode("xgID").InnerText == xgid.ToString())
                {
                    xg.MainKey = xn.SelectSingleNode("MainKey").InnerText;
                    xg.MutualityKey = xn.SelectSingleNode("MutualityKey").InnerText;
                    xg.IsStart = Convert.ToBoolean(xn.SelectSingleNode("IsStart").InnerText);
                    break;
                }
            }
            return xg;
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <returns>DateSet数据集</returns>
        public DataSet GetListXGMessage()
        {
            DataSet ds = new DataSet();
            // Creating the file first lets the list be read before any task exists.
            if (!System.IO.File.Exists(XG_XmlPath))
                CreateDefXGMessageXml();
            ds.ReadXml(XG_XmlPath);
            return ds;
        }
    }
}
