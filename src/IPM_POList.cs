using System.Collections.Generic;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The ports and other objects (pools, broadcasters, calendars, schedules) of an element or
    /// visible from it; the item codes are listed with IPSYS_IO. Mirrors IPM_DAList: m_Selected is
    /// the index of the selected item, -1 for none.
    /// </summary>
    public class IPM_POList
    {
        public const byte IO_INPUT = 0, IO_OUTPUT = 1, IO_CALENDAR = 5;
        public const int PORT_ITEM_IN = 0, PORT_MESSAGE_IN = 2, PORT_ITEM_OUT = 3, PORT_MESSAGE_OUT = 5;

        public int m_Selected;
        public List<IPM_POListItem> m_List;
        public IPM_BlockInfo m_BlockInfo;

        public IPM_POList()
        {
            m_Selected = -1;
            m_List = new List<IPM_POListItem>();
        }

        public int GetSize()
        {
            int result = 8;
            foreach (var item in m_List) result += item.GetSize();
            return result;
        }

        public virtual void ArchiveRead(Archive ar)
        {
            m_List = new List<IPM_POListItem>();
            ar.Read(out m_Selected);
            ar.Read(out int count);
            for (int i = 0; i < count; i++)
            {
                var item = new IPM_POListItem();
                item.ArchiveRead(ar);
                m_List.Add(item);
            }
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(m_Selected);
            ar.Write(m_List.Count);
            foreach (var item in m_List) item.ArchiveWrite(ar);
        }

        /// <summary>Adds a port of this element with the next free index and selects it.</summary>
        public void AddPort(int InputOutput, int ObjType, string Name)
        {
            var item = new IPM_POListItem();
            foreach (var other in m_List)
            {
                if (other.m_Index >= item.m_Index) item.m_Index = other.m_Index + 1;
            }
            item.m_InputOutput = (byte)InputOutput;
            item.m_ObjType = ObjType;
            item.m_Name = Name;
            m_List.Add(item);
            SelectPOLI(m_List.Count - 1);
        }

        /// <summary>Selects the item at the index; -1 clears the selection.</summary>
        public void SelectPOLI(int Index)
        {
            m_Selected = (Index >= 0 && Index < m_List.Count) ? Index : -1;
            for (int i = 0; i < m_List.Count; i++) m_List[i].IsSelected = (i == m_Selected) ? 1 : 0;
        }

        /// <summary>Selects the first item of that name and returns it, or clears the selection and returns null.</summary>
        public IPM_POListItem SelectPOLI(string Name)
        {
            SelectPOLI(m_List.FindIndex(item => item.m_Name == Name));
            return m_Selected >= 0 ? m_List[m_Selected] : null;
        }

        /// <summary>Selects the first calendar and returns its name, or "" when there is none.</summary>
        public string SelectFirstCalendarPOLI()
        {
            SelectPOLI(m_List.FindIndex(item => item.m_InputOutput == IO_CALENDAR && item.m_IsDeleted == 0));
            return m_Selected >= 0 ? m_List[m_Selected].m_Name : "";
        }

        public void SelectCalendarPOLI(string Name)
        {
            SelectPOLI(m_List.FindIndex(item => item.m_InputOutput == IO_CALENDAR && item.m_IsDeleted == 0 && item.m_Name == Name));
        }

        /// <summary>True when a live item other than Except has that name.</summary>
        public bool HasName(string Name, IPM_POListItem Except = null)
        {
            return m_List.Exists(item => item != Except && item.m_IsDeleted == 0 && item.m_Name == Name);
        }

        /// <summary>True when the element itself has a live port of that direction and, unless -1, that type.</summary>
        private bool HasPort(byte InputOutput, int ObjType)
        {
            return m_List.Exists(item => item.m_IsDeleted == 0 && item.m_ParentLevel == 0
                && item.m_InputOutput == InputOutput && (ObjType < 0 || item.m_ObjType == ObjType));
        }

        public bool CheckForInput() { return HasPort(IO_INPUT, -1); }
        public bool CheckForOutput() { return HasPort(IO_OUTPUT, -1); }
        public bool CheckForInputPort() { return HasPort(IO_INPUT, PORT_ITEM_IN); }
        public bool CheckForMessageInput() { return HasPort(IO_INPUT, PORT_MESSAGE_IN); }
        public bool CheckForTokenOutput() { return HasPort(IO_OUTPUT, PORT_ITEM_OUT); }
        public bool CheckForMessageOutput() { return HasPort(IO_OUTPUT, PORT_MESSAGE_OUT); }
    }
}
