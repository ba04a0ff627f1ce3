/*
 * Uses each of the six XML stores once, the way the desktop program does, and prints what comes
 * back. It runs from its build output folder, where the Xml folder shipped with BaiDu_SEO.Xml
 * lies. Records are removed again at the end, so a second run starts from the same files.
 */
using System;
using System.Data;
using BaiDu_SEO.Model;
using BaiDu_SEO.Xml;

namespace BaiDu_SEO.Example
{
    class Program
    {
        /// <summary>
        /// The sections run in a fixed order, one per store. Each section reads the list before its
        /// first add, as the tests do; those tests show that a read on a missing file creates it.
        /// Records added here are removed before the next section.
        /// </summary>
        static void Main()
        {
            //配置
            ConfigXML configxml = new ConfigXML();
            // CreateConfig leaves an existing file as it is, so running again keeps earlier
            // settings and does not reset them to the defaults.
            configxml.CreateConfig();
            Config config = configxml.GetConfig();
            Console.WriteLine("Config: OpenPCAuto={0} AutoSatrtTask={1} CloseForMini={2} XG={3} XL={4} LL={5}",
                config.OpenPCAuto, config.AutoSatrtTask, config.CloseForMini, config.XG_StartUp, config.XL_StartUp, config.LL_StartUp);
            // Nothing restores this flag at the end, so each run prints the opposite of the value
            // the last run left.
            config.OpenPCAuto = !config.OpenPCAuto;
            configxml.UpdateConfig(config);
            Console.WriteLine("Config after update: OpenPCAuto={0}", configxml.GetConfig().OpenPCAuto);

            //下拉框
            XiaLaXML xlxml = new XiaLaXML();
            xlxml.GetListXLMessage();
            xlxml.AddXLMessage(new XiaLa { xlID = 1, MainKey = "seo", XLKey = "seo tools" });
            xlxml.AddXLMessage(new XiaLa { xlID = 2, MainKey = "seo", XLKey = "seo guide" });
            // This returns true because record 2 exists. An id with no record would give false and
            // leave the file unchanged.
            Console.WriteLine("XL update: {0}", xlxml.UpdateXLMessage(new XiaLa { xlID = 2, MainKey = "seo", XLKey = "seo course" }));
            // Only the flag of record 1 changes. Its MainKey and XLKey stay as they were added.
            xlxml.UpdateIsStart(1, true);
            XiaLa xl = xlxml.GetXLMessage(1);
            Console.WriteLine("XL 1: {0} / {1} IsStart={2}", xl.MainKey, xl.XLKey, xl.IsStart);
            Print("XL list", xlxml.GetListXLMessage());
            Console.WriteLine("XL remove 1: {0}", xlxml.RemoveXLMessage(1));
            Print("XL list", xlxml.GetListXLMessage());
            // Record 2 is removed too, so XL.xml ends the run with no records.
            xlxml.RemoveXLMessage(2);

            //相关
            XiangGuanXML xgxml = new XiangGuanXML();
            xgxml.GetListXGMessage();
            xgxml.AddXGMessage(new XiangGuan { xgID = 1, MainKey = "seo", MutualityKey = "keyword" });
            xgxml.AddXGMessage(new XiangGuan { xgID = 2, MainKey = "seo", MutualityKey = "ranking" });
            Console.WriteLine("XG update: {0}", xgxml.UpdateXGMessage(new XiangGuan { xgID = 2, MainKey = "seo", MutualityKey = "rank" }));
            xgxml.UpdateIsStart(1, true);
            XiangGuan xg = xgxml.GetXGMessage(1);
            Console.WriteLine("XG 1: {0} / {1} IsStart={2}", xg.MainKey, xg.MutualityKey, xg.IsStart);
            Print("XG list", xgxml.GetListXGMessage());
            Console.WriteLine("XG remove 1: {0}", xgxml.RemoveXGMessage(1));
            Print("XG list", xgxml.GetListXGMessage());
            xgxml.RemoveXGMessage(2);

            //流量
            LiuLiangXML llxml = new LiuLiangXML();
            llxml.GetListLLMessage();
            // The traffic store gets a single record. The update finds it by llID, so Url could
            // change as well.
            llxml.AddLLMessage(new LiuLiang { llID = 1, Url = "http://example.com/", Rate = 30, IpThanPv = 2 });
            Console.WriteLine("LL update: {0}", llxml.UpdateLLMessage(new LiuLiang { llID = 1, Url = "http://example.com/", Rate = 50, IpThanPv = 3 }));
            LiuLiang ll = llxml.GetLLMessage(1);
            Console.WriteLine("LL 1: {0} Rate={1} IpThanPv={2}", ll.Url, ll.Rate, ll.IpThanPv);
            Print("LL list", llxml.GetListLLMessage());
            Console.WriteLine("LL remove 1: {0}", llxml.RemoveLLMessage(1));

            //基础查询
            BasicSelectXML basicxml = new BasicSelectXML();
            basicxml.GetListBasicSelect();
            // Basic-search records have no id. The removal below finds them by URL and takes only
            // the first match.
            basicxml.AddBasicSelect(new BasicSelect { SiteName = "Example", URL = "http://example.com/" });
            basicxml.AddBasicSelect(new BasicSelect { SiteName = "Example Org", URL = "http://example.org/" });
            Print("BasicSelect list", basicxml.GetListBasicSelect());
            Console.WriteLine("BasicSelect remove: {0}", basicxml.RemoveBasicSelect("http://example.com/"));
            Print("BasicSelect list", basicxml.GetListBasicSelect());
            basicxml.RemoveBasicSelect("http://example.org/");

            //关键词查询
            KeySelectXML keyxml = new KeySelectXML();
            keyxml.GetListKeySelect();
            // Both records share the Key "seo". Removing by URL takes out only the example.com
            // one.
            keyxml.AddKeySelect(new KeySelect { Key = "seo", URL = "http://example.com/" });
            keyxml.AddKeySelect(new KeySelect { Key = "seo", URL = "http://example.org/" });
            Print("KeySelect list", keyxml.GetListKeySelect());
            Console.WriteLine("KeySelect remove: {0}", keyxml.RemoveKeySelect("http://example.com/"));
            Print("KeySelect list", keyxml.GetListKeySelect());
            keyxml.RemoveKeySelect("http://example.org/");
        }

        /// <summary>
        /// 打印数据集
        /// </summary>
        static void Print(string title, DataSet ds)
        {
            // Each row is printed on its own line, indented two spaces, with its values in column
            // order joined by ", ". A DataSet with no tables prints only the title. A DBNull value
            // prints as an empty string.
            Console.WriteLine(title + ":");
            foreach (DataTable table in ds.Tables)
                foreach (DataRow row in table.Rows)
                    Console.WriteLine("  " + string.Join(", ", row.ItemArray));
        }
    }
}
