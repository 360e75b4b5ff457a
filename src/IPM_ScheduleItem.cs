using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// One entry of a schedule: m_Quant items at m_OnTime. The Advance methods return a new item
    /// moved on by the step.
    /// </summary>
    public class IPM_ScheduleItem
    {
        public IPM_Time m_OnTime;
        public int m_Quant;

        public IPM_ScheduleItem()
        {
            m_OnTime = new IPM_Time();
            m_Quant = 1;
        }

        public IPM_ScheduleItem(IPM_ScheduleItem Item) : this()
        {
            m_OnTime.CopyFrom(Item.m_OnTime);
            m_Quant = Item.m_Quant;
        }

        public IPM_ScheduleItem AdvanceDay() { return Moved(1, 0); }
        public IPM_ScheduleItem AdvanceWeek() { return Moved(7, 0); }
        public IPM_ScheduleItem AdvanceMonth() { return Moved(0, 1); }
        public IPM_ScheduleItem AdvanceYear() { return Moved(0, 12); }

        private IPM_ScheduleItem Moved(int days, int months)
        {
            var moved = new IPM_ScheduleItem(this);
            moved.m_OnTime = new IPM_Time(m_OnTime.m_DT.AddDays(days).AddMonths(months));
            return moved;
        }

        /// <summary>The entry as an array of its date and quantity.</summary>
        public string FormatAsExpression()
        {
            return m_OnTime.FormatAsExpression() + " : " + m_Quant;
        }

        public virtual void ArchiveRead(Archive ar)
        {
            m_OnTime.ArchiveRead(ar);
            ar.Read(out m_Quant);
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            m_OnTime.ArchiveWrite(ar);
            ar.Write(m_Quant);
        }
    }
}
