using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Scatter of one recorded column against another.</summary>
    public class DialogScatter : Form
    {
        public HostForDialog m_Host;

        public DialogScatter(HostForDialog Host)
        {
            m_Host = Host;
        }
    }
}
