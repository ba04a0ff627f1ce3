/*
 * Tests the traffic store, keyed by llID: add, update, read one record, list and remove. It also
 * tests an id that matches no record. The field initializers delete LL.xml for each test, because
 * xUnit builds a new instance per test. The tests compare the file's text before and after a call
 * to show that a failed update or remove writes nothing.
 */
using System.IO;
using BaiDu_SEO.Model;
using BaiDu_SEO.Xml;
using Xunit;

namespace BaiDu_SEO.Tests
{
    public class LiuLiangXMLTests
    {
        private readonly string path = StoreFile.Fresh("LL.xml");
        private readonly LiuLiangXML store = new LiuLiangXML();

        [Fact]
        public void AddUpdateReadListAndRemove()
        {
            // On a missing file the list read is expected to return no rows and to leave LL.xml on
            // disk. The add below relies on that.
            Assert.Equal(0, StoreFile.Rows(store.GetListLLMessage()));
            Assert.True(File.Exists(path));
            store.AddLLMessage(new LiuLiang { llID = 1, Url = "http://example.com/", Rate = 30, IpThanPv = 2 });

            // The record is found by llID alone, so Url may change along with Rate and IpThanPv.
            Assert.True(store.UpdateLLMessage(new LiuLiang { llID = 1, Url = "http://example.org/", Rate = 50, IpThanPv = 3 }));
            LiuLiang ll = store.GetLLMessage(1);
            Assert.Equal("http://example.org/", ll.Url);
            Assert.Equal(50, ll.Rate);
            Assert.Equal(3, ll.IpThanPv);
            Assert.Equal(1, StoreFile.Rows(store.GetListLLMessage()));

            Assert.True(store.RemoveLLMessage(1));
            Assert.Equal(0, StoreFile.Rows(store.GetListLLMessage()));
        }

        [Fact]
        public void UnknownIdChangesNothingAndReadsDefaults()
        {
            store.GetListLLMessage();
            store.AddLLMessage(new LiuLiang { llID = 1, Url = "http://example.com/", Rate = 30, IpThanPv = 2 });
            string before = File.ReadAllText(path);

            // Id 9 matches no record: both calls return false, and the file text matches the
            // snapshot taken before them.
            Assert.False(store.UpdateLLMessage(new LiuLiang { llID = 9, Url = "x", Rate = 1, IpThanPv = 1 }));
            Assert.False(store.RemoveLLMessage(9));
            Assert.Equal(before, File.ReadAllText(path));

            // An unknown id gives back an object, not null. Its fields hold their type defaults: a
            // null Url and zero numbers.
            LiuLiang ll = store.GetLLMessage(9);
            Assert.Null(ll.Url);
            Assert.Equal(0, ll.Rate);
            Assert.Equal(0, ll.IpThanPv);
        }
    }
}
