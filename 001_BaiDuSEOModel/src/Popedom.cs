/*
 * Keeps one maximum count each for the XG, XL and LL groups as plain integers. Unlike Purview it
 * has a single ceiling per group, and all three read zero until assigned.
 */
namespace BaiDu_SEO.Model
{
    public class Popedom
    {
        private int m_XG_MaxCount;
        public int XG_MaxCount
        {
            get { return m_XG_MaxCount; }
            set { m_XG_MaxCount = value; }
        }

        private int m_XL_MaxCount;
        public int XL_MaxCount
        {
            get { return m_XL_MaxCount; }
            set { m_XL_MaxCount = value; }
        }


        private int m_LL_MaxCount;
        public int LL_MaxCount
        {
            get { return m_LL_MaxCount; }
            set { m_LL_MaxCount = value; }
        }

    }
}
