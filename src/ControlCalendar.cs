/*
 * Creates two controls on the first redraw, one for adding calendars and one listing this
 * subsystem's calendars, both fed from the host's m_CALList. While that list is empty, it hides
 * the list, its label and the edit and delete buttons. Deleting removes the selected entry from
 * m_CALList, clears the selection and redraws, so removing the last calendar hides those controls.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlCalendar : UserControl
    {
        public ControlCalendar()
        {
            InitializeComponent();
        }
        public void SaveWhatYouSee()
        {
        }
        public void ReDraw()
        {
            // Same guard as the broadcaster panel: a call made during a running redraw returns at
            // once.
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            if (m_NewCalendarControl == null)
            {
                m_NewCalendarControl = new WindowsFormsControlLibrary1.ControlNewPoli();
                m_NewCalendarControl.SetToolTip("Select the calendar or create a new one", 5000);
                m_NewCalendarControl.m_Host = m_Host;
                m_NewCalendarControl.m_Banner = "New";
                // m_Host and its m_BlockInfo must be set before the first ReDraw, or this line
                // throws a NullReferenceException.
                m_NewCalendarControl.m_SourceList = m_Host.m_BlockInfo.m_CALList;
                m_NewCalendarControl.m_InputOutput = 5;
                m_NewCalendarControl.m_ObjType = 21;
                panelCalendarAdd.Controls.Add(m_NewCalendarControl);
                m_NewCalendarControl.BringToFront();
            }
            if (m_CalendarListThisControl == null)
            {
                m_CalendarListThisControl = new WindowsFormsControlLibrary1.ControlPOLILister();
                m_CalendarListThisControl.SetToolTip("This lists the existing visible calendars");
                m_CalendarListThisControl.m_Host = m_Host;
                m_CalendarListThisControl.m_SourceList = m_Host.m_BlockInfo.m_CALList;
                m_CalendarListThisControl.m_ListType = 8;
                panelThisList.Controls.Add(m_CalendarListThisControl);
                m_CalendarListThisControl.BringToFront();
            }
            m_NewCalendarControl.m_ControlCalendar = this;
            m_NewCalendarControl.ReDraw();
            m_CalendarListThisControl.ReDraw();
            if (m_CalendarListThisControl.m_IsEmpty)
            {
                panelThisList.Hide();
                buttonCalendarDelete.Hide();
                buttonCalendarEditor.Hide();
                labelCalendars.Hide();
            }
            else
            {
                panelThisList.Show();
                buttonCalendarDelete.Show();
                buttonCalendarEditor.Show();
                labelCalendars.Show();
            }
            m_IsReDrawing = false;
        }

        private void buttonCalendarDelete_Click(object sender, EventArgs e)
        {
            // A negative m_Selected means nothing is selected, so the click does nothing.
            if (m_Host.m_BlockInfo.m_CALList.m_Selected < 0) return;
            m_Host.m_BlockInfo.m_CALList.m_List.RemoveAt(m_Host.m_BlockInfo.m_CALList.m_Selected);
            // Passes -1, the same value the guard above treats as no selection, before redrawing
            // from the shortened m_CALList.
            m_Host.m_BlockInfo.m_CALList.SelectPOLI(-1);
            ReDraw();
        }
    }
}
