/*
 * Describes a keyword task row. Aid identifies it, Uid gives the owner and Parentid links it to
 * another row, while KType and KeyCode give its type and keyword. Timing and weighting are held in
 * decimal fields, beside a start date and an IsAttain flag.
 */
using System;

namespace BaiDu_SEO.Model
{
    public class User_KeyTask
    {
        private int m_Aid;
        public int Aid
        {
            get { return m_Aid; }
            set { m_Aid = value; }
        }


        private int m_Uid;
        public int Uid
        {
            get { return m_Uid; }
            set { m_Uid = value; }
        }



        /// <summary>
        /// Parentid is a plain int, so a row with no parent reads zero unless the caller stores
        /// some other marker.
        /// </summary>
        private int m_Parentid;
        public int Parentid
        {
            get { return m_Parentid; }
            set { m_Parentid = value; }
        }


        private int m_KType;
        public int KType
        {
            get { return m_KType; }
            set { m_KType = value; }
        }


        private string m_KeyCode;
        public string KeyCode
        {
            get { return m_KeyCode; }
            set { m_KeyCode = value; }
        }


        /// <summary>
        /// YHStartDate defaults to DateTime.MinValue when it is never set.
        /// </summary>
        private DateTime m_YHStartDate;
        public DateTime YHStartDate
        {
            get { return m_YHStartDate; }
            set { m_YHStartDate = value; }
        }


        /// <summary>
        /// YHSumTime and BudgetTime are decimals, so fractional amounts are kept exactly. Nothing
        /// here stops the sum from passing the budget, and IsAttain is not computed from either
        /// value; the caller must set it.
        /// </summary>
        private decimal m_YHSumTime;
        public decimal YHSumTime
        {
            get { return m_YHSumTime; }
            set { m_YHSumTime = value; }
        }


        private decimal m_BudgetTime;
        public decimal BudgetTime
        {
            get { return m_BudgetTime; }
            set { m_BudgetTime = value; }
        }


        private decimal m_Exponential;
        public decimal Exponential
        {
            get { return m_Exponential; }
            set { m_Exponential = value; }
        }


        private decimal m_Probability;
        public decimal Probability
        {
            get { return m_Probability; }
            set { m_Probability = value; }
        }


        private bool m_IsAttain;
        public bool IsAttain
        {
            get { return m_IsAttain; }
            set { m_IsAttain = value; }
        }
    }
}
