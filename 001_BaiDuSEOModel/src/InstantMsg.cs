/*
 * Holds one message row made of an Id, the Aim and Origin strings, and an integer DealState.
 */
namespace BaiDu_SEO.Model
{
    public class InstantMsg
    {
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        private string m_Aim;

        public string Aim
        {
            get { return m_Aim; }
            set { m_Aim = value; }
        }
        private string m_Origin;

        public string Origin
        {
            get { return m_Origin; }
            set { m_Origin = value; }
        }
        /// <summary>
        /// DealState is a bare int with no enumeration behind it, so each value's meaning is fixed
        /// only by the code that reads and writes it; a new instance starts at zero.
        /// </summary>
        private int m_DealState;

        public int DealState
        {
            get { return m_DealState; }
            set { m_DealState = value; }
        }
    }
}
