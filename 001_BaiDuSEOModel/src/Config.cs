/*
 * Gathers six boolean start-up switches: OpenPCAuto, AutoSatrtTask, CloseForMini, and a StartUp
 * flag for each of the XG, XL and LL groups. Every switch defaults to false, so a Config created
 * without loading saved values turns everything off.
 */
namespace BaiDu_SEO.Model
{
    public class Config
    {
        private bool m_OpenPCAuto;
        public bool OpenPCAuto
        {
            get { return m_OpenPCAuto; }
            set { m_OpenPCAuto = value; }
        }

        private bool m_AutoSatrtTask;
        public bool AutoSatrtTask
        {
            get { return m_AutoSatrtTask; }
            set { m_AutoSatrtTask = value; }
        }

        private bool m_CloseForMini;
        public bool CloseForMini
        {
            get { return m_CloseForMini; }
            set { m_CloseForMini = value; }
        }

        /// <summary>
        /// The three per-group StartUp flags are independent of AutoSatrtTask, and this class does
        /// not combine them.
        /// </summary>
        private bool m_XG_StartUp;
        public bool XG_StartUp
        {
            get { return m_XG_StartUp; }
            set { m_XG_StartUp = value; }
        }

        private bool m_XL_StartUp;
        public bool XL_StartUp
        {
            get { return m_XL_StartUp; }
            set { m_XL_StartUp = value; }
        }


        private bool m_LL_StartUp;
        public bool LL_StartUp
        {
            get { return m_LL_StartUp; }
            set { m_LL_StartUp = value; }
        }
    }
}
