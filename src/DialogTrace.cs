using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Trace of a recorded column over time.</summary>
    public class DialogTrace : Form
    {
        public HostForDialog m_Host;

        public DialogTrace(HostForDialog Host)
        {
            m_Host = Host;
        }
    }
}
