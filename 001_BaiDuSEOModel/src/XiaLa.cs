/*
 * Describes one keyword entry under a MainKey, with its own XLKey, a numeric xlID and an IsStart
 * flag.
 */
namespace BaiDu_SEO.Model
{
    public class XiaLa
    {
        private int m_xlID;
        public int xlID
        {
            get { return m_xlID; }
            set { m_xlID = value; }

        }

        private string m_MainKey;
        public string MainKey
        {
            get { return m_MainKey; }
            set { m_MainKey = value; }
        }

        private string m_XLKey;
        public string XLKey
        {
            get { return m_XLKey; }
            set { m_XLKey = value; }
        }

        /// <summary>
        /// Defaults to false, so a newly built entry is not started until the flag is set
        /// explicitly.
        /// </summary>
        private bool m_IsStart;
        public bool IsStart
        {
            get { return m_IsStart; }
            set { m_IsStart = value; }
        }
    }
}
