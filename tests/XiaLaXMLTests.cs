/*
 * Tests the dropdown store, keyed by xlID: add, update, read one record, list, remove, and the
 * IsStart flag on its own. Each test starts with XL.xml deleted by the field initializer, and
 * reads the list first so that the file exists before the first add. An unknown id must change
 * nothing; the test checks this by comparing the file's text.
 */
using System.IO;
using BaiDu_SEO.Model;
using BaiDu_SEO.Xml;
using Xunit;

namespace BaiDu_SEO.Tests
{
    public class XiaLaXMLTests
    {
        private readonly string path = StoreFile.Fresh("XL.xml");
        private readonly XiaLaXML store = new XiaLaXML();

        [Fact]
        public void AddUpdateReadListAndRemove()
        {
            Assert.Equal(0, StoreFile.Rows(store.GetListXLMessage()));
            Assert.True(File.Exists(path));
            store.AddXLMessage(new XiaLa { xlID = 1, MainKey = "seo", XLKey = "seo tools" });
            store.AddXLMessage(new XiaLa { xlID = 2, MainKey = "seo", XLKey = "seo guide" });

            // The update finds record 2 by xlID and replaces MainKey, XLKey and IsStart. The reads
            // below expect all three to be new.
            Assert.True(store.UpdateXLMessage(new XiaLa { xlID = 2, MainKey = "web", XLKey = "web guide", IsStart = true }));
            XiaLa xl = store.GetXLMessage(2);
            Assert.Equal("web", xl.MainKey);
            Assert.Equal("web guide", xl.XLKey);
            Assert.True(xl.IsStart);
            Assert.Equal(2, StoreFile.Rows(store.GetListXLMessage()));

            Assert.True(store.RemoveXLMessage(1));
            var table = store.GetListXLMessage().Tables[0];
            Assert.Equal(1, table.Rows.Count);
            // The list gives xlID back as the string "2", not as a number. Comparing it with the
            // int 2 would fail.
            Assert.Equal("2", table.Rows[0]["xlID"]);
        }

        [Fact]
        public void UnknownIdChangesNothingAndReadsDefaults()
        {
            store.GetListXLMessage();
            store.AddXLMessage(new XiaLa { xlID = 1, MainKey = "seo", XLKey = "seo tools" });
            string before = File.ReadAllText(path);

            Assert.False(store.UpdateXLMessage(new XiaLa { xlID = 9, MainKey = "x", XLKey = "y" }));
            Assert.False(store.RemoveXLMessage(9));
            // UpdateIsStart returns nothing, so the only sign that id 9 changed nothing is the
            // file-text comparison that follows.
            store.UpdateIsStart(9, true);
            Assert.Equal(before, File.ReadAllText(path));

            // An unknown id gives an object with null strings and a false flag, not null.
            XiaLa xl = store.GetXLMessage(9);
            Assert.Null(xl.MainKey);
            Assert.Null(xl.XLKey);
            Assert.False(xl.IsStart);
        }

        [Fact]
        public void UpdateIsStartChangesOnlyTheFlag()
        {
            store.GetListXLMessage();
            store.AddXLMessage(new XiaLa { xlID = 1, MainKey = "seo", XLKey = "seo tools" });
            store.AddXLMessage(new XiaLa { xlID = 2, MainKey = "web", XLKey = "web guide" });

            // Only record 1 gets the flag. The asserts expect its two keys to stay as they are and
            // record 2 to stay false.
            store.UpdateIsStart(1, true);

            XiaLa first = store.GetXLMessage(1);
            Assert.True(first.IsStart);
            Assert.Equal("seo", first.MainKey);
            Assert.Equal("seo tools", first.XLKey);
            Assert.False(store.GetXLMessage(2).IsStart);
        }
    }
}
