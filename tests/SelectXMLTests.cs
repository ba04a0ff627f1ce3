/*
 * Tests the two search stores, which have no id field and remove records by URL. Each class
 * deletes its file through a field initializer and then builds its store. Both classes check the
 * same things: a list read first creates the file, removing an unknown URL leaves the file text
 * unchanged, and when two records share a URL one remove drops only the earlier one. The list
 * comes back as a DataSet whose first table has one row per record.
 */
using System.IO;
using BaiDu_SEO.Model;
using BaiDu_SEO.Xml;
using Xunit;

namespace BaiDu_SEO.Tests
{
    public class BasicSelectXMLTests
    {
        private readonly string path = StoreFile.Fresh("BasicSelect.xml");
        private readonly BasicSelectXML store = new BasicSelectXML();

        [Fact]
        public void AddListAndRemoveByUrl()
        {
            // A read on the missing file gives zero rows and creates BasicSelect.xml, as the next
            // assert checks.
            Assert.Equal(0, StoreFile.Rows(store.GetListBasicSelect()));
            Assert.True(File.Exists(path));
            store.AddBasicSelect(new BasicSelect { SiteName = "Example", URL = "http://example.com/" });
            store.AddBasicSelect(new BasicSelect { SiteName = "Example Org", URL = "http://example.org/" });
            Assert.Equal(2, StoreFile.Rows(store.GetListBasicSelect()));

            Assert.True(store.RemoveBasicSelect("http://example.com/"));
            var table = store.GetListBasicSelect().Tables[0];
            Assert.Equal(1, table.Rows.Count);
            // The rows are read by the column names SiteName and URL, so those names are part of
            // what the store returns.
            Assert.Equal("Example Org", table.Rows[0]["SiteName"]);
            Assert.Equal("http://example.org/", table.Rows[0]["URL"]);
        }

        [Fact]
        public void RemoveTakesOnlyTheFirstMatchAndUnknownUrlNone()
        {
            // The list is read only to create the file. The adds come after it.
            store.GetListBasicSelect();
            store.AddBasicSelect(new BasicSelect { SiteName = "First", URL = "http://example.com/" });
            // Both records have the same URL on purpose, so the remove further down has two
            // matches to choose from.
            store.AddBasicSelect(new BasicSelect { SiteName = "Second", URL = "http://example.com/" });
            string before = File.ReadAllText(path);
            // No record has this URL, so the call returns false and the file must equal its
            // snapshot byte for byte.
            Assert.False(store.RemoveBasicSelect("http://example.net/"));
            Assert.Equal(before, File.ReadAllText(path));

            Assert.True(store.RemoveBasicSelect("http://example.com/"));

            var table = store.GetListBasicSelect().Tables[0];
            Assert.Equal(1, table.Rows.Count);
            // Of the two matching records only "First" is gone. A remove stops after its first
            // match, in the order the records were added.
            Assert.Equal("Second", table.Rows[0]["SiteName"]);
        }
    }

    /// <summary>
    /// Runs the same checks as the class above against KeySelect.xml, with Key in place of
    /// SiteName.
    /// </summary>
    public class KeySelectXMLTests
    {
        private readonly string path = StoreFile.Fresh("KeySelect.xml");
        private readonly KeySelectXML store = new KeySelectXML();

        [Fact]
        public void AddListAndRemoveByUrl()
        {
            Assert.Equal(0, StoreFile.Rows(store.GetListKeySelect()));
            Assert.True(File.Exists(path));
            store.AddKeySelect(new KeySelect { Key = "seo", URL = "http://example.com/" });
            store.AddKeySelect(new KeySelect { Key = "web", URL = "http://example.org/" });
            Assert.Equal(2, StoreFile.Rows(store.GetListKeySelect()));

            Assert.True(store.RemoveKeySelect("http://example.com/"));
            var table = store.GetListKeySelect().Tables[0];
            Assert.Equal(1, table.Rows.Count);
            // Two records share the Key "seo"-less table? No: the remaining row is "web", showing
            // that the removal went by URL, not by Key.
            Assert.Equal("web", table.Rows[0]["Key"]);
            Assert.Equal("http://example.org/", table.Rows[0]["URL"]);
        }

        [Fact]
        public void RemoveTakesOnlyTheFirstMatchAndUnknownUrlNone()
        {
            store.GetListKeySelect();
            store.AddKeySelect(new KeySelect { Key = "first", URL = "http://example.com/" });
            // The same URL is added twice, under different keys, so the remaining key shows which
            // of the two records was removed.
            store.AddKeySelect(new KeySelect { Key = "second", URL = "http://example.com/" });
            string before = File.ReadAllText(path);
            Assert.False(store.RemoveKeySelect("http://example.net/"));
            Assert.Equal(before, File.ReadAllText(path));

            Assert.True(store.RemoveKeySelect("http://example.com/"));

            var table = store.GetListKeySelect().Tables[0];
            Assert.Equal(1, table.Rows.Count);
            // The record added second is the one left. One remove takes only the first match.
            Assert.Equal("second", table.Rows[0]["Key"]);
        }
    }
}
