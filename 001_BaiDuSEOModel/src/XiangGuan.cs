/*
 * Has the same shape as XiaLa but names its second keyword MutualityKey, alongside an xgID, a
 * MainKey and an IsStart flag.
 */
namespace BaiDu_SEO.Model
{
    public class XiangGuan
    {
        private int m_xgID;
        public int xgID
        {
            get { return m_xgID; }
            set { m_xgID = value; }
        }


        private string m_MainKey;
        public string MainKey
        {
            get { return m_MainKey; }
            set { m_MainKey = value; }
        }

        /// <summary>
        /// No check prevents MutualityKey from equalling MainKey or from being null.
        /// </summary>
        private string m_MutualityKey;
        public string MutualityKey
        {
            get { return m_MutualityKey; }
            set { m_MutualityKey = value; }
        }

        private bool m_IsStart;
        public bool IsStart
        {
            get { return m_IsStart; }
            set { m_IsStart = value; }
        }

    }
}
