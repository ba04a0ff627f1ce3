/*
 * Tests the related-keyword store, keyed by xgID, in the same way as the dropdown store. It covers
 * add, update, read one record, list and remove, an id with no record, and setting IsStart alone.
 * The field initializers delete XG.xml before every test. Each test reads the list first, and that
 * read creates the file.
 */
using System.IO;
using BaiDu_SEO.Model;
using BaiDu_SEO.Xml;
using Xunit;

namespace BaiDu_SEO.Tests
{
    public class XiangGuanXMLTests
    {
        private readonly string path = StoreFile.Fresh("XG.xml");
        private readonly XiangGuanXML store = new XiangGuanXML();

        [Fact]
        public void AddUpdateReadListAndRemove()
        {
            // The list read on a missing file returns no rows. The next line expects XG.xml to
            // exist afterwards.
            Assert.Equal(0, StoreFile.Rows(store.GetListXGMessage()));
            Assert.True(File.Exists(path));
            store.AddXGMessage(new XiangGuan { xgID = 1, MainKey = "seo", MutualityKey = "keyword" });
            store.AddXGMessage(new XiangGuan { xgID = 2, MainKey = "seo", MutualityKey = "ranking" });

            // The update is keyed by xgID. It rewrites MainKey, MutualityKey and IsStart of record
            // 2.
            Assert.True(store.UpdateXGMessage(new XiangGuan { xgID = 2, MainKey = "web", MutualityKey = "rank", IsStart = true }));
            XiangGuan xg = store.GetXGMessage(2);
            Assert.Equal("web", xg.MainKey);
            Assert.Equal("rank", xg.MutualityKey);
            Assert.True(xg.IsStart);
            Assert.Equal(2, StoreFile.Rows(store.GetListXGMessage()));

            Assert.True(store.RemoveXGMessage(1));
            var table = store.GetListXGMessage().Tables[0];
            Assert.Equal(1, table.Rows.Count);
            // After record 1 is removed, one row is left, and its xgID is read back as the text
            // "2".
            Assert.Equal("2", table.Rows[0]["xgID"]);
        }

        [Fact]
        public void UnknownIdChangesNothingAndReadsDefaults()
        {
            store.GetListXGMessage();
            store.AddXGMessage(new XiangGuan { xgID = 1, MainKey = "seo", MutualityKey = "keyword" });
            string before = File.ReadAllText(path);

            // With id 9 both calls fail. The update returns false and the remove returns false.
            Assert.False(store.UpdateXGMessage(new XiangGuan { xgID = 9, MainKey = "x", MutualityKey = "y" }));
            Assert.False(store.RemoveXGMessage(9));
            // This call has no return value. It is checked through the file text staying equal to
            // the snapshot.
            store.UpdateIsStart(9, true);
            Assert.Equal(before, File.ReadAllText(path));

            // A missing id reads back as an empty object: MainKey and MutualityKey are null and
            // IsStart is false.
            XiangGuan xg = store.GetXGMessage(9);
            Assert.Null(xg.MainKey);
            Assert.Null(xg.MutualityKey);
            Assert.False(xg.IsStart);
        }

        [Fact]
        public void UpdateIsStartChangesOnlyTheFlag()
        {
            store.GetListXGMessage();
            store.AddXGMessage(new XiangGuan { xgID = 1, MainKey = "seo", MutualityKey = "keyword" });
            store.AddXGMessage(new XiangGuan { xgID = 2, MainKey = "web", MutualityKey = "ranking" });

            // Setting the flag on record 1 must leave its keys alone and must not touch record 2,
            // as the asserts below check.
            store.UpdateIsStart(1, true);

            XiangGuan first = store.GetXGMessage(1);
            Assert.True(first.IsStart);
            Assert.Equal("seo", first.MainKey);
            Assert.Equal("keyword", first.MutualityKey);
            Assert.False(store.GetXGMessage(2).IsStart);
        }
    }
}
