using System;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// A point in time. The controls edit m_DT; the native program keeps the time as seconds
    /// since the start of 1970 (the same base as IPM_DAListItem.m_StampValue), held in
    /// m_Seconds, which SyncDTToManaged brings up to date after m_DT is written.
    /// Comparisons are by value.
    /// </summary>
    public class IPM_Time
    {
        public static readonly DateTime Base = new DateTime(1970, 1, 1);
        public DateTime m_DT;
        public double m_Seconds;

        public IPM_Time() : this(DateTime.Today) { }

        public IPM_Time(DateTime DT)
        {
            m_DT = DT;
            SyncDTToManaged();
        }

        public void SyncDTToManaged()
        {
            m_Seconds = (m_DT - Base).TotalSeconds;
        }

        public void CopyFrom(IPM_Time Time)
        {
            m_DT = Time.m_DT;
            m_Seconds = Time.m_Seconds;
        }

        /// <summary>The expression-language form, as IPM_BlockInfo.GetDateExpression writes it.</summary>
        public string FormatAsExpression()
        {
            return new IPM_BlockInfo().GetDateExpression(m_DT);
        }

        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out m_Seconds);
            m_DT = Base.AddSeconds(m_Seconds);
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            SyncDTToManaged();
            ar.Write(m_Seconds);
        }

        public static bool operator <(IPM_Time a, IPM_Time b) { return a.m_DT < b.m_DT; }
        public static bool operator >(IPM_Time a, IPM_Time b) { return a.m_DT > b.m_DT; }
        public static bool operator <=(IPM_Time a, IPM_Time b) { return a.m_DT <= b.m_DT; }
        public static bool operator >=(IPM_Time a, IPM_Time b) { return a.m_DT >= b.m_DT; }

        public static bool operator ==(IPM_Time a, IPM_Time b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return ReferenceEquals(a, b);
            return a.m_DT == b.m_DT;
        }

        public static bool operator !=(IPM_Time a, IPM_Time b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is IPM_Time && this == (IPM_Time)obj; }

        public override int GetHashCode() { return m_DT.GetHashCode(); }
    }
}
