/*
 * Holds one list entry (index, deletion flag, object type, input/output byte, channel, level, name
 * and selection state). It can copy itself from another entry, estimate its size, and read or
 * write itself through an Archive.
 */
using System;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    public class IPM_POListItem
    {
        public int m_Index;
        public int m_IsDeleted;
        public int m_ObjType;
        public Byte m_InputOutput;
        public byte m_Channel;
        public int m_ParentLevel;
        public string m_Name;
        public int IsSelected = 0;
        /// <summary>
        /// Returns a fixed 30 plus 4 per name character plus 4 more, so the default name "Port"
        /// gives 30 + 16 + 4 = 50.
        /// </summary>
        public int GetSize()
        {
            int size = 7 * 4 + 2;
            size += m_Name.Length * 4 + 4;
            return size;
        }
        public IPM_POListItem()
        {
            m_Index = 0;
            m_IsDeleted = 0;
            m_ObjType = 0;
            m_InputOutput = 0;
            m_Channel = 0;
            m_ParentLevel = 0;
            m_Name = "Port";
            IsSelected = 0;
        }

        /// <summary>
        /// Copies all eight fields, including IsSelected, which neither archive method streams.
        /// </summary>
        public void CopyFrom(IPM_POListItem POListItem)
        {
            m_Index = POListItem.m_Index;
            m_IsDeleted = POListItem.m_IsDeleted;
            m_ObjType = POListItem.m_ObjType;
            m_InputOutput = POListItem.m_InputOutput;
            m_Channel = POListItem.m_Channel;
            m_ParentLevel = POListItem.m_ParentLevel;
            m_Name = POListItem.m_Name;
            IsSelected = POListItem.IsSelected;
        }
        /// <summary>
        /// m_ParentLevel is read before m_Channel, not in declaration order. ArchiveWrite uses the
        /// same sequence, and the two must stay matched.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out this.m_Index);
            ar.Read(out this.m_IsDeleted);
            ar.Read(out this.m_ObjType);
            ar.Read(out this.m_InputOutput);
            ar.Read(out this.m_ParentLevel);
            ar.Read(out this.m_Channel);
            ar.Read(out this.m_Name);
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(this.m_Index);
            ar.Write(this.m_IsDeleted);
            ar.Write(this.m_ObjType);
            ar.Write(this.m_InputOutput);
            ar.Write(this.m_ParentLevel);
            ar.Write(this.m_Channel);
            ar.Write(this.m_Name);

        }
    }
}
