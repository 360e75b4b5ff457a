/*
 * Holds a schedule span between two times and a list of items, each with a start time and a
 * quantity. It is archived as both dates, a count, then the items.
 */
using ArchiveSerialization;
using System.Collections.Generic;

namespace WindowsFormsControlLibrary1
{
    public class IPM_Schedule
    {
        public IPM_Time m_StartDate;
        public IPM_Time m_FinishDate;
        public List<IPM_ScheduleItem> m_ScheduleList;
        public IPM_Schedule()
        {
            m_ScheduleList = new List<IPM_ScheduleItem>();
        }
        /// <summary>
        /// 16 bytes for the dates, 16 per item and 4 for the count.
        /// </summary>
        public int GetSize() { return 16 + m_ScheduleList.Count * 16 + 4; }
        public virtual void ArchiveRead(Archive ar)
        {
            m_StartDate = new IPM_Time();
            m_StartDate.ArchiveRead(ar);
            m_FinishDate = new IPM_Time();
            m_FinishDate.ArchiveRead(ar);
            int N;
            ar.Read(out N);
            for (int i = 0; i < N; ++i)
            {
                IPM_ScheduleItem SI = new IPM_ScheduleItem();
                SI.ArchiveRead(ar);
                m_ScheduleList.Add(SI);
            }
        }
        public virtual void ArchiveWrite(Archive ar)
        {
            m_StartDate.ArchiveWrite(ar);
            m_FinishDate.ArchiveWrite(ar);
            ar.Write(m_ScheduleList.Count);
            for (int i = 0; i < m_ScheduleList.Count; ++i)
            {
                m_ScheduleList[i].ArchiveWrite(ar);
            }
        }

        /// <summary>
        /// Finds the first item starting at or after SI. An item with the same start absorbs SI's
        /// quantity and SI is not stored; otherwise SI is inserted there, keeping an ordered list
        /// ordered. With items at 1, 3 and 5, SI at 3 merges at 1, and SI at 4 is inserted at 2.
        /// </summary>
        public int include(IPM_ScheduleItem SI)
        {
            int i = 0;
            for (; i < m_ScheduleList.Count; ++i)
            {
                if (m_ScheduleList[i].m_OnTime >= SI.m_OnTime)
                {
                    break;
                }
            }
            if (i < m_ScheduleList.Count && m_ScheduleList[i].m_OnTime == SI.m_OnTime)
            {
                m_ScheduleList[i].m_Quant += SI.m_Quant;
            }
            else
            {
                m_ScheduleList.Insert(i, SI);
            }
            return i;
        }
    }
}
