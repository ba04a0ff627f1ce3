/*
 * Carries ten integer ceilings grouped under the XG, XL, LL, WZ and WL prefixes, each a plain
 * field-backed property. The class only stores the numbers and never compares them with any
 * counter. A fresh instance has every limit at zero, so a caller that treats these as maxima would
 * allow nothing until they are set.
 */
namespace BaiDu_SEO.Model
{
    public class Purview
    {
        /// <summary>
        /// The Mkey and Akey pair is repeated for XG and XL. LL and WZ each pair Url with IP, and
        /// WL pairs Url with Num.
        /// </summary>
        private int m_XG_Max_Mkey;
        public int XG_Max_Mkey
        {
            get { return m_XG_Max_Mkey; }
            set { m_XG_Max_Mkey = value; }
        }

        private int m_XG_Max_Akey;
        public int XG_Max_Akey
        {
            get { return m_XG_Max_Akey; }
            set { m_XG_Max_Akey = value; }
        }


        private int m_XL_Max_Mkey;
        public int XL_Max_Mkey
        {
            get { return m_XL_Max_Mkey; }
            set { m_XL_Max_Mkey = value; }
        }

        private int m_XL_Max_Akey;
        public int XL_Max_Akey
        {
            get { return m_XL_Max_Akey; }
            set { m_XL_Max_Akey = value; }
        }


        private int m_LL_Max_Url;
        public int LL_Max_Url
        {
            get { return m_LL_Max_Url; }
            set { m_LL_Max_Url = value; }
        }

        private int m_LL_Max_IP;
        public int LL_Max_IP
        {
            get { return m_LL_Max_IP; }
            set { m_LL_Max_IP = value; }
        }

        private int m_WZ_Max_Url;
        public int WZ_Max_Url
        {
            get { return m_WZ_Max_Url; }
            set { m_WZ_Max_Url = value; }
        }

        private int m_WZ_Max_IP;
        public int WZ_Max_IP
        {
            get { return m_WZ_Max_IP; }
            set { m_WZ_Max_IP = value; }
        }

        private int m_WL_Max_Url;
        public int WL_Max_Url
        {
            get { return m_WL_Max_Url; }
            set { m_WL_Max_Url = value; }
        }

        private int m_WL_Max_Num;
        public int WL_Max_Num
        {
            get { return m_WL_Max_Num; }
            set { m_WL_Max_Num = value; }
        }
    }
}
