/*
 * Test helper: each store keeps its file in the Xml folder under Application.StartupPath, which
 * in a test run is the test host's folder. Fresh makes that folder when it is absent and deletes
 * the store's file, so every test starts from a missing file. Rows counts a list's records.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BaiDu_SEO.Tests
{
    internal static class StoreFile
    {
        public static string Fresh(string name)
        {
            string folder = Path.Combine(Application.StartupPath, "Xml");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.Delete(path);
            return path;
        }

        public static int Rows(DataSet ds)
        {
            return ds.Tables.Count == 0 ? 0 : ds.Tables[0].Rows.Count;
        }
    }
}
