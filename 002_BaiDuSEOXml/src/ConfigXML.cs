/*
 * Holds six on/off settings in a small XML file and maps them to and from a Config object.
 * CreateConfig writes defaults only when the file is absent. GetConfig streams through the file
 * and fills the object by element name. UpdateConfig deletes and rewrites the whole file from a
 * Config. Writer and reader rely on identical element names, including AutoSatrtTask as spelled,
 * and every value is the text of a bool.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using BaiDu_SEO.Model;

namespace BaiDu_SEO.Xml
{
    /// <summary>
    /// Config配置文件类
    /// </summary>
    public class ConfigXML
    {
        /// <summary>
        /// The path is read when the object is built. The Xml subfolder must already exist for the
        /// writer to open the file.
        /// </summary>
        private string ConfigXmlPath = Application.StartupPath + "\\Xml\\Config.xml";
        /// <summary>
        /// 生成默认的配置文件
        /// </summary>
        public void CreateConfig()
        {
            if (!System.IO.File.Exists(this.ConfigXmlPath))
            {
                XmlTextWriter writer = new XmlTextWriter(this.ConfigXmlPath, null);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 4;
                writer.WriteStartDocument();   //创建XML默认头部
                writer.WriteStartElement("config");
                // Defaults: OpenPCAuto and AutoSatrtTask start as False; CloseForMini and the
                // three StartUp flags start as True.
                writer.WriteStartElement("OpenPCAuto");
                writer.WriteString("False");
                writer.WriteEndElement();
                writer.WriteStartElement("AutoSatrtTask");
                writer.WriteString("False");
                writer.WriteEndElement();
                writer.WriteStartElement("CloseForMini");
                writer.WriteString("True");
                writer.WriteEndElement();
                writer.WriteStartElement("XG_StartUp");
                writer.WriteString("True");
                writer.WriteEndElement();
                writer.WriteStartElement("XL_StartUp");
                writer.WriteString("True");
                writer.WriteEndElement();
                writer.WriteStartElement("LL_StartUp");
                writer.WriteString("True");
                writer.WriteEndElement();

                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// 获取配置文件
        /// </summary>
        /// <returns>Config类</returns>
        public Config GetConfig()
        {
            Config myconfig = new Config();
            // Does not create the file, so CreateConfig should run first if the file may be
            // missing.
            XmlTextReader xmlr = new XmlTextReader(ConfigXmlPath);
            xmlr.XmlResolver = null;
            while (xmlr.Read())
            {
                if (xmlr.NodeType == XmlNodeType.Element)
                {
                    // Elements are matched by name wherever they appear, and unknown names are
                    // skipped. A setting whose element is absent keeps whatever value a new Config
                    // holds.
                    switch (xmlr.LocalName)
                    {
                        case "OpenPCAuto":
                            // ReadString returns the element's text, for example "False", which
                            // Convert.ToBoolean parses without regard to case.
                            myconfig.OpenPCAuto = Convert.ToBoolean(xmlr.ReadString());
                            break;
                        case "AutoSatrtTask":
                            myconfig.AutoSatrtTask = Convert.ToBoolean(xmlr.ReadString());
                            break;
                        case "CloseForMini":
                            myconfig.CloseForMini = Convert.ToBoolean(xmlr.ReadString());
                            break;
                        case "XG_StartUp":
                            myconfig.XG_StartUp = Convert.ToBoolean(xmlr.ReadString());
                            break;
                        case "XL_StartUp":
                            myconfig.XL_StartUp = Convert.ToBoolean(xmlr.ReadString());
                            break;
                        case "LL_StartUp":
                            myconfig.LL_StartUp = Convert.ToBoolean(xmlr.ReadString());
                            break;
                    }
                }
            }
            // Closing the reader releases the file so that UpdateConfig can later delete and
            // rewrite it.
            xmlr.Close();
            return myconfig;
        }

        /// <summary>
        /// 更新Config配置文件
        /// </summary>
        /// <param name="config">配置信息</param>
        public void UpdateConfig(Config config)
        {
            //先删除,在创建
            if (System.IO.File.Exists(this.ConfigXmlPath))
                System.IO.File.Delete(this.ConfigXmlPath);
            // Written in the same order and layout as CreateConfig, so GetConfig can read a file
            // produced here. Each bool becomes "True" or "False".
            XmlTextWriter writer = new XmlTextWriter(this.ConfigXmlPath, null);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 4;
            writer.WriteStartDocument();   //创建XML默认头部
            writer.WriteStartElement("config");
            writer.WriteStartElement("OpenPCAuto");
            writer.WriteString(config.OpenPCAuto.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("AutoSatrtTask");
            writer.WriteString(config.AutoSatrtTask.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("CloseForMini");
            writer.WriteString(config.CloseForMini.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("XG_StartUp");
            writer.WriteString(config.XG_StartUp.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("XL_StartUp");
            writer.WriteString(config.XL_StartUp.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("LL_StartUp");
            writer.WriteString(config.LL_StartUp.ToString());
            writer.WriteEndElement();

            writer.Flush();
            writer.Close();
        }
    }
}
