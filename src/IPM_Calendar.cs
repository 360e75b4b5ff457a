/*
 * Keeps a calendar span between a start and a finish time with a list of activity intervals, and
 * reads or writes them to an archive in a fixed order. The + operator merges an interval into the
 * list by widening, joining or inserting activities. The - operator cuts an interval out by
 * trimming, splitting or deleting them. Both change the calendar passed in and return that same
 * object, so cal += ca updates it in place. The dates stay null until ArchiveRead runs or a caller
 * sets them, and ArchiveWrite and + both use them.
 */
using System.Collections.Generic;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    public class IPM_Calendar
    {
        public IPM_Time m_StartDate;
        public IPM_Time m_FinishDate;
        /// <summary>
        /// Ordered by start time without overlaps; both operators rely on this to stop early and to
        /// insert at the right index.
        /// </summary>
        public List<IPM_CalendarActivity> m_CalendarActivityList;
        public IPM_Calendar()
        {
            m_CalendarActivityList = new List<IPM_CalendarActivity>();
        }
        public int GetSize()
        {
            // 16 bytes for the two dates, 16 per activity and 4 for the count, so three activities
            // give 68.
            return 8 * 2 + m_CalendarActivityList.Count * 8 * 2 + 4;
        }
        /// <summary>
        /// Reads in the order ArchiveWrite writes: start, finish, count, then each activity. It
        /// appends to the existing list, so only a fresh calendar ends up with exactly the archived
        /// activities. A count of zero or less reads none.
        /// </summary>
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
                IPM_CalendarActivity CA = new IPM_CalendarActivity();
                CA.ArchiveRead(ar);
                m_CalendarActivityList.Add(CA);
            }
        }
        public virtual void ArchiveWrite(Archive ar)
        {
            m_StartDate.ArchiveWrite(ar);
            m_FinishDate.ArchiveWrite(ar);
            ar.Write(m_CalendarActivityList.Count);
            for (int i = 0; i < m_CalendarActivityList.Count; ++i)
            {
                m_CalendarActivityList[i].ArchiveWrite(ar);
            }
        }
        // Wyłączenie z kalendarza 
        public static IPM_Calendar operator -(IPM_Calendar Cal, IPM_CalendarActivity CA)
        {
            if (Cal.m_CalendarActivityList.Count == 0)
            {
                return Cal;
            }
            IPM_CalendarActivity P;
                IPM_CalendarActivity A;
                // Example: with [8,12] and [13,17], removing [10,14] cuts the first to [8,10] and
                // the second to [14,17].
                for (int i = 0; i < Cal.m_CalendarActivityList.Count; i++)
                {
                    A = Cal.m_CalendarActivityList[i];
                    if (CA.m_OnTime <= A.m_OnTime)
                    {
                        // CA ends before this activity starts, and later ones start later still,
                        // so nothing further can overlap.
                        if (CA.m_OffTime <= A.m_OnTime)
                        {
                            return Cal;
                        }
                        if (CA.m_OffTime >= A.m_OffTime)
                        {
                            Cal.m_CalendarActivityList.RemoveAt(i);
                            // The activity lay wholly inside CA; stepping i back keeps the entry
                            // that moved into index i from being skipped.
                            --i;
                        }
                        else
                        {
                            A.m_OnTime = CA.m_OffTime;
                        }
                    }
                    else
                    {
                        if (CA.m_OnTime < A.m_OffTime)
                        {
                            // CA lies strictly inside A: A keeps its head and P takes the tail
                            // after CA, placed right after A so the order holds. The next pass
                            // meets P and returns at the end check above.
                            if (CA.m_OffTime < A.m_OffTime)
                            {
                                P = new IPM_CalendarActivity();
                                P.m_OnTime = CA.m_OffTime;
                                P.m_OffTime = A.m_OffTime;
                                A.m_OffTime = CA.m_OnTime;
                                if (i < Cal.m_CalendarActivityList.Count - 1)
                                {
                                    Cal.m_CalendarActivityList.Insert(i + 1, P);
                                }
                                else
                                {
                                    Cal.m_CalendarActivityList.Add(P);
                                }
                            }
                            else
                            {
                                // CA runs past A's end, so only A's tail is cut.
                                A.m_OffTime = CA.m_OnTime;
                            }
                        }
                    }
                }
            return Cal;
        }
        // Przeniesienie do kalendarza 
        public static IPM_Calendar operator +(IPM_Calendar Cal, IPM_CalendarActivity CA)
        {
            // Only CA's end is clamped to the calendar's finish; its start is left as given.
            if (CA.m_OffTime > Cal.m_FinishDate)
            {
                CA.m_OffTime.CopyFrom(Cal.m_FinishDate);
            }
            IPM_CalendarActivity P;
            switch (Cal.m_CalendarActivityList.Count)
            {
                case 0:
                    P = new IPM_CalendarActivity(CA);
                    Cal.m_CalendarActivityList.Add(P);
                    return Cal;
                case 1:
                    IPM_CalendarActivity A = Cal.m_CalendarActivityList[0];
                    if (CA.m_OffTime < A.m_OnTime)
                    {
                        P = new IPM_CalendarActivity(CA);
                        Cal.m_CalendarActivityList.Insert(0, P);
                        return Cal;
                    }
                    // CA ends inside A, so A can only grow backwards to CA's start.
                    if (A.Contains(CA.m_OffTime))
                    {
                        if (CA.m_OnTime < A.m_OnTime)
                        {
                            A.m_OnTime.CopyFrom(CA.m_OnTime);
                        }
                        return Cal;
                    }
                    if (A.Contains(CA.m_OnTime))
                    {
                        if (CA.m_OffTime > A.m_OffTime)
                        {
                            A.m_OffTime.CopyFrom(CA.m_OffTime);
                        }
                        return Cal;
                    }
                    if (CA.m_OnTime > A.m_OffTime)
                    {
                        P = new IPM_CalendarActivity(CA);
                        Cal.m_CalendarActivityList.Add(P);
                        return Cal;
                    }
                    break;
                default:
                    // Same end checks as for one activity, but CA's start is tested against the
                    // last activity and its end against the first.
                    A = Cal.m_CalendarActivityList[0];
                    if (CA.m_OffTime < A.m_OnTime)
                    {
                        P = new IPM_CalendarActivity(CA);
                        Cal.m_CalendarActivityList.Insert(0, P);
                        return Cal;
                    }
                    if (A.Contains(CA.m_OffTime))
                    {
                        if (CA.m_OnTime < A.m_OnTime)
                        {
                            A.m_OnTime.CopyFrom(CA.m_OnTime);
                        }
                        return Cal;
                    }
                    IPM_CalendarActivity A1 = Cal.m_CalendarActivityList[Cal.m_CalendarActivityList.Count - 1];
                    if (A1.Contains(CA.m_OnTime))
                    {
                        if (CA.m_OffTime > A1.m_OffTime)
                        {
                            A1.m_OffTime.CopyFrom(CA.m_OffTime);
                        }
                        return Cal;
                    }
                    if (CA.m_OnTime > A1.m_OffTime)
                    {
                        P = new IPM_CalendarActivity(CA);
                        Cal.m_CalendarActivityList.Add(P);
                        return Cal;
                    }
                    IPM_CalendarActivity A2 = Cal.m_CalendarActivityList[1];
                    // Scans for A2, the first activity from index 1 on that ends at or after CA's
                    // end, then walks back from it to place CA's start. Example: with
                    // [1,2],[4,5],[7,9],[11,12] and CA [3,8], A2 is [7,9]. [4,5] lies inside CA
                    // and is removed, then [1,2] ends before 3, so A2 becomes [3,9].
                    for (int i = 1; i < Cal.m_CalendarActivityList.Count; ++i)
                    {
                        A2 = Cal.m_CalendarActivityList[i];
                        if (A2.m_OffTime < CA.m_OffTime) { continue; }
                        // A2 starts no later than CA and ends no earlier, so CA is already
                        // covered.
                        if (A2.m_OnTime <= CA.m_OnTime)
                        {
                            return Cal;
                        }
                        // Each earlier activity either ends before CA starts (CA is placed there),
                        // holds CA's start (it is extended), or lies inside CA and is removed.
                        for (int j = i - 1; j >= 0; --j)
                        {
                            A1 = Cal.m_CalendarActivityList[j];
                            if (CA.m_OnTime > A1.m_OffTime)
                            {
                                if (A2.Contains(CA.m_OffTime))
                                {
                                    A2.m_OnTime = CA.m_OnTime;
                                    return Cal;
                                }
                                else
                                {
                                    P = new IPM_CalendarActivity(CA);
                                    // Every activity between A1 and A2 was removed in earlier
                                    // steps, so j + 1 puts CA directly between them.
                                    Cal.m_CalendarActivityList.Insert(j + 1, P);
                                    return Cal;
                                }
                            }
                            if (A1.Contains(CA.m_OnTime))
                            {
                                if (A2.Contains(CA.m_OffTime))
                                {
                                    // CA bridges A1 and A2, so A1 takes over A2's end and A2 is
                                    // dropped.
                                    A1.m_OffTime.CopyFrom(A2.m_OffTime);
                                    Cal.m_CalendarActivityList.RemoveAt(i);
                                    return Cal;
                                }
                                else
                                {
                                    A1.m_OffTime.CopyFrom(CA.m_OffTime);
                                    return Cal;
                                }
                            }
                            if (A1 != A2)
                            {
                                Cal.m_CalendarActivityList.RemoveAt(j);
                                // Removing an entry before A2 shifts it down by one, so i follows
                                // it.
                                --i;
                            }
                        }
                        // Every activity before A2 lay inside CA and is gone: CA joins A2 only
                        // if it reaches it.
                        if (A2.Contains(CA.m_OffTime))
                        {
                            A2.m_OnTime.CopyFrom(CA.m_OnTime);
                        }
                        else
                        {
                            Cal.m_CalendarActivityList.Insert(0, new IPM_CalendarActivity(CA));
                        }
                        return Cal;
                    }
                    break;
            }
            // Only an activity that ends after every one in the list gets here: the ones it covers
            // go, and it joins the one it starts in, if any.
            Cal.m_CalendarActivityList.RemoveAll(X => X.m_OnTime >= CA.m_OnTime);
            // Removing first is what makes the retry differ: called on the same list, it would
            // take the same path again.
            return Cal + CA;
        }
    }
}
