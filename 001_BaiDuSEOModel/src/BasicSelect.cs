/*
 * Pairs a SiteName with a URL under an integer ID. It matches KeySelect in shape but keeps a site
 * name where KeySelect keeps a Key.
 */
namespace BaiDu_SEO.Model
{
    public class BasicSelect
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_SiteName;
        public string SiteName
        {
            get { return m_SiteName; }
            set { m_SiteName = value; }
        }

        private string m_URL;
        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }
    }
}
