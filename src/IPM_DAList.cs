/*
 * Keeps an ordered list of DA items and the index of the selected one, with lookups that match
 * items by name, by level index or by flags. Two selection states live side by side: m_Selected
 * and each item's m_SelectedInList flag. Most Select methods clear every flag before setting one,
 * and several Find methods also clear flags without choosing anything. System items are those with
 * m_indexL1 and m_ParentLevel both 0, located by m_indexL2. UpdateIndices and SortA renumber or
 * reorder the items and then recover m_Selected from the flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ArchiveSerialization;
using TypeListGlobalDefsCS;

namespace WindowsFormsControlLibrary1
{
    public class IPM_DAList
    {
        /// <summary>
        /// Index into m_List of the selected item, or -1 for none; removals and reorders adjust it.
        /// </summary>
        public int m_Selected;
        public List<IPM_DAListItem> m_List;

        public IPM_DAList()
        {
            m_Selected = -1;
            m_List = new List<IPM_DAListItem>();
        }

        /// <summary>
        /// 8 for the selection index and count, plus each item's own size.
        /// </summary>
        public int GetSize()
        {
            int result = 8;
            for (int i = 0; i < m_List.Count; i++)
            {
                var dAListItem = m_List[i];
                result += dAListItem.GetSize();
            }
            return result;
        }

        /// <summary>
        /// Removes system items whose m_indexL2 is above 16, walking backwards so RemoveAt does not
        /// shift unvisited items; m_Selected is not adjusted here.
        /// </summary>
        public void ClearBlockSpecificItems()
        {
            for (int i = m_List.Count - 1; i >= 0; i--)
            {
                if (m_List[i].m_indexL1 == 0 && m_List[i].m_ParentLevel == 0 && m_List[i].m_indexL2 > 16)
                {
                    m_List.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Removes every item with this name, one match per pass until none is left. If m_Selected
        /// pointed at a removed item it becomes -1; if it pointed past it, it moves down one so it
        /// keeps naming the same item, e.g. selected 4 with index 2 removed becomes 3.
        /// </summary>
        public void RemoveName(string Name)
        {
            int fIndex;
            do
            {
                fIndex = FindIndexInList(Name);
                if (fIndex >= 0)
                {
                    m_List.RemoveAt(fIndex);
                    if (m_Selected == fIndex)
                    {
                        m_Selected = -1;
                    }
                    if (m_Selected > fIndex)
                    {
                        m_Selected--;
                    }
                }
            } while (fIndex >= 0);
        }

        /// <summary>
        /// Replaces the whole list: the selection index, then the count and that many items, in
        /// ArchiveWrite's layout. Each item's m_SessUID comes from Host.NewUid() rather than from
        /// the archive.
        /// </summary>
        public virtual void ArchiveRead(Archive ar, HostForDialog Host)
        {
            m_List = new List<IPM_DAListItem>();
            ar.Read(out m_Selected);
            ar.Read(out int count);
            for (int i = 0; i < count; i++)
            {
                var item = new IPM_DAListItem(0ul);
                item.ArchiveRead(ar);
                item.m_SessUID = Host.NewUid();
                m_List.Add(item);
            }
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            int numItems = m_List.Count;
            ar.Write(m_Selected);
            ar.Write(numItems);
            for (int i = 0; i < numItems; i++)
            {
                m_List[i].ArchiveWrite(ar);
            }
        }

        /// <summary>
        /// Returns the position of the first system item with this m_indexL2; when none matches,
        /// the result is 0, the same value a match at the first position gives.
        /// </summary>
        public int FindSystemDALIIndex(int SearchFor)
        {
            int retIndex = 0;
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].m_indexL1 == 0 && m_List[i].m_ParentLevel == 0 && m_List[i].m_indexL2 == SearchFor)
                {
                    retIndex = i;
                    break;
                }
            }
            return retIndex;
        }

        /// <summary>
        /// Sets the flag on system items with this m_indexL2 and clears it on other system items,
        /// leaving non-system items' flags unchanged. m_Selected ends at the last match, and null
        /// is returned when there is none.
        /// </summary>
        public IPM_DAListItem SelectSystemDALI(int SearchFor)
        {
            m_Selected = -1;
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].m_indexL1 == 0 && m_List[i].m_ParentLevel == 0)
                {
                    if (m_List[i].m_indexL2 == SearchFor)
                    {
                        m_List[i].m_SelectedInList = 1;
                        m_Selected = i;
                    }
                    else
                    {
                        m_List[i].m_SelectedInList = 0;
                    }
                }
            }
            if (m_Selected >= 0 && m_Selected < m_List.Count)
            {
                return m_List[m_Selected];
            }
            return null;
        }

        public IPM_DAListItem FindSystemDALI(int SearchFor)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].m_ParentLevel == 0 && m_List[i].m_indexL1 == 0 && m_List[i].m_indexL2 == SearchFor)
                {
                    return m_List[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Trusts m_Selected first, provided it is in range and that item's m_IsDeleted is 0;
        /// otherwise falls back to the first item whose flag is set.
        /// </summary>
        public IPM_DAListItem FindSelectedDALI()
        {
            if (m_Selected >= 0 && m_Selected < m_List.Count && m_List[m_Selected].m_IsDeleted == 0)
            {
                return m_List[m_Selected];
            }
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].m_SelectedInList == 1)
                {
                    return m_List[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Clears all flags, then selects the first item with this name whose m_indexL1 is below 6.
        /// When nothing matches, null is returned and m_Selected keeps its earlier value even
        /// though every flag is now cleared.
        /// </summary>
        public IPM_DAListItem SelectAttrEditorDALI(string name)
        {
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (m_List[i].m_Name == name && (m_List[i].m_indexL1 < 4 || m_List[i].m_indexL1 < 6))
                {
                    m_List[i].m_SelectedInList = 1;
                    m_Selected = i;
                    break;
                }
            }
            if (i >= m_List.Count)
            {
                return null;
            }
            return m_List[i];
        }

        /// <summary>
        /// Same pattern, limited to items with m_indexL1 of 2 or 3.
        /// </summary>
        public IPM_DAListItem SelectPortDALI(string name)
        {
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (m_List[i].m_Name == name && (m_List[i].m_indexL1 == 2 || m_List[i].m_indexL1 == 3))
                {
                    m_List[i].m_SelectedInList = 1;
                    m_Selected = i;
                    return m_List[i];
                }
            }
            return null;
        }

        /// <summary>
        /// An index outside the list leaves every flag cleared and m_Selected at -1.
        /// </summary>
        public void SelectDALI(int index)
        {
            m_Selected = -1;
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (i == index)
                {
                    m_List[i].m_SelectedInList = 1;
                    m_Selected = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Clears every flag but selects nothing; returns the first item with this name whose
        /// m_indexL1 is not 4, 5, 9 or 10.
        /// </summary>
        public IPM_DAListItem FindAssignedDALI(string name)
        {
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            while (i < m_List.Count)
            {
                if (m_List[i].m_Name != name ||
                    (m_List[i].m_indexL1 == 5 ||
                    m_List[i].m_indexL1 == 4 ||
                    m_List[i].m_indexL1 == 9 ||
                    m_List[i].m_indexL1 == 10))
                {
                    i++;
                    continue;
                }
                return m_List[i];
            }
            return null;
        }

        /// <summary>
        /// Position of the first item with this name and m_indexL1 equal to 4, or -1; all flags are
        /// cleared as a side effect.
        /// </summary>
        public int FindPreTokenAssignedDALI_Index(string name)
        {
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            while (i < m_List.Count)
            {
                if (m_List[i].m_Name != name ||
                    (m_List[i].m_indexL1 != 4))
                {
                    i++;
                    continue;
                }
                return i;
            }
            return -1;
        }

        /// <summary>
        /// Like the method above, but for m_indexL1 of 5, 7 or 10.
        /// </summary>
        public int FindPostTokenAssignedDALI_Index(string name)
        {
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            while (i < m_List.Count)
            {
                if (m_List[i].m_Name != name ||
                    !(m_List[i].m_indexL1 == 5 ||
                    m_List[i].m_indexL1 == 7 ||
                    m_List[i].m_indexL1 == 10))
                {
                    i++;
                    continue;
                }
                return i;
            }
            return -1;
        }

        public void SelectDALI(string name)
        {
            m_Selected = -1;
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (m_List[i].m_Name == name)
                {
                    m_List[i].m_SelectedInList = 1;
                    m_Selected = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Picks the order-th item, counting from 0, among those with this m_TargetName, m_Type 26
        /// and m_ParentLevel 0 that pass the mode filter. Mode 0 needs m_SetOnTokInput, 1 needs
        /// m_SetOnTokOutput, 2 needs m_SetAtStart, 3 needs m_SetAtFinish, and any other mode takes
        /// all. With three items passing and order 1, the second is selected; with order 3, null
        /// comes back and m_Selected is untouched.
        /// </summary>
        public IPM_DAListItem SelectAssignmentDALI(string name, int mode, int order)
        {
            int i;
            int curOrder = 0;
            int valid = 0;
            i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            while (i < m_List.Count)
            {
                if (m_List[i].m_TargetName != name ||
                    m_List[i].m_Type != 26 ||
                    m_List[i].m_ParentLevel != 0)
                {
                    i++;
                    continue;
                }
                valid = 0;
                switch (mode)
                {
                    case 0:
                        {
                            if (m_List[i].m_SetOnTokInput == 1)
                            {
                                valid = 1;
                                break;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (m_List[i].m_SetOnTokOutput == 1)
                            {
                                valid = 1;
                                break;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (m_List[i].m_SetAtStart == 1)
                            {
                                valid = 1;
                                break;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (m_List[i].m_SetAtFinish == 1)
                            {
                                valid = 1;
                                break;
                            }
                            break;
                        }
                    default:
                        {
                            valid = 1;
                            break;
                        }
                }
                if (valid == 1)
                {
                    if (curOrder == order)
                    {
                        m_List[i].m_SelectedInList = 1;
                        m_Selected = i;
                        return m_List[i];
                    }
                    curOrder++;
                }
                i++;
            }
            return null;
        }

        public IPM_DAListItem SelectDataDALI(string name)
        {
            m_Selected = -1;
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (m_List[i].m_Name == name && m_List[i].m_Type == IPSUtilities.eDAClassType.USER_ASG)
                {
                    m_List[i].m_SelectedInList = 1;
                    m_Selected = i;
                    return m_List[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Matches by reference, not by name; a null argument returns at once without touching the
        /// selection.
        /// </summary>
        public void SelectDALI(IPM_DAListItem DALI)
        {
            if (DALI == null)
            {
                return;
            }
            m_Selected = -1;
            int i = 0;
            for (; i < m_List.Count; i++)
            {
                m_List[i].m_SelectedInList = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (m_List[i] == DALI)
                {
                    m_List[i].m_SelectedInList = 1;
                    m_Selected = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Sets m_indexL2 of each item with non-zero m_indexL1 to the number of earlier items on
        /// the same level. Slot m_indexL1 + 1 of the array counts each level, so the array holds at
        /// least the largest m_indexL1 plus 2, and level -1 uses slot 0. For levels 0, 2, 2, 0, 2,
        /// the level-2 items get 0, 1 and 2; level-0 items keep their m_indexL2 but are still
        /// counted.
        /// </summary>
        public void UpdateIndices()
        {
            int i;
            var array = new int[Math.Max(7, m_List.Select(d => d.m_indexL1 + 2).DefaultIfEmpty(0).Max())];
            i = 0;
            for (; i < 7; i++)
            {
                array[i] = 0;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                if (m_List[i].m_indexL1 != 0)
                {
                    m_List[i].m_indexL2 = array[m_List[i].m_indexL1 + 1];
                }
                array[m_List[i].m_indexL1 + 1]++;
            }
            i = 0;
            for (; i < m_List.Count; i++)
            {
                // Brings m_Selected in line with the first flagged item; with no flag set it keeps
                // its old value.
                if (m_List[i].m_SelectedInList == 1)
                {
                    m_Selected = i;
                    break;
                }
            }
        }

        /// <summary>
        /// OrderBy is stable, so sorting by m_indexL2 and then by m_indexL1 gives order by
        /// m_indexL1 with ties ordered by m_indexL2. The stored list is not changed.
        /// </summary>
        public List<IPM_DAListItem> SortByIndex()
        {
            return m_List.OrderBy((IPM_DAListItem d) => d.m_indexL2).ToList().OrderBy((IPM_DAListItem d) => d.m_indexL1).ToList();
        }

        /// <summary>
        /// Rebuilds the list in two insertion passes. The first item, and each later item with
        /// m_indexL1 below 2, is placed in descending case-insensitive name order; items at level 2
        /// or more are set aside and appended in reverse. The second pass walks that list backwards
        /// and inserts each item after the last one with an equal or larger m_indexL1, giving
        /// descending m_indexL1. Names B and A at level 0 and C at level 1 end as C, A, B.
        /// </summary>
        public void SortA()
        {
            if (m_List.Count == 0)
            {
                return;
            }
            var list = new List<IPM_DAListItem>();
            var list2 = new List<IPM_DAListItem>();
            var list3 = new List<IPM_DAListItem>();
            list.Add(m_List[0]);
            for (int i = 1; i < m_List.Count; i++)
            {
                if (m_List[i].m_indexL1 >= 2)
                {
                    list3.Add(m_List[i]);
                    continue;
                }
                int j = list.Count - 1;
                for (; j >= 0; j--)
                {
                    if (string.Compare(m_List[i].m_Name, list[j].m_Name, true) <= 0)
                    {
                        list.Insert(j + 1, m_List[i]);
                        break;
                    }
                }
                if (j == -1)
                {
                    list.Insert(0, m_List[i]);
                }
            }
            for (int i = list3.Count - 1; i >= 0; i--)
            {
                list.Add(list3[i]);
            }
            list2.Add(list[list.Count - 1]);
            for (int i = list.Count - 2; i >= 0; i--)
            {
                int j = list2.Count - 1;
                for (; j >= 0; j--)
                {
                    if (list[i].m_indexL1 <= list2[j].m_indexL1)
                    {
                        list2.Insert(j + 1, list[i]);
                        break;
                    }
                }
                if (j == -1)
                {
                    list2.Insert(0, list[i]);
                }
            }
            // m_Selected is taken from the first flagged item in the new order and stays unchanged
            // when none is flagged.
            for (int i = 0; i < list2.Count; i++)
            {
                if (list2[i].m_SelectedInList == 1)
                {
                    m_Selected = i;
                    break;
                }
            }
            m_List = list2;
        }

        public int FindIndexInList(IPM_DAListItem DALI)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i] == DALI)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The name match is exact and case-sensitive via CompareTo; only USER_ASG and SPECIAL_NUM
        /// items qualify.
        /// </summary>
        public IPM_DAListItem FindStdInList(string Name)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                if ((m_List[i].m_Name.Length == 0 && Name.Length == 0) || m_List[i].m_Name.CompareTo(Name) == 0)
                {
                    if (m_List[i].m_Type == IPSUtilities.eDAClassType.USER_ASG || m_List[i].m_Type == IPSUtilities.eDAClassType.SPECIAL_NUM)
                    {
                        return m_List[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first item with this exact name, or -1; RemoveName relies on the -1 to stop.
        /// </summary>
        public int FindIndexInList(string Name)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].m_Name.Length == 0 && Name.Length == 0)
                {
                    return i;
                }
                if (m_List[i].m_Name.CompareTo(Name) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        public IPM_DAListItem FindExtTokDALI(string Name)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                if ((m_List[i].m_Name.Length == 0 && Name.Length == 0) || m_List[i].m_Name.CompareTo(Name) == 0)
                {
                    if (m_List[i].m_indexL1 == -1)
                    {
                        return m_List[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Needs m_indexL1 of 2 or 3 and m_ParentLevel 0, unlike SelectPortDALI, which ignores the
        /// parent level and changes the selection.
        /// </summary>
        public IPM_DAListItem FindPortDALI(string Name)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                if ((m_List[i].m_Name.Length == 0 && Name.Length == 0) || m_List[i].m_Name.CompareTo(Name) == 0)
                {
                    if (m_List[i].m_indexL1 == 3 || m_List[i].m_indexL1 == 2)
                    {
                        if (m_List[i].m_ParentLevel == 0)
                        {
                            return m_List[i];
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every item with this name into a new IPM_DAList whose m_Selected is -1; the
        /// items added are the ones held by this list, not copies made with CopyFrom.
        /// </summary>
        public IPM_DAList FindDALIInList(string Name)
        {
            int i;
            var iPM_DAList = new IPM_DAList();
            for (i = 0; i < m_List.Count; i++)
            {
                if ((m_List[i].m_Name.Length == 0 && Name.Length == 0) || m_List[i].m_Name.CompareTo(Name) == 0)
                {
                    iPM_DAList.m_List.Add(m_List[i]);
                }
            }
            return iPM_DAList;
        }
    }
}
