/*
 * Describes one message attached to a block: which host message it refers to, a name, four flags
 * for when it is set, and a list of attribute items whose first entry acts as a condition. The
 * class copies itself, estimates its size, renders a display string through the host, and reads
 * and writes itself in one fixed field order.
 */
using System.Collections.Generic;
using ArchiveSerialization;
using TypeListGlobalDefsCS;

namespace WindowsFormsControlLibrary1
{
    public class IPM_Message
    {
        public int m_IsDeleted;
        public int m_Message;
        public uint m_UID;
        public string m_Name;
        public int m_IsSelected;
        public List<IPM_DAListItem> m_Attributes;
        public byte m_SetAtStart;
        public byte m_SetAtFinish;
        public byte m_SetOnTokInput;
        public byte m_SetOnTokOutput;

        /// <summary>
        /// A new message defaults to the name "Msg" and a UID of 0, and is set on token input only.
        /// </summary>
        public IPM_Message()
        {
            m_Attributes = new List<IPM_DAListItem>();
            m_IsDeleted = 0;
            m_UID = 0u;
            m_Name = "Msg";
            m_IsSelected = 0;
            m_SetOnTokInput = 1;
            m_SetOnTokOutput = 0;
            m_SetAtStart = 0;
            m_SetAtFinish = 0;
        }

        /// <summary>
        /// 32 for the fixed fields, 4 per name character plus 4, and each attribute's own size.
        /// </summary>
        public int GetSize()
        {
            int result = 32;
            result += m_Name.Length * 4 + 4;
            for (int i = 0; i < m_Attributes.Count; i++)
            {
                result += m_Attributes[i].GetSize();
            }
            return result;
        }

        /// <summary>
        /// Copies every field except m_UID, so the copy keeps its own identity; attributes are
        /// rebuilt as new items with fresh host UIDs rather than shared.
        /// </summary>
        public void CopyFrom(IPM_Message Message, HostForDialog Host)
        {
            m_IsDeleted = Message.m_IsDeleted;
            m_Message = Message.m_Message;
            m_Name = Message.m_Name;
            m_IsSelected = Message.m_IsSelected;
            m_SetAtStart = Message.m_SetAtStart;
            m_SetAtFinish = Message.m_SetAtFinish;
            m_SetOnTokInput = Message.m_SetOnTokInput;
            m_SetOnTokOutput = Message.m_SetOnTokOutput;
            m_Attributes.Clear();
            for (int i = 0; i < Message.m_Attributes.Count; i++)
            {
                var newAttribute = new IPM_DAListItem(Host.NewUid());
                newAttribute.CopyFrom(Message.m_Attributes[i]);
                m_Attributes.Add(newAttribute);
            }
        }

        /// <summary>
        /// Starts with the host's name for m_Message. The first attribute is a condition shown only
        /// when its expression is not "1"; later attributes are appended directly, opening the
        /// bracket if no condition did. Attributes "1" and "x" give Name(x), and "a&gt;0" alone
        /// gives Name( Condition: a&gt;0).
        /// </summary>
        public string FormatForDisplay(HostForDialog m_Host)
        {
            bool hasCondition = false;
            string Str = "";
            Str += m_Host.GetMessageName(m_Message);
            for (int i = 0; i < m_Attributes.Count; i++)
            {
                string att = m_Attributes[i].m_Expression;
                if (i == 0)
                {
                    if (att != "1")
                    {
                        Str += "( Condition: ";
                        hasCondition = true;
                        Str += att;
                    }
                }
                else
                {
                    if (!hasCondition)
                    {
                        Str += "(";
                    }
                    hasCondition = true;
                    Str += att;
                }
            }
            if (hasCondition)
            {
                Str += ")";
            }
            return Str;
        }

        /// <summary>
        /// The field order here, including the flags as start, token input, token output and
        /// finish, must match ArchiveWrite. Each attribute gets a new host UID at construction
        /// before it reads its own data.
        /// </summary>
        public virtual void ArchiveRead(Archive ar, HostForDialog Host)
        {
            ar.Read(out m_IsDeleted);
            ar.Read(out m_UID);
            ar.Read(out m_IsSelected);
            ar.Read(out m_Message);
            ar.Read(out m_Name);
            ar.Read(out m_SetAtStart);
            ar.Read(out m_SetOnTokInput);
            ar.Read(out m_SetOnTokOutput);
            ar.Read(out m_SetAtFinish);
            ar.Read(out int count);
            m_Attributes.Clear();
            for (int i = 0; i < count; i++)
            {
                var attr = new IPM_DAListItem(Host.NewUid());
                attr.ArchiveRead(ar);
                m_Attributes.Add(attr);
            }
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(m_IsDeleted);
            ar.Write(m_UID);
            ar.Write(m_IsSelected);
            ar.Write(m_Message);
            ar.Write(m_Name);
            ar.Write(m_SetAtStart);
            ar.Write(m_SetOnTokInput);
            ar.Write(m_SetOnTokOutput);
            ar.Write(m_SetAtFinish);
            ar.Write(m_Attributes.Count);
            for (int i = 0; i < m_Attributes.Count; i++)
            {
                m_Attributes[i].ArchiveWrite(ar);
            }
        }
    }
}
