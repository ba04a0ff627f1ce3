/*
 * Describes one URL entry with an llID, an integer Rate and an integer IpThanPv.
 */
namespace BaiDu_SEO.Model
{
    public class LiuLiang
    {
        private int m_llID;
        public int llID
        {
            get { return m_llID; }
            set { m_llID = value; }
        }

        private string m_Url;
        public string Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }

        private int m_Rate;
        public int Rate
        {
            get { return m_Rate; }
            set { m_Rate = value; }
        }

        /// <summary>
        /// Rate and IpThanPv both accept any int, including zero or negative values, because the
        /// setters do no validation.
        /// </summary>
        private int m_IpThanPv;
        public int IpThanPv
        {
            get { return m_IpThanPv; }
            set { m_IpThanPv = value; }
        }
    }
}
