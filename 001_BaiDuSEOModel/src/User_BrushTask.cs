/*
 * Describes a site task row owned by a user. Aid identifies the row, Uid gives the owner and Url
 * the target, alongside integer IPPV, ContentLength, AuditingType and Sate fields, a Remark and a
 * WorkDate. System is imported only for DateTime.
 */
using System;

namespace BaiDu_SEO.Model
{
    public class User_BrushTask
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


        private string m_Url;
        public string Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }


        private int m_IPPV;
        public int IPPV
        {
            get { return m_IPPV; }
            set { m_IPPV = value; }
        }


        private int m_ContentLength;
        public int ContentLength
        {
            get { return m_ContentLength; }
            set { m_ContentLength = value; }
        }


        /// <summary>
        /// AuditingType and Sate are bare integers, so their states are defined only by the code
        /// that sets them; both start at zero.
        /// </summary>
        private int m_AuditingType;
        public int AuditingType
        {
            get { return m_AuditingType; }
            set { m_AuditingType = value; }
        }


        private int m_Sate;
        public int Sate
        {
            get { return m_Sate; }
            set { m_Sate = value; }
        }


        private string m_Remark;
        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }


        /// <summary>
        /// WorkDate is a value type that defaults to DateTime.MinValue rather than null, so an
        /// unset date has to be detected by comparing it with that value.
        /// </summary>
        private DateTime m_WorkDate;
        public DateTime WorkDate
        {
            get { return m_WorkDate; }
            set { m_WorkDate = value; }
        }
    }
}
