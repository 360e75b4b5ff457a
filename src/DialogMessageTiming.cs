using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Sets when the selected message is sent.</summary>
    public class DialogMessageTiming : Form
    {
        public HostForDialog m_Host;
        public DialogAttrDisplay m_ParentDlg;

        public DialogMessageTiming(HostForDialog Host)
        {
            m_Host = Host;
        }
    }
}
