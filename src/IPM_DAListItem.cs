/*
 * Holds one list item's settings: identifiers, two index levels, many single-byte flags, name,
 * description, target, expression, current value and a list of stamp names. It builds display
 * strings from the name/description and target/expression pairs. It also estimates a serialized
 * size, tests m_indexL1 against a fixed set of values, copies content from another item, and reads
 * or writes itself through an Archive. ArchiveRead and ArchiveWrite must handle the same fields in
 * the same order, with the stamp names stored as a count followed by that many strings.
 */
using System;
using System.Collections.Generic;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    public class IPM_DAListItem
    {
        public Byte m_Type;
        public UInt64 m_SessUID;
        public UInt32 m_UID;
        public int m_indexL1;
        public int m_indexL2;
        public int m_IsDeleted;
        public int m_ParentLevel;
        public Byte m_DisplayCode;
        public Byte m_IsSave;
        public Byte m_SaveTimeStamp;
        public Byte m_SetAtStart;
        public Byte m_SetAtFinish;
        public Byte m_SetWhenUsed;
        public Byte m_SetOnTokInput;
        public Byte m_SetOnTokOutput;
        public Byte m_SetOnAllEvents;
        public Byte m_SetOnUpstreamSet;
        public Byte m_IsContinuous;
        public Byte m_SolvePoke;
        public Byte m_SavedData;
        public string m_Name;
        public string m_Description;
        public string m_Enumeration;
        public string m_TargetName;
        public string m_Expression;
        public string m_CurrentValue;
        public double m_StampValue;
        /// <summary>
        /// Each item owns its list: CopyFrom and ArchiveRead empty and refill it in place rather
        /// than assigning a new list, so the constructor's allocation is the only one.
        /// </summary>
        public List<string> m_StampName;
        public int m_ReturnType;
        public int m_SavedDataType;
        public Byte m_PresentAs;
        public int m_SelectedInList;

        /// <summary>
        /// Only the session UID comes from the caller. m_Type, m_StampValue, m_ReturnType and
        /// m_SavedDataType keep their zero defaults, m_IsContinuous starts at 1 and m_DisplayCode
        /// at 3.
        /// </summary>
        public IPM_DAListItem(UInt64 SessUid)
        {
            m_SessUID = SessUid;
            m_UID = 0;
            // The default includes the quote characters themselves, so it is 12 characters long,
            // which GetSize counts as 52.
            m_CurrentValue = "\"Unassigned\"";
            m_DisplayCode = 3;
            m_Expression = "";
            m_indexL1 = 0;
            m_indexL2 = 0;
            m_IsSave = 0;
            m_SaveTimeStamp = 0;
            m_SetAtStart = 0;
            m_SetWhenUsed =0;
            m_SetOnTokInput = 0;
            m_SetOnTokOutput = 0;
            m_SetOnAllEvents = 0;
            m_SetAtFinish = 0;
            m_SetOnUpstreamSet = 0;
            m_IsContinuous = 1;
            m_SolvePoke = 0;
            m_SavedData = 0;
            m_IsDeleted = 0;
            m_Name = "";
            // Because the default description is non-empty, GetCompoundName appends it, so a name
            // of "Pump" yields "Pump: Description".
            m_Description = "Description";
            m_Enumeration = "";
            m_TargetName = "";
            m_ParentLevel = 0;
            m_SelectedInList = 0;
            m_PresentAs = 0;
            m_StampName = new List<string>();
        }

        /// <summary>
        /// Joins name and description with ": " only when the description is non-empty, so name "A"
        /// with an empty description returns just "A".
        /// </summary>
        public string GetCompoundName()
        {
            string s = m_Name;
            if( m_Description.Length > 0)
            {
                s += ": ";
                s += m_Description;

            }
            return s;

        }
        /// <summary>
        /// Uses the same pattern with "=&gt;" as the separator, so "X" and "Y+1" give "X=&gt;Y+1".
        /// An empty expression returns the target alone, even when the target is empty too.
        /// </summary>
        public string GetAssignmentCompoundName()
        {
            string s = m_TargetName;
            if (m_Expression.Length > 0)
            {
                s += "=>";
                s += m_Expression;

            }
            return s;

        }
        /// <summary>
        /// Counts each string as 4 bytes per character plus 4, on top of a fixed 61 bytes. A
        /// freshly constructed item gives 61, plus 48 for the 11-character description, 52 for the
        /// 12-character current value and 4 for each of the four empty strings, totalling 177.
        /// </summary>
        public int GetSize()
        {
            // Not a complete calc, just an estimate
            // SessionUID, UID,  indexL1, L2, Deleted, ParentLevel 

            int size = 1 + 8 + 4 + 4 * 4 + 24;
            size += 8; // StampValue

            size += m_Name.Length * 4 + 4;
            size += m_Description.Length * 4 + 4;
            size += m_Enumeration.Length * 4 + 4;
            size += m_TargetName.Length * 4 + 4;
            size += m_Expression.Length * 4 + 4;
            size += m_CurrentValue.Length * 4 + 4;

            // Each stamp name adds its own term, so stamp names "a" and "bc" add 8 + 12 = 20.
            for (int i = 0; i < m_StampName.Count; i++)
            {
                size += m_StampName[i].Length * 4 + 4;
            }
            // m_SelectedInList is not streamed
            return size;

        }
        /// <summary>
        /// Returns true only for m_indexL1 values 4, 5, 6, 7, 9 and 10. The value 8 and every other
        /// value, including negatives, give false, and m_indexL2 plays no part.
        /// </summary>
        public bool IsAssignment()
        {
            if (m_indexL1 == 5
                || m_indexL1 == 4
                || m_indexL1 == 9
                || m_indexL1 == 10
                || m_indexL1 == 7
                || m_indexL1 == 6 ) return true;
            return false;
        }

            /// <summary>
            /// Copies the content fields but leaves m_Type, m_SessUID, m_UID, m_StampValue,
            /// m_ReturnType and m_SavedDataType as they were, so the target keeps its own
            /// identifiers and those values.
            /// </summary>
            public void CopyFrom(IPM_DAListItem DAListItem)
        {
            m_indexL1 = DAListItem.m_indexL1;
            m_indexL2 = DAListItem.m_indexL2;
            m_IsDeleted = DAListItem.m_IsDeleted;
            m_ParentLevel = DAListItem.m_ParentLevel;
            m_DisplayCode = DAListItem.m_DisplayCode;
            m_Name = DAListItem.m_Name;
            m_Description = DAListItem.m_Description;
            m_Enumeration = DAListItem.m_Enumeration;
            m_TargetName = DAListItem.m_TargetName;
            m_Expression = DAListItem.m_Expression;
            m_CurrentValue = DAListItem.m_CurrentValue;
            m_SelectedInList = DAListItem.m_SelectedInList;
            m_IsSave = DAListItem.m_IsSave;
            m_SaveTimeStamp = DAListItem.m_SaveTimeStamp;
            m_SetAtStart = DAListItem.m_SetAtStart;
            m_SetWhenUsed = DAListItem.m_SetWhenUsed;
            m_SetOnTokInput = DAListItem.m_SetOnTokInput;
            m_SetOnTokOutput = DAListItem.m_SetOnTokOutput;
            m_SetOnAllEvents = DAListItem.m_SetOnAllEvents;
            m_SetOnUpstreamSet = DAListItem.m_SetOnUpstreamSet;
            m_IsContinuous = DAListItem.m_IsContinuous;
            m_SetAtFinish = DAListItem.m_SetAtFinish;
            m_SavedData = DAListItem.m_SavedData;
            m_PresentAs = DAListItem.m_PresentAs;
            m_SolvePoke = DAListItem.m_SolvePoke;
           
            int i;
            int nS = m_StampName.Count;
            // The list is emptied and refilled rather than reassigned, so the target never shares
            // a List object with the source, and later changes to the source list do not reach it.
            if( nS > 0 ) m_StampName.RemoveRange(0, nS);
            for( i = 0; i < DAListItem.m_StampName.Count; i++)
            {
                // Concatenating onto "" turns a null source entry into an empty string, because C#
                // string concatenation treats null as empty.
                string S = "";
                S += DAListItem.m_StampName[i];
                m_StampName.Add(S);
            }
        }

        /// <summary>
        /// Reads fields in exactly the order ArchiveWrite emits them, which is not declaration
        /// order (for example m_SetAtFinish comes before m_SetWhenUsed). Any change here needs the
        /// same change in ArchiveWrite, or every later field is misaligned.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out this.m_Type);
            ar.Read(out this.m_SessUID);
            ar.Read(out this.m_UID);
            ar.Read(out this.m_indexL1);
            ar.Read(out this.m_indexL2);
            ar.Read(out this.m_IsDeleted);
            ar.Read(out this.m_ParentLevel);
            ar.Read(out this.m_DisplayCode);
            ar.Read(out this.m_Name);
            ar.Read(out this.m_Description);
            ar.Read(out this.m_Enumeration);
            ar.Read(out this.m_TargetName);
            ar.Read(out this.m_Expression);
            ar.Read(out this.m_CurrentValue);
            ar.Read(out this.m_StampValue);
            ar.Read(out this.m_ReturnType);
            ar.Read(out this.m_SavedDataType);
            ar.Read(out this.m_IsSave);
            ar.Read(out this.m_SaveTimeStamp);
            ar.Read(out this.m_SetAtStart);
            ar.Read(out this.m_SetAtFinish);
            ar.Read(out this.m_SetWhenUsed);
            ar.Read(out this.m_SetOnUpstreamSet);
            ar.Read(out this.m_IsContinuous);
            ar.Read(out this.m_SetOnTokInput);
            ar.Read(out this.m_SetOnTokOutput);
            ar.Read(out this.m_SetOnAllEvents);
            ar.Read(out this.m_SavedData);
            ar.Read(out this.m_SolvePoke);
            // The list is cleared first, so reading into a used item replaces its stamp names
            // instead of appending to them. A count of zero or less leaves the list empty.
            m_StampName.Clear();
            int N;
            ar.Read(out N);
            for ( int i=0; i<N; i++)
            {
                string S;
                ar.Read(out S);
                m_StampName.Add(S);
            }
            // m_PresentAs follows the variable-length stamp-name block, so it can only be reached
            // after all N names have been consumed.
            ar.Read(out this.m_PresentAs);
         }
        /// <summary>
        /// Mirrors ArchiveRead, writing the stamp-name count before the names so the reader knows
        /// how many to consume.
        /// </summary>
        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(this.m_Type);
            ar.Write(this.m_SessUID);
            ar.Write(this.m_UID);
            ar.Write(this.m_indexL1);
            ar.Write(this.m_indexL2);
            ar.Write(this.m_IsDeleted);
            ar.Write(this.m_ParentLevel);
            ar.Write(this.m_DisplayCode);
            ar.Write(this.m_Name);
            ar.Write(this.m_Description);
            ar.Write(this.m_Enumeration);
            ar.Write(this.m_TargetName);
            ar.Write(this.m_Expression);
            ar.Write(this.m_CurrentValue);
            ar.Write(this.m_StampValue);
            ar.Write(this.m_ReturnType);
            ar.Write(this.m_SavedDataType);
            ar.Write(this.m_IsSave);
            ar.Write(this.m_SaveTimeStamp);
            ar.Write(this.m_SetAtStart);
            ar.Write(this.m_SetAtFinish);
            ar.Write(this.m_SetWhenUsed);
            ar.Write(this.m_SetOnUpstreamSet);
            ar.Write(this.m_IsContinuous);
            ar.Write(this.m_SetOnTokInput);
            ar.Write(this.m_SetOnTokOutput);
            ar.Write(this.m_SetOnAllEvents);
            ar.Write(this.m_SavedData);
            ar.Write(this.m_SolvePoke);
            int N = m_StampName.Count;
            ar.Write(N);
            for(int i=0; i<N; i++)
            {
                ar.Write(m_StampName[i]);
            }
            ar.Write(this.m_PresentAs);
        }
    }
}
