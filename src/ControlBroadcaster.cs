/*
 * Builds the child controls for adding, listing and editing broadcasters on the first redraw and
 * places each in its designer panel. It links the new and edit controls back to this control, and
 * the list to the edit control. Each ReDraw then refreshes the new and list children, and shows
 * the label, list and edit control only when the list has entries. m_Host must be set before the
 * first ReDraw, because it is copied into each child when the child is created.
 */
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlBroadcaster : UserControl
    {
        public ControlBroadcaster()
        {
            InitializeComponent();
        }
        public void SaveWhatYouSee()
        {
        }
        /// <summary>
        /// A flag blocks a nested call made while a redraw is already running, so that call returns
        /// without doing anything.
        /// </summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            if (m_NewBroadcasterControl == null)
            {
                m_NewBroadcasterControl = new WindowsFormsControlLibrary1.ControlNewPoli();
                m_NewBroadcasterControl.SetToolTip("To Select an existing broadcaster", 5000);
                m_NewBroadcasterControl.m_Host = m_Host;
                m_NewBroadcasterControl.m_Banner = "New";
                m_NewBroadcasterControl.m_InputOutput = 3;
                m_NewBroadcasterControl.m_ObjType = 20;
                panelAdd.Controls.Add(m_NewBroadcasterControl);
                // Puts the new child above the placeholder label that the designer put in the same
                // panel.
                m_NewBroadcasterControl.BringToFront();
            }
            if (m_BroadcasterListControl == null)
            {
                m_BroadcasterListControl = new WindowsFormsControlLibrary1.ControlPOLILister();
                m_BroadcasterListControl.SetToolTip("This lists the existing visible broadcasters");
                m_BroadcasterListControl.m_Host = m_Host;
                m_BroadcasterListControl.m_ListType = 12;
                panelList.Controls.Add(m_BroadcasterListControl);
                m_BroadcasterListControl.BringToFront();
            }
            if (m_BroadcasterEditControl == null)
            {
                m_BroadcasterEditControl = new WindowsFormsControlLibrary1.ControlPOLIEdit();
                m_BroadcasterEditControl.m_Host = m_Host;
                panelEdit.Controls.Add(m_BroadcasterEditControl);
                m_BroadcasterEditControl.m_Banner = "Rename/Delete Selected";
                m_BroadcasterEditControl.BringToFront();
            }
            // These links are set on every call, not only at creation, so they stay in place on
            // later redraws.
            m_NewBroadcasterControl.m_ControlBroadcaster = this;
            m_BroadcasterListControl.m_ControlPOLIEdit = m_BroadcasterEditControl;
            m_BroadcasterEditControl.m_ControlBroadcaster = this;
            m_NewBroadcasterControl.ReDraw();
            m_BroadcasterListControl.ReDraw();
            // The empty flag is read only after the list has redrawn, so it reflects the list just
            // refreshed.
            if (m_BroadcasterListControl.m_IsEmpty)
            {
                labelExistingTP.Hide();
                m_BroadcasterListControl.Hide();
                m_BroadcasterEditControl.Hide();
            }
            else
            {
                labelExistingTP.Show();
                m_BroadcasterListControl.Show();
                m_BroadcasterEditControl.Show();
            }
            m_IsReDrawing = false;
        }
    }
}
