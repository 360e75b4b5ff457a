using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Edits one of the element's message lists: mode 0 before the token, 1 after it.</summary>
    public class DialogMessage : Form
    {
        public HostForDialog m_Host;
        public int m_Mode;
        public IPM_MessageList m_MessList;

        public DialogMessage(HostForDialog Host, int Mode, IPM_MessageList MessList)
        {
            m_Host = Host;
            m_Mode = Mode;
            m_MessList = MessList;
        }

        public void ReDraw()
        {
        }

        public void SaveWhatYouSee()
        {
        }
    }
}
