/*
 * Pairs a Key string with a URL under an integer ID. Both strings stay null until assigned, and
 * nothing checks that URL is well formed.
 */
namespace BaiDu_SEO.Model
{
    public class KeySelect
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Key;
        public string Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        private string m_URL;
        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }
    }
}
