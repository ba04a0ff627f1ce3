/*
 * Stores traffic tasks in an XML file, each record holding an id, a URL, a rate and an IP-to-PV
 * figure. The id, compared as decimal text, is the key for updating, removing and reading one
 * record. GetListLLMessage returns every record as a DataSet. Each method loads and rewrites the
 * whole file. Only the list method creates the file when it is missing, so the other methods need
 * it to exist.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using BaiDu_SEO.Model;

namespace BaiDu_SEO.Xml
{
    /// <summary>
    /// 流量XML文件类
    /// </summary>
    public class LiuLiangXML
    {
        /// <summary>
        /// The path is under the startup folder, and the Xml subfolder is never created here.
        /// </summary>
        private string LL_XmlPath = Application.StartupPath+ "\\Xml\\LL.xml";

        public void CreateDefLLMessageXml()
        {
            if (!System.IO.File.Exists(this.LL_XmlPath))
            {
                XmlTextWriter xmltextwriter = new XmlTextWriter(this.LL_XmlPath, null);
                xmltextwriter.Formatting = Formatting.Indented;
                xmltextwriter.WriteStartDocument();
                // The file starts as a bare LLData root, under which AddLLMessage appends records.
                xmltextwriter.WriteStartElement("LLData");
                xmltextwriter.Flush();
                xmltextwriter.Close();
            }
        }

        //添加LL任务
        public void AddLLMessage(LiuLiang ll)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(LL_XmlPath);
            // The record element shares the root's name. Ids are supplied by the caller, and
            // duplicates are not rejected.
            XmlElement root = myXmlDoc.CreateElement("LLData");
            XmlElement llID = myXmlDoc.CreateElement("llID");
            llID.InnerText = ll.llID.ToString();
            root.AppendChild(llID);
            XmlElement Url = myXmlDoc.CreateElement("Url");
            Url.InnerText = ll.Url;
            root.AppendChild(Url);
            XmlElement Rate = myXmlDoc.CreateElement("Rate");
            // Numbers are stored as decimal text, for example Rate 30 as "30", so GetLLMessage can
            // parse them back with Convert.ToInt32.
            Rate.InnerText = ll.Rate.ToString();
            root.AppendChild(Rate);
            XmlElement IpThanPv = myXmlDoc.CreateElement("IpThanPv");
            IpThanPv.InnerText = ll.IpThanPv.ToString();
            root.AppendChild(IpThanPv);
            myXmlDoc.DocumentElement.AppendChild(root);
            XmlTextWriter write = new XmlTextWriter(LL_XmlPath, null);
            write.Formatting = Formatting.Indented;
            myXmlDoc.WriteContentTo(write);
            write.Close();
        }

        /// <summary>
        /// 更新LL消息
        /// </summary>
        public bool UpdateLLMessage(LiuLiang ll)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(LL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("LLData");
            XmlNodeList list = root.ChildNodes;
            bool IsUpdate = false;
            foreach (XmlNode xn in list)
            {
                // Only the first record whose id text matches is rewritten, and the file is saved
                // only then. A false result means no match, as with id 12 against stored "012".
                if (xn.SelectSingleNode("llID").InnerText == ll.llID.ToString())
                {
                    IsUpdate = true;
                    xn.SelectSingleNode("Url").InnerText = ll.Url;
                    xn.SelectSingleNode("Rate").InnerText = ll.Rate.ToString();
                    xn.SelectSingleNode("IpThanPv").InnerText = ll.IpThanPv.ToString();
                    myXmlDoc.Save(LL_XmlPath);
                    break;
                }
            }
            if (IsUpdate)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 移除LL消息
        /// </summary>
        public bool RemoveLLMessage(int llid)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(LL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("LLData");
            XmlNodeList list = root.ChildNodes;
            bool IsRemove = false;
            foreach (XmlNode xn in list)
            {
                // Removes just the first match and saves. It returns false and leaves the file
                // alone when the id is not found.
                if (xn.SelectSingleNode("llID").InnerText == llid.ToString())
                {
                    IsRemove = true;
                    root.RemoveChild(xn);
                    myXmlDoc.Save(LL_XmlPath);
                    break;
                }
            }
            if (IsRemove)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取XML消息
        /// </summary>
        public LiuLiang GetLLMessage(int llid)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            myXmlDoc.Load(LL_XmlPath);
            XmlNode root = myXmlDoc.SelectSingleNode("LLData");
            XmlNodeList list = root.ChildNodes;
            // An id with no match returns this object with default values, and llID is never set
            // on it. Rate or IpThanPv text that is not numeric makes Convert.ToInt32 throw.
            LiuLiang ll = new LiuLiang();
            foreach (XmlNode xn in list)
            {
                if (xn.SelectSingleNode("llID").InnerText == llid.ToString())
                {
                    ll.Url = xn.SelectSingleNode("Url").InnerText;
                    ll.Rate = Convert.ToInt32(xn.SelectSingleNode("Rate").InnerText);
                    ll.IpThanPv = Convert.ToInt32(xn.SelectSingleNode("IpThanPv").InnerText);
                    break;
                }
            }
            return ll;
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <returns>DateSet数据集</returns>
        public DataSet GetListLLMessage()
        {
            DataSet ds = new DataSet();
            // Creates the empty file first so the list can be read even before any task is added.
            if (!System.IO.File.Exists(LL_XmlPath))
                CreateDefLLMessageXml();
            ds.ReadXml(LL_XmlPath);
            return ds;
        }
    }
}
