using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Configuration of the library and template files (HostForDialog.m_DialogConfigWindow).</summary>
    public class DialogConfigWindow : Form
    {
        public HostForDialog m_Host;

        public DialogConfigWindow(HostForDialog Host)
        {
            m_Host = Host;
        }

        public void ReDraw()
        {
        }
    }
}
