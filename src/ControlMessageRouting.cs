using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Only named by ControlDALIDisplay.m_ControlMessageRouting, which nothing sets; it needs no
    /// more than the ReDraw that ControlDALIDisplay calls.
    /// </summary>
    public class ControlMessageRouting : UserControl
    {
        public void ReDraw()
        {
        }
    }
}
