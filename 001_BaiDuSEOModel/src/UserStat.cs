/*
 * Holds a per-user set of integer counters keyed by Uid, paired as In and Out values for the XG,
 * XL and LL groups. Each property stores and returns its backing field, so a new instance reads
 * zero everywhere, and no setter checks range or sign.
 */
namespace BaiDu_SEO.Model
{
    public class UserStat
    {
        private int m_Uid;
        public int Uid
        {
            get { return m_Uid; }
            set { m_Uid = value; }
        }

        /// <summary>
        /// Nothing ties an In value to its matching Out value, so any comparison or difference
        /// between them is left to the caller.
        /// </summary>
        private int m_XG_In;
        public int XG_In
        {
            get { return m_XG_In; }
            set { m_XG_In = value; }
        }

        private int m_XG_Out;
        public int XG_Out
        {
            get { return m_XG_Out; }
            set { m_XG_Out = value; }
        }

        private int m_XL_In;
        public int XL_In
        {
            get { return m_XL_In; }
            set { m_XL_In = value; }
        }

        private int m_XL_Out;
        public int XL_Out
        {
            get { return m_XL_Out; }
            set { m_XL_Out = value; }
        }

        private int m_LL_In;
        public int LL_In
        {
            get { return m_LL_In; }
            set { m_LL_In = value; }
        }

        private int m_LL_Out;
        public int LL_Out
        {
            get { return m_LL_Out; }
            set { m_LL_Out = value; }
        }
    }
}
