/*
 * Provides a Windows Forms panel that edits an IPM_Calendar's start and finish and its list of
 * activity periods. The constructor puts four ControlTimeDisplay children inside designer group
 * boxes. ReDraw later fetches those children back, points them at the calendar and activity times,
 * rebuilds the activity list box and sets the repeat radio buttons to match. Add and Subtract
 * build an activity from the two activity times, check its span, apply it with the calendar's + or
 * - operator and, for a repeat type, step it forward while its start stays before the calendar
 * finish. Delete and Clear All change m_CalendarActivityList directly, and m_Calendar must be set
 * before ReDraw or any button handler runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Edit box for a calendar.
    /// This is the working class that is built under <see cref="DialogBlockEditor" />.
    /// It contains nested <see cref="ControlTimeDisplay"/> objects for each of the times 
    /// </summary>
    public partial class ControlCalendarEdit : UserControl
    {
        /// <summary> Reference to the parent dialog </summary>
        public DialogBlockEditor m_DlgBlockEditor;
        /// <summary> Reference to the parent subsystem block </summary>
        public ControlBlock m_SubsystemControl;
        /// <summary> Pointer to the calendar being edited </summary>
        public IPM_Calendar m_Calendar;
        /// <summary> Display of the Calendar start time </summary>
        public ControlTimeDisplay m_StartTimeDisplay;
        /// <summary> Display of the Activity start time </summary>
        private ControlTimeDisplay m_ActivityStartTimeDisplay;
        /// <summary> Display of the Calendar finish time </summary>
        private ControlTimeDisplay m_FinishTimeDisplay;
        /// <summary> Display of the Activity finish time </summary>
        private ControlTimeDisplay m_ActivityFinishTimeDisplay;
        /// <summary> Normal start time of the next activity to be added to the list </summary>
        public IPM_Time m_ActivityStart;
        /// <summary> Normal finish time of the next activity to be added to the list </summary>
        public IPM_Time m_ActivityFinish;
        /// <summary> Constant indicating the type of activity to be addded to the list - 
        ///             0=single, 1 = daily, 2 = weekly, etc.</summary>
        private int m_RepeatType;
        /// <summary> Reference to the host object </summary>
        public HostForDialog m_Host;

        /// <summary> flag for removing reentrancy from click events </summary>
        private bool m_IsReDrawing;

        /// <summary>
        /// Constructor
        /// <para /> This was built with a visual drag and drop UI form.
        /// There are a lot of other objects are declared in the designer
        /// </summary>
        public ControlCalendarEdit()
        {
            // InitializeComponent has to run first, because the group boxes the displays are added
            // to below are created there.
            InitializeComponent();
            // The four displays are kept only as locals here. ReDraw finds them again as
            // Controls[0] of their group boxes, so each display must stay the first child of its
            // box.
            ControlTimeDisplay StartTimeDisplay = new ControlTimeDisplay();
            StartTimeDisplay.SetToolTip("Edit the numbers or click the calendar tool to set the nominal calendar start time.", 7000);
            ControlTimeDisplay ActivityStartTimeDisplay = new ControlTimeDisplay();
            ActivityStartTimeDisplay.SetToolTip("Edit the numbers or click the calendar tool to set the start of an activity period", 7000);
            ControlTimeDisplay FinishTimeDisplay = new ControlTimeDisplay();
            FinishTimeDisplay.SetToolTip("Edit the numbers or click the calendar tool to set the nominal calendar finish time.", 7000);
            ControlTimeDisplay ActivityFinishTimeDisplay = new ControlTimeDisplay();
            ActivityFinishTimeDisplay.SetToolTip("Edit the numbers or click the calendar tool to set the  finish of an activity period", 7000);
            StartTimeDisplay.m_ControlCalendarEdit = this;
            ActivityStartTimeDisplay.m_ControlCalendarEdit = this;
            FinishTimeDisplay.m_ControlCalendarEdit = this;
            ActivityFinishTimeDisplay.m_ControlCalendarEdit = this;
            StartTimeDisplay.m_Host = m_Host;
            ActivityStartTimeDisplay.m_Host = m_Host;
            FinishTimeDisplay.m_Host = m_Host;
            ActivityFinishTimeDisplay.m_Host = m_Host;
            // Left and Top are offsets inside each display's own group box, so all four sit at the
            // same place within their boxes.
            StartTimeDisplay.Left = 5;
            ActivityStartTimeDisplay.Left = 5;
            FinishTimeDisplay.Left = 5;
            ActivityFinishTimeDisplay.Left = 5;
            StartTimeDisplay.Top = 13;
            ActivityStartTimeDisplay.Top = 13;
            FinishTimeDisplay.Top = 13;
            ActivityFinishTimeDisplay.Top = 13;

            groupBoxStarts.Controls.Add(StartTimeDisplay);
            groupBoxFiknishes.Controls.Add(FinishTimeDisplay);
            groupBoxAStart.Controls.Add(ActivityStartTimeDisplay);
            groupBoxAFinish.Controls.Add(ActivityFinishTimeDisplay);
            // Both activity times exist from construction, so ReDraw can hand them to the activity
            // displays and Add or Subtract can read their m_DT before the user has edited
            // anything.
            m_ActivityStart = new IPM_Time();
            m_ActivityFinish = new IPM_Time();
        }

        public void SaveWhatYouSee()
        {
        }

        /// <summary> Displays the content of the calendar object with text, 
        /// so that the user can edit it. </summary>
        public void ReDraw()
        {
            // Setting a radio button's Checked below raises its CheckedChanged handler, which
            // calls ReDraw again. The flag makes that nested call return at once, and the handlers
            // also test it so they leave m_RepeatType alone.
            if (m_IsReDrawing)
            {
                return;
            }
            m_IsReDrawing = true;
            // The displays are taken back from the group boxes where the constructor placed them
            // and stored in the fields.
            m_StartTimeDisplay = (ControlTimeDisplay)groupBoxStarts.Controls[0];
            m_ActivityStartTimeDisplay = (ControlTimeDisplay)groupBoxAStart.Controls[0];
            m_FinishTimeDisplay = (ControlTimeDisplay)groupBoxFiknishes.Controls[0];
            m_ActivityFinishTimeDisplay = (ControlTimeDisplay)groupBoxAFinish.Controls[0];
            // Each display is given the time it shows before it redraws itself: the calendar's own
            // start and finish, and this panel's pending activity times.
            m_StartTimeDisplay.m_Time = m_Calendar.m_StartDate;
            m_ActivityStartTimeDisplay.m_Time = m_ActivityStart;
            m_FinishTimeDisplay.m_Time = m_Calendar.m_FinishDate;
            m_ActivityFinishTimeDisplay.m_Time = m_ActivityFinish;
            m_StartTimeDisplay.ReDraw();
            m_ActivityStartTimeDisplay.ReDraw();
            m_FinishTimeDisplay.ReDraw();
            m_ActivityFinishTimeDisplay.ReDraw();
            // The list is rebuilt from scratch in calendar order. List box row i therefore always
            // matches m_CalendarActivityList[i], and buttonDelete relies on that match.
            listBoxActivities.Items.Clear();
            for (int i = 0; i < m_Calendar.m_CalendarActivityList.Count; i++)
            {
                string ActivityText = m_Calendar.m_CalendarActivityList[i].FormatAsExpression();
                listBoxActivities.Items.Add(ActivityText);
            }
            // Only values 0, 1 and 2 have a radio button, so any other value leaves the current
            // check as it is.
            switch (m_RepeatType)
            {
                case 0:
                    radioButtonSingle1.Checked=true;
                    break;
                case 1:
                    radioButtonDaily.Checked = true;
                    break;
                case 2:
                    radioButtonWeekly.Checked = true;
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
            }
            m_IsReDrawing=false;
        }
        /// <summary>
        /// Event handler for removing items from the list
        /// </summary>
        /// <param name="sender"> unused event details </param>
        /// <param name="e"> unused event details </param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int i;
            // ReDraw rebuilds the list box, which loses the scroll position, so the top row is
            // saved here and restored afterwards.
            int TopItemIndex = listBoxActivities.TopIndex;
            int SelectedCount = listBoxActivities.SelectedIndices.Count;
            // earlier indices are more stable so we need to go from later to earlier
            for (i = listBoxActivities.SelectedIndices.Count - 1; i >= 0; i--)
            {
                // The list box is not touched until ReDraw, so its selection still gives calendar
                // indices here. Walking it backwards removes the later item first: with rows 2 and
                // 5 selected, 5 goes first and 2 still names the same activity, while removing 2
                // first would shift the old row 5 to 4.
                m_Calendar.m_CalendarActivityList.RemoveAt(listBoxActivities.SelectedIndices[i]);
            }
            ReDraw();
            // This keeps the restored top row from leaving a short page. For example, with 40
            // rows, top row 30 and 5 deleted, 35 rows remain and the top row becomes 20.
            if (TopItemIndex > listBoxActivities.Items.Count - 15)
            {
                TopItemIndex = listBoxActivities.Items.Count - 15;
            }
            listBoxActivities.TopIndex = TopItemIndex;
        }

        /// <summary>
        /// Event handler for adding an item to the list
        /// </summary>
        /// <param name="sender">unused event details</param>
        /// <param name="e">unused event details </param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A new activity is built from the panel's pending start and finish. Each m_DT is
            // copied and then SyncDTToManaged is called on the activity's own time.
            IPM_CalendarActivity Activity = new IPM_CalendarActivity();
            Activity.m_OnTime.m_DT = m_ActivityStart.m_DT;
            Activity.m_OnTime.SyncDTToManaged();
            Activity.m_OffTime.m_DT = m_ActivityFinish.m_DT;
            Activity.m_OffTime.SyncDTToManaged();
            // A zero or negative span, where finish is at or before start, is reported through the
            // host and nothing is added.
            if (Activity.GetSpan() <= 0)
            {
                m_Host.UserMessageInfo("Activity start is after or at activity finish!", (int)enumMessageType.Error);
                return;
            }
            // Only the activity start is checked against the calendar bounds, from start to finish
            // inclusive, so the activity's finish may run past the calendar finish.
            if (Activity.m_OnTime < m_Calendar.m_StartDate)
            {
                m_Host.UserMessageInfo("Activity start is before Calendar Start!", (int)enumMessageType.Error);
                return;
            }
            if (Activity.m_OnTime > m_Calendar.m_FinishDate)
            {
                m_Host.UserMessageInfo("Activity start is after Calendar finish!", (int)enumMessageType.Error);
                return;
            }
            // The first occurrence is always applied before any repeats.
            m_Calendar += Activity;
            IPM_CalendarActivity NextActivity;
            // Value 1 steps by AdvanceDay, 2 by AdvanceWeek, 3 by AdvanceMonth and 4 by
            // AdvanceYear; 0 adds the single occurrence only.
            switch (m_RepeatType)
            {
                case 1:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    // Each pass advances first and then tests the new start, so the first
                    // occurrence is never added twice and no occurrence starting at or after the
                    // calendar finish is added. For example, weekly from the 1st with the finish
                    // on the 20th adds the 8th and the 15th; the 22nd fails the test and the loop
                    // ends.
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceDay();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar += NextActivity;
                        }
                    }
                    break;
                case 2:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceWeek();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar += NextActivity;
                        }
                    }
                    break;
                case 3:
                    // Monthly and yearly repeats use the same advance-then-test loop.
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceMonth();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar += NextActivity;
                        }
                    }
                    break;
                case 4:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceYear();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar += NextActivity;
                        }
                    }
                    break;
                case 0:
                    break;
            }
            // The list is redrawn so it shows every occurrence the operator produced.
            ReDraw();
        }
        /// <summary> Sets parameter for Add Event operation </summary>
        /// <param name="sender"> unused event details </param>
        /// <param name="e"> unused event details </param>
        private void radioButtonSingle_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button that loses its check as well as the one that
            // gains it, so only the newly checked button acts. Changes made by ReDraw itself are
            // ignored.
            if (radioButtonSingle1.Checked && !m_IsReDrawing)
            {
                m_RepeatType = 0;
                ReDraw();
            }
        }

        /// <summary> Sets parameter for Add Event operation </summary>
        /// <param name="sender"> unused event details </param>
        /// <param name="e"> unused event details </param>
        private void radioButtonWeekly_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWeekly.Checked && !m_IsReDrawing)
            {
                // Both Add and Subtract read this value the next time they are clicked.
                m_RepeatType = 2;
                ReDraw();
            }
        }

        /// <summary>
        /// Event handler for SUBTRACTING an item to the list
        /// </summary>
        /// <param name="sender">unused event details</param>
        /// <param name="e">unused event details </param>
        private void buttonSubtract_Click(object sender, EventArgs e)
        {
            // The activity is built the same way as in buttonAdd_Click.
            IPM_CalendarActivity Activity = new IPM_CalendarActivity();
            Activity.m_OnTime.m_DT = m_ActivityStart.m_DT;
            Activity.m_OnTime.SyncDTToManaged();
            Activity.m_OffTime.m_DT = m_ActivityFinish.m_DT;
            Activity.m_OffTime.SyncDTToManaged();
            // Only the span is checked; there is no range check here. An activity outside the
            // calendar bounds is still subtracted once, and if it starts at or after the calendar
            // finish the repeat loops below never run.
            if (Activity.GetSpan() <= 0)
            {
                m_Host.UserMessageInfo("Activity start is after or at its own finish!", (int)enumMessageType.Error);
                return;
            }
            // Removal goes through the calendar's - operator rather than through list indices, and
            // it repeats by the same stepping rules as Add.
            m_Calendar -= Activity;
            IPM_CalendarActivity NextActivity;
            switch (m_RepeatType)
            {
                case 1:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceDay();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar -= NextActivity;
                        }
                    }
                    break;
                case 2:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceWeek();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar -= NextActivity;
                        }
                    }
                    break;
                case 3:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceMonth();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar -= NextActivity;
                        }
                    }
                    break;
                case 4:
                    NextActivity = new IPM_CalendarActivity(Activity);
                    while (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                    {
                        NextActivity = NextActivity.AdvanceYear();
                        if (NextActivity.m_OnTime < m_Calendar.m_FinishDate)
                        {
                            m_Calendar -= NextActivity;
                        }
                    }
                    break;
                case 0:
                    break;
            }
            ReDraw();
        }

        /// <summary> Sets parameter for Add and Subtract Event operations </summary>
        /// <param name="sender"> unused event details </param>
        /// <param name="e"> unused event details </param>
        private void radioButtonDaily_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDaily.Checked && !m_IsReDrawing)
            {
                // Selecting Daily makes later Add and Subtract clicks repeat the period every day
                // until the calendar finish.
                m_RepeatType = 1;
                ReDraw();
            }
        }

        /// <summary> Event handler to clear out all the activities from the calendar </summary>
        /// <param name="sender"> unused event details </param>
        /// <param name="e"> unused event details </param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The list is emptied directly, without the - operator, and the calendar's start and
            // finish are left unchanged.
            m_Calendar.m_CalendarActivityList.Clear();
            ReDraw();
        }
    }
}
