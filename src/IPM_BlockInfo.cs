/*
 * Holds one block's settings and its optional parts: a calendar, a schedule, a DA list, two port
 * lists, and message lists for before and after a token. ArchiveWrite and ArchiveRead stream these
 * parts in one fixed order, each behind an int presence flag, so the two methods must change
 * together. GetSize adds a fixed 500 to each present part's own estimate.
 * SourceAndDestinationCheck reads system entries of the DA list and asks m_POList which inputs and
 * outputs exist to judge whether the block is connected.
 */
using System;
using ArchiveSerialization;
using TypeListGlobalDefsCS;

namespace WindowsFormsControlLibrary1
{
    public class IPM_BlockInfo
    {
        public int m_BaseType;
        public int m_ObjType;
        public int m_SolveTimeTreatment;
        public uint m_UID;
        public IPM_DAList m_DAList;
        public IPM_POList m_POList;
        public IPM_POList m_CALList;
        public IPM_MessageList m_PreTokenMessageList;
        public IPM_MessageList m_PostTokenMessageList;
        public IPM_Calendar m_Calendar;
        public IPM_Schedule m_Schedule;

        /// <summary>
        /// Size estimate: a flat 500 for the block's own fields plus each non-null part's GetSize,
        /// so a block whose only part is an empty DA list (size 8) gives 508.
        /// </summary>
        public int GetSize()
        {
            int result = 500;
            if (m_DAList != null)
            {
                result += m_DAList.GetSize();
            }
            if (m_POList != null)
            {
                result += m_POList.GetSize();
            }
            if (m_CALList != null)
            {
                result += m_CALList.GetSize();
            }
            if (m_PreTokenMessageList != null)
            {
                result += m_PreTokenMessageList.GetSize();
            }
            if (m_PostTokenMessageList != null)
            {
                result += m_PostTokenMessageList.GetSize();
            }
            if (m_Calendar != null)
            {
                result += m_Calendar.GetSize();
            }
            if (m_Schedule != null)
            {
                result += m_Schedule.GetSize();
            }
            return result;
        }

        /// <summary>
        /// Builds expression text as a date(...) call plus a time_span(...) with zero days; parts
        /// are written as plain integers without padding, so a time of 9:05:00 gives
        /// time_span(0,9,5,0).
        /// </summary>
        public string GetDateExpression(DateTime DT)
        {
            string str = "date(" + DT.Year.ToString() + "," + DT.Month + "," + DT.Day + ") + time_span(0," + DT.Hour + "," + DT.Minute + "," + DT.Second + ")";
            return str;
        }

        /// <summary>
        /// Reads in the order ArchiveWrite writes: four header values, then the calendar, schedule,
        /// DA list, PO list, CAL list, and pre-token and post-token messages, each behind an int
        /// flag. Only a flag of exactly 1 creates and reads the part; any other value leaves that
        /// field as it was before the call. Host is passed to the DA and message lists, which take
        /// new UIDs from it.
        /// </summary>
        public virtual void ArchiveRead(Archive ar, HostForDialog Host)
        {
            ar.Read(out m_BaseType);
            ar.Read(out m_ObjType);
            ar.Read(out m_SolveTimeTreatment);
            ar.Read(out m_UID);
            ar.Read(out int col);
            if (col == 1)
            {
                m_Calendar = new IPM_Calendar();
                m_Calendar.ArchiveRead(ar);
            }
            ar.Read(out int sched);
            if (sched == 1)
            {
                m_Schedule = new IPM_Schedule();
                m_Schedule.ArchiveRead(ar);
            }
            ar.Read(out int isObject);
            if (isObject == 1)
            {
                m_DAList = new IPM_DAList();
                m_DAList.ArchiveRead(ar, Host);
            }
            ar.Read(out isObject);
            if (isObject == 1)
            {
                m_POList = new IPM_POList();
                // The owning block is attached before the list's contents are read; the CAL list
                // below gets the same back-reference.
                m_POList.m_BlockInfo = this;
                m_POList.ArchiveRead(ar);
            }
            ar.Read(out isObject);
            if (isObject == 1)
            {
                m_CALList = new IPM_POList();
                m_CALList.m_BlockInfo = this;
                m_CALList.ArchiveRead(ar);
            }
            ar.Read(out isObject);
            if (isObject == 1)
            {
                m_PreTokenMessageList = new IPM_MessageList();
                m_PreTokenMessageList.ArchiveRead(ar, Host);
            }
            ar.Read(out isObject);
            if (isObject == 1)
            {
                m_PostTokenMessageList = new IPM_MessageList();
                m_PostTokenMessageList.ArchiveRead(ar, Host);
            }
        }

