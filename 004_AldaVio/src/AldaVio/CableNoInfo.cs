/*
 * Holds one cable link: a cable number joining a source system and port to a destination system
 * and port, plus either an availability status or an error state. Instances compare and hash by
 * cable number alone, ignoring case, so they can be found in lists and used as dictionary keys by
 * number.
 */
using System;

using AldaVio.Enums;

namespace AldaVio
{
    public class CableNoInfo
    {
        private string m_strSrcPort;
        private string m_strSrcSys;
        private string m_strDstPort;
        private string m_strDstSys;
        private string m_strCableNo;
        private AvailableStatus m_iStatus;

        /// <summary>
        /// Neither constructor sets this, and it plays no part in equality.
        /// </summary>
        public Guid Identifier;
        private CableErrors m_iCableErrorStatus;

        /// <summary>
        /// Records an error, and leaves Status at its enum default.
        /// </summary>
        public CableNoInfo(string cno, string sSys, string dSys, string sPort, string dPort, CableErrors err)
        {
            m_strCableNo = cno;
            m_strSrcSys = sSys;
            m_strDstSys = dSys;
            m_strSrcPort = sPort;
            m_strDstPort = dPort;
            m_iCableErrorStatus = err;
        }

        /// <summary>
        /// Records a status, and leaves CableErrorStatus at its enum default.
        /// </summary>
        public CableNoInfo(string cno, string sSys, string dSys, string sPort, string dPort, AvailableStatus stat)
        {
            m_strCableNo = cno;
            m_strSrcSys = sSys;
            m_strDstSys = dSys;
            m_strSrcPort = sPort;
            m_strDstPort = dPort;
            m_iStatus = stat;
        }

        public string CableNo
        {
            get { return m_strCableNo; }
            set { m_strCableNo = value; }
        }
        public string SrcSys
        {
            get { return m_strSrcSys; }
            set { m_strSrcSys = value; }
        }
        public string SrcPort
        {
            get { return m_strSrcPort; }
            set { m_strSrcPort = value; }
        }
        public string DstSys
        {
            get { return m_strDstSys; }
            set { m_strDstSys = value; }
        }
        public string DstPort
        {
            get { return m_strDstPort; }
            set { m_strDstPort = value; }
        }
        public AvailableStatus Status
        {
            get { return m_iStatus; }
            set { m_iStatus = value; }
        }
        public CableErrors CableErrorStatus
        {
            get { return m_iCableErrorStatus; }
            set { m_iCableErrorStatus = value; }
        }
        /// <summary>
        /// Two records with numbers "C-01" and "c-01" are equal even if their systems, ports or
        /// status differ. A null argument returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            CableNoInfo other = (CableNoInfo)obj;
            if (other == null)
            {
                return false;
            }
            if ( other.CableNo.ToLower() == this.CableNo.ToLower() )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lowercases the number just as Equals does, so equal records hash alike; keep the two in
        /// step if either changes.
        /// </summary>
        public override int GetHashCode()
        {
            return m_strCableNo == null ? 0 : m_strCableNo.ToLower().GetHashCode();
        }
    }
}
