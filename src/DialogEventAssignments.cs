using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Edits the element's assignments at token entry (0), exit (1), solve start (2) or finish (3).</summary>
    public class DialogEventAssignments : Form
    {
        public HostForDialog m_Host;
        public int m_Mode;

        public DialogEventAssignments(HostForDialog Host, int Mode)
        {
            m_Host = Host;
            m_Mode = Mode;
        }

        public void ReDraw()
        {
        }
    }
}
