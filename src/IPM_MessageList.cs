using System.Collections.Generic;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>The messages an element sends before (pre-token) or after (post-token) a token passes.</summary>
    public class IPM_MessageList
    {
        public List<IPM_Message> m_List;

        public IPM_MessageList()
        {
            m_List = new List<IPM_Message>();
        }

        public int GetSize()
        {
            int result = 4;
            foreach (var message in m_List) result += message.GetSize();
            return result;
        }

        public virtual void ArchiveRead(Archive ar, HostForDialog Host)
        {
            m_List = new List<IPM_Message>();
            ar.Read(out int count);
            for (int i = 0; i < count; i++)
            {
                var message = new IPM_Message();
                message.ArchiveRead(ar, Host);
                m_List.Add(message);
            }
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(m_List.Count);
            foreach (var message in m_List) message.ArchiveWrite(ar);
        }

        /// <summary>The live message of that name, or null.</summary>
        public IPM_Message GetMessage(string Name)
        {
            return m_List.Find(message => message.m_IsDeleted == 0 && message.m_Name == Name);
        }

        /// <summary>Selects the message if it is in this list, and says whether it was.</summary>
        public bool SelectMessage(IPM_Message Message)
        {
            if (!m_List.Contains(Message)) return false;
            foreach (var message in m_List) message.m_IsSelected = (message == Message) ? 1 : 0;
            return true;
        }

        /// <summary>The live selected message, or null.</summary>
        public IPM_Message FindSelectedMessage()
        {
            return m_List.Find(message => message.m_IsDeleted == 0 && message.m_IsSelected == 1);
        }
    }
}
