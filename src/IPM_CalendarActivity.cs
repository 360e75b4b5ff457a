using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// One active period of a calendar, from m_OnTime to m_OffTime. The Advance methods return
    /// a new activity moved on by the step, so the one already in a calendar is never changed.
    /// </summary>
    public class IPM_CalendarActivity
    {
        public IPM_Time m_OnTime;
        public IPM_Time m_OffTime;

        public IPM_CalendarActivity()
        {
            m_OnTime = new IPM_Time();
            m_OffTime = new IPM_Time();
        }

        public IPM_CalendarActivity(IPM_CalendarActivity Activity) : this()
        {
            m_OnTime.CopyFrom(Activity.m_OnTime);
            m_OffTime.CopyFrom(Activity.m_OffTime);
        }

        /// <summary>Length of the period in seconds; zero or less when it is empty.</summary>
        public double GetSpan()
        {
            return (m_OffTime.m_DT - m_OnTime.m_DT).TotalSeconds;
        }

        /// <summary>True when the time lies in the period, both ends included.</summary>
        public bool Contains(IPM_Time Time)
        {
            return m_OnTime <= Time && Time <= m_OffTime;
        }

        public IPM_CalendarActivity AdvanceDay() { return Moved(1, 0); }
        public IPM_CalendarActivity AdvanceWeek() { return Moved(7, 0); }
        public IPM_CalendarActivity AdvanceMonth() { return Moved(0, 1); }
        public IPM_CalendarActivity AdvanceYear() { return Moved(0, 12); }

        private IPM_CalendarActivity Moved(int days, int months)
        {
            var moved = new IPM_CalendarActivity();
            moved.m_OnTime = new IPM_Time(m_OnTime.m_DT.AddDays(days).AddMonths(months));
            moved.m_OffTime = new IPM_Time(m_OffTime.m_DT.AddDays(days).AddMonths(months));
            return moved;
        }

        /// <summary>The period as an array of its start and finish dates.</summary>
        public string FormatAsExpression()
        {
            return m_OnTime.FormatAsExpression() + " : " + m_OffTime.FormatAsExpression();
        }

        public virtual void ArchiveRead(Archive ar)
        {
            m_OnTime.ArchiveRead(ar);
            m_OffTime.ArchiveRead(ar);
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            m_OnTime.ArchiveWrite(ar);
            m_OffTime.ArchiveWrite(ar);
        }
    }
}