        /// <summary>
        /// Each optional part is preceded by 1 and its own data when present, or by a lone 0 when
        /// null. The sequence must match ArchiveRead exactly, or every later value is read out of
        /// step.
        /// </summary>
        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(m_BaseType);
            ar.Write(m_ObjType);
            ar.Write(m_SolveTimeTreatment);
            ar.Write(m_UID);
            if (m_Calendar != null)
            {
                int isCal = 1;
                ar.Write(isCal);
                m_Calendar.ArchiveWrite(ar);
            }
            else
            {
                int isCal = 0;
                ar.Write(isCal);
            }
            if (m_Schedule != null)
            {
                int pSched = 1;
                ar.Write(pSched);
                m_Schedule.ArchiveWrite(ar);
            }
            else
            {
                int pSched = 0;
                ar.Write(pSched);
            }
            if (m_DAList != null)
            {
                int isValid = 1;
                ar.Write(isValid);
                m_DAList.ArchiveWrite(ar);
            }
            else
            {
                int isValid = 0;
                ar.Write(isValid);
            }
            if (m_POList != null)
            {
                int isValid2 = 1;
                ar.Write(isValid2);
                m_POList.ArchiveWrite(ar);
            }
            else
            {
                int isValid2 = 0;
                ar.Write(isValid2);
            }
            if (m_CALList != null)
            {
                int isValid3 = 1;
                ar.Write(isValid3);
                m_CALList.ArchiveWrite(ar);
            }
            else
            {
                int isValid3 = 0;
                ar.Write(isValid3);
            }
            if (m_PreTokenMessageList != null)
            {
                int isValid4 = 1;
                ar.Write(isValid4);
                m_PreTokenMessageList.ArchiveWrite(ar);
            }
            else
            {
                int isValid4 = 0;
                ar.Write(isValid4);
            }
            if (m_PostTokenMessageList != null)
            {
                int isValid5 = 1;
                ar.Write(isValid5);
                m_PostTokenMessageList.ArchiveWrite(ar);
                // Returning here skips the trailing 0 flag, which is written only when the
                // post-token list is null.
                return;
            }
            int isValid6 = 0;
            ar.Write(isValid6);
        }

        /// <summary>
        /// Returns true for base types 70 and 71 and for every base type other than 72. For 72 the
        /// object type picks which port checks on m_POList must pass, and object types not listed
        /// in the switch also pass.
        /// </summary>
        public bool SourceAndDestinationCheck()
        {
            int m_BaseType = this.m_BaseType;
            if (m_BaseType != 70 && m_BaseType != 71)
            {
                if (m_BaseType == 72)
                {
                    switch (m_ObjType)
                    {
                        // When the system solve-time-treatment entry's expression is "2", either a
                        // message output or a token output is enough; otherwise a token output is
                        // required.
                        case 1:
                            if (m_DAList.FindSystemDALI((int)DALI_TYPE.ST_SOLVETIME_TREATMENT).m_Expression == "2")
                            {
                                if (this.m_POList.CheckForMessageOutput())
                                {
                                    return true;
                                }
                                return this.m_POList.CheckForTokenOutput();
                            }
                            return this.m_POList.CheckForTokenOutput();
                        // Here the system entry with index 60 decides: expression "3" requires a
                        // message output, and anything else requires a token output.
                        case 2:
                            if (m_DAList.FindSystemDALI(60).m_Expression == "3")
                            {
                                return this.m_POList.CheckForMessageOutput();
                            }
                            return this.m_POList.CheckForTokenOutput();
                        case 3:
                            return this.m_POList.CheckForInputPort();
                        // Needs a message input together with an output of any kind, while the
                        // grouped cases below accept any input.
                        case 5:
                            return this.m_POList.CheckForMessageInput() && this.m_POList.CheckForOutput();
                        case 4:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            return this.m_POList.CheckForInput() && this.m_POList.CheckForOutput();
                    }
                }
            }
            return true;
        }
    }
}
