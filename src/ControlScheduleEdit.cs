/*
 * Keeps an in-memory schedule (m_Schedule) and its on-screen editor in step: ReDraw pushes the
 * schedule's start, finish and item list into three time displays and the list box, and the button
 * and list handlers change m_Schedule and then call ReDraw again. Add builds one item from the
 * chosen time and quantity, checks it against the schedule window, and for a repeat mode also
 * copies it at each later step that still fits before the finish. Import replaces the whole list
 * from a seven-field comma-separated file and sorts it, and Export writes that same format.
 * m_Schedule must be assigned before ReDraw or any handler runs, and the list box rows keep the
 * same order as m_Schedule.m_ScheduleList, which Delete and the selection handler both depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlScheduleEdit : UserControl
    {
        /// <summary>
        /// Kept for sending user messages from Add; the constructor also copies this field's
        /// current value into each time display.
        /// </summary>
        public HostForDialog                        m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public ControlBlock                         m_SubsystemControl;
        public ControlTimeDisplay                   m_StartTimeDisplay;
        /// <summary>
        /// Shows and edits the time point that Add uses for new items; it sits in the "Time" group
        /// box.
        /// </summary>
        ControlTimeDisplay                          m_ActivityStartTimeDisplay;
        ControlTimeDisplay                          m_FinishTimeDisplay;
        //we will set this up so that it doesn't come earlier than m_Schedule.m_StartTime
        public IPM_Time                             m_ActivityStart;
        public IPM_Schedule                         m_Schedule;
        /// <summary>
        /// Repeat mode read by Add: 0 single, 1 daily, 2 weekly, 3 monthly, 4 yearly. The radio
        /// handlers set 0 to 2, and ReDraw checks the matching radio button.
        /// </summary>
        int                                         m_RepeatType = 0; 
        /// <summary>
        /// Re-entry guard: ReDraw sets radio buttons and clears the list box, which raise
        /// CheckedChanged and SelectedIndexChanged, and those handlers would otherwise call back
        /// into ReDraw or load a row.
        /// </summary>
        bool                                        m_IsReDrawing = false;

        public ControlScheduleEdit()
        {
            InitializeComponent();

            // The three time displays are made in code and each is given a link back to this
            // control; all get the same offset inside their own group box.
            m_StartTimeDisplay = new ControlTimeDisplay();
            m_StartTimeDisplay.SetToolTip(
                "Edit the numbers or click the calendar tool to set the nominal schedule start date/time.",
                7000
                );
            m_ActivityStartTimeDisplay = new ControlTimeDisplay();
            m_ActivityStartTimeDisplay.SetToolTip(
                "Edit the numbers or click the calendar tool to pick a schedule time.",
                7000
                );
            m_FinishTimeDisplay = new ControlTimeDisplay();
            m_FinishTimeDisplay.SetToolTip(
                "Edit the numbers or click the calendar tool to set the nominal schedule finish date/time.",
                7000
                );
            m_StartTimeDisplay.m_ControlScheduleEdit = this;
            m_ActivityStartTimeDisplay.m_ControlScheduleEdit = this;
            m_FinishTimeDisplay.m_ControlScheduleEdit = this;

            m_StartTimeDisplay.m_Host = m_Host;
            m_ActivityStartTimeDisplay.m_Host = m_Host;
            m_FinishTimeDisplay.m_Host = m_Host;

            m_StartTimeDisplay.Left = 5;
            m_ActivityStartTimeDisplay.Left = 5;
            m_FinishTimeDisplay.Left = 5;
            m_StartTimeDisplay.Top = 13;
            m_ActivityStartTimeDisplay.Top = 13;
            m_FinishTimeDisplay.Top = 13;

            groupBoxStarts.Controls.Add(m_StartTimeDisplay);
            groupBoxFiknishes.Controls.Add(m_FinishTimeDisplay);
            groupBoxAStart.Controls.Add(m_ActivityStartTimeDisplay);
            m_ActivityStart = new IPM_Time();
        }//end constructor

        /// <summary>
        /// Writes the start and finish shown in the displays back into the schedule, the reverse of
        /// the first steps of ReDraw.
        /// </summary>
        public void SaveWhatYouSee()
        {
            m_Schedule.m_StartDate = m_StartTimeDisplay.m_Time;
            m_Schedule.m_FinishDate = m_FinishTimeDisplay.m_Time;
        }

        public void ReDraw()
        {
            // A nested call made while a redraw is already running returns at once, so a redraw
            // never starts itself again.
            if (m_IsReDrawing) { return; }
            m_IsReDrawing = true;
            m_StartTimeDisplay.m_Time = m_Schedule.m_StartDate;
            // Keeps new items from defaulting to a time before the schedule start.
            if (m_ActivityStart < m_Schedule.m_StartDate) { m_ActivityStart = new IPM_Time(m_Schedule.m_StartDate.m_DT); }
            m_ActivityStartTimeDisplay.m_Time = m_ActivityStart;
            m_FinishTimeDisplay.m_Time = m_Schedule.m_FinishDate;

            m_StartTimeDisplay.ReDraw();
            m_ActivityStartTimeDisplay.ReDraw();
            m_FinishTimeDisplay.ReDraw();

            // The list is rebuilt in full each time, so row i always shows
            // m_Schedule.m_ScheduleList[i].
            listBoxActivities.Items.Clear();
            for (int i = 0; i < m_Schedule.m_ScheduleList.Count; i++)
            {
                string stringAct = m_Schedule.m_ScheduleList[i].FormatAsExpression();
                listBoxActivities.Items.Add(stringAct);
            }
            // Values 3 to 5 leave the radio buttons unchanged.
            switch (m_RepeatType)
            {
                case 0:
                    radioButtonSingle1.Checked = true;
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
            // Cleared only after all the control changes above, so events they raised have already
            // been ignored.
            m_IsReDrawing = false;

        }//end redraw function

        private void buttonDelete_Click_1(object sender, EventArgs e)
        {
            // The scroll position is saved first because ReDraw clears the list and resets it.
            int topItem = listBoxActivities.TopIndex;

            // Removes from the highest selected index down, so removing one row does not shift the
            // indices of the rows still to be removed.
            for (int i = listBoxActivities.SelectedIndices.Count - 1; i >= 0; i--)
            {
                m_Schedule.m_ScheduleList.RemoveAt(listBoxActivities.SelectedIndices[i]);
            }
            ReDraw();
            //if line was the last, we need to move the view
            if (topItem > listBoxActivities.Items.Count - 15)
            {
                // Keeps the top index no closer than 15 items to the end of the list. For example,
                // with 40 items left and a saved top of 30, the view moves to 25.
                topItem = listBoxActivities.Items.Count - 15;
            }
            listBoxActivities.TopIndex = topItem;

        }//end button delete line items

        /// <summary>
        /// Acts only on the button becoming checked and not during a redraw, so each user choice
        /// stores the mode once and redraws once.
        /// </summary>
        void radioButtonSingle1_CheckedChanged(object sender, EventArgs e)
        {
            if ((radioButtonSingle1.Checked)&&(!m_IsReDrawing))
            {
                m_RepeatType = 0;
                ReDraw();
            }
        }//end single

        private void radioButtonWeekly_CheckedChanged_1(object sender, EventArgs e)
        {
            if ((radioButtonWeekly.Checked)&&(!m_IsReDrawing))
            {
                m_RepeatType = 2;
                ReDraw();
            }
        }

        private void radioButtonDaily_CheckedChanged_1(object sender, EventArgs e)
        {
            if ((radioButtonDaily.Checked)&&(!m_IsReDrawing))
            {
                m_RepeatType = 1;
                ReDraw();
            }
        }

        /// <summary>
        /// Adds one item at m_ActivityStart with the chosen quantity, then for a repeat mode adds
        /// copies stepped forward until the finish date.
        /// </summary>
        private void button1Add_Click(object sender, EventArgs e)
        {
            IPM_ScheduleItem thisSchedItem = new IPM_ScheduleItem();

            thisSchedItem.m_OnTime.m_DT = m_ActivityStart.m_DT;
            thisSchedItem.m_OnTime.SyncDTToManaged();
            thisSchedItem.m_Quant = (int) numericUpDownQuant.Value;

            // A time before the schedule start is refused and nothing is added.
            if (thisSchedItem.m_OnTime < m_Schedule.m_StartDate)
            {
                m_Host.UserMessageInfo(
                    "Scheduled date is before Schedule Start!",
                    (int)enumMessageType.Error
                    );
                return;
            }
            if (thisSchedItem.m_OnTime > m_Schedule.m_FinishDate)
            {
                // A single item past the finish moves the finish date to that item's time; a
                // repeat past the finish is refused, because no copies could fit.
                if (m_RepeatType == 0)
                {
                    m_Host.UserMessageInfo(
                        "Schedule start is after Schedule finish. Extending Schedule finish date!",
                        5
                        );
                    m_Schedule.m_FinishDate = new IPM_Time(thisSchedItem.m_OnTime.m_DT);
                }
                else
                {
                    m_Host.UserMessageInfo(
                        "Schedule start is after Schedule finish. ",
                        (int)enumMessageType.Error
                        );
                    return;
                }
            }

            // The first item is included before any copies, so it always comes first even when no
            // copy fits.
            m_Schedule.include(thisSchedItem);
            IPM_ScheduleItem schedCopy;
            switch (m_RepeatType)
            {
                // Daily repeat: each pass steps the copy by one day and includes it only while it
                // is on or before the finish. For example, a start of day 1 at 09:00 and a finish
                // of day 3 at 12:00 adds day 1, day 2 and day 3 at 09:00; the next step gives day
                // 4, which is not included, and the loop ends.
                case 1:
                    schedCopy = new IPM_ScheduleItem(thisSchedItem);                                        
                    while (schedCopy.m_OnTime < m_Schedule.m_FinishDate)
                    {
                        schedCopy = schedCopy.AdvanceDay();
                        if (schedCopy.m_OnTime <= m_Schedule.m_FinishDate)
                        {
                            m_Schedule.include(schedCopy);
                            // After each include, the loop goes on with a new item built from the
                            // one just included, so the next step does not work on the stored
                            // item.
                            schedCopy = new IPM_ScheduleItem(schedCopy);
                        }
                    }
                    break;
                // Weekly repeat, the same loop stepping seven days at a time.
                case 2:
                    schedCopy = new IPM_ScheduleItem(thisSchedItem);
                    while (schedCopy.m_OnTime < m_Schedule.m_FinishDate)
                    {
                        schedCopy = schedCopy.AdvanceWeek();
                        if (schedCopy.m_OnTime <= m_Schedule.m_FinishDate)
                        {
                            m_Schedule.include(schedCopy);
                            schedCopy = new IPM_ScheduleItem(schedCopy);
                        }
                    }
                break;
                // Same loop stepping by month.
                case 3:
                    schedCopy = new IPM_ScheduleItem(thisSchedItem);
                    while (schedCopy.m_OnTime < m_Schedule.m_FinishDate)
                    {
                        schedCopy = schedCopy.AdvanceMonth();
                        if (schedCopy.m_OnTime <= m_Schedule.m_FinishDate)
                        {
                            m_Schedule.include(schedCopy);
                            schedCopy = new IPM_ScheduleItem(schedCopy);
                        }
                    }
                    break;
                // Same loop stepping by year.
                case 4:
                    schedCopy = new IPM_ScheduleItem(thisSchedItem);
                    while (schedCopy.m_OnTime < m_Schedule.m_FinishDate)
                    {
                        schedCopy = schedCopy.AdvanceYear();
                        if (schedCopy.m_OnTime <= m_Schedule.m_FinishDate)
                        {
                            m_Schedule.include(schedCopy);
                            schedCopy = new IPM_ScheduleItem(schedCopy);
                        }
                    }
                    break;
            }
            ReDraw();
        }

        /// <summary>
        /// Reads one item per line in the order year, month, day, hour, minute, second, quantity,
        /// then replaces the whole schedule with the items sorted by time.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            List<IPM_ScheduleItem> ScheduleList =  new List<IPM_ScheduleItem>();
            OpenFileDialog saveFileDialog1 = new OpenFileDialog();
            saveFileDialog1.Filter = "CSV Files(*.csv)|*.csv;";
            saveFileDialog1.Title = "Import Schedule from csv file";
            saveFileDialog1.InitialDirectory = "";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Each field is gathered one character at a time up to the next comma or the end
                // of the line; after the last field the index passes the line's length, so any
                // missing trailing fields are read as empty.
                StreamReader sr = new StreamReader(saveFileDialog1.FileName);
                try
                {
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();

                    string oneItem = "";
                    int i;
                    int year=0, month=0, day=0, hour=0, minute=0, second=0, quantity = 0;
                    for (i = 0; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    // Empty fields take defaults: year 2014, month 1, day 1, hour, minute and
                    // second 0, quantity 1. For example, "2015,3" becomes 1 March 2015 at 00:00:00
                    // with quantity 1, and "2015,3,7,8,30,0,5" becomes 7 March 2015 at 08:30:00
                    // with quantity 5.
                    if (oneItem.Length == 0)
                    {
                        year = 2014;
                    }
                    else
                    {
                        // Int32.Parse throws on text that is not a number, and the DateTime
                        // constructor throws on a date or time that does not exist; either ends
                        // the import with a message below.
                        year = Int32.Parse(oneItem);
                    }
                    oneItem = "";
                    i+=1; //skip the comma
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    if (oneItem.Length == 0)
                    {
                        month = 1;
                    }
                    else
                    {
                        month = Int32.Parse(oneItem);
                    }
                    oneItem = "";
                    i+=1; //skip the comma
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    if (oneItem.Length == 0)
                    {
                        day = 1;
                    }
                    else
                    {
                        day = Int32.Parse(oneItem);
                    }
                    oneItem = "";
                    i+=1; //skip the comma
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    if (oneItem.Length == 0)
                    {
                        hour = 0;
                    }
                    else
                    {
                        hour = Int32.Parse(oneItem);
                    }
                    oneItem = "";
                    i+=1; //skip the comma
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    if (oneItem.Length == 0)
                    {
                        minute = 0;
                    }
                    else
                    {
                        minute = Int32.Parse(oneItem);
                    }
                    oneItem = "";
                    i+=1; //skip the comma
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    if (oneItem.Length == 0)
                    {
                        second = 0;
                    }
                    else
                    {
                        second = Int32.Parse(oneItem);
                    }
                    oneItem = "";
                    i+=1; //skip the comma
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == ',')
                        {
                            break;
                        }
                        else
                        {
                            oneItem += line[i].ToString();
                        }
                    }//end i loop
                    if (oneItem.Length == 0)
                    {
                        quantity = 1;
                    }
                    else
                    {
                        quantity = Int32.Parse(oneItem);
                    }
                    IPM_Time importTime = new IPM_Time(
                        new DateTime(year,month,day,hour,minute,second)
                        );
                    IPM_ScheduleItem thisSchedItem = new IPM_ScheduleItem();
                    thisSchedItem.m_OnTime = importTime;
                    thisSchedItem.m_Quant = quantity;
                    ScheduleList.Add(thisSchedItem);
                }//end reading
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentOutOfRangeException)
                {
                    // A line that is no number or no date stops the import and keeps the schedule.
                    m_Host.UserMessageInfo("Cannot import: each line must be year,month,day,hour,minute,second,quantity of a real date!", (int)enumMessageType.Error);
                    ScheduleList.Clear();
                }
                sr.Close();
            }//end ok
            // A cancelled dialog or an empty file leaves the current schedule unchanged.
            if (ScheduleList.Count == 0)
            {
                return;
            }
            //insert in sorted order
            DateTime lastTime = ScheduleList[0].m_OnTime.m_DT;
            // The existing items are dropped only once at least one item has been read.
            m_Schedule.m_ScheduleList.Clear();
            m_Schedule.m_ScheduleList.Add(ScheduleList[0]);
            //loop through all
            for (int i = 1; i < ScheduleList.Count; i++)
            {
                //if time is in the past, insert in correct position
                if (ScheduleList[i].m_OnTime.m_DT < lastTime)
                {
                    // Before item i is placed the list holds i items, so j covers all of it; the
                    // item goes in before the first later entry, which must exist because lastTime
                    // is in the list. Equal times are not moved past, so the file's order is kept
                    // for ties.
                    for (int j = 0; j < i; j++)
                    {
                        if (m_Schedule.m_ScheduleList[j].m_OnTime.m_DT > ScheduleList[i].m_OnTime.m_DT)
                        {
                            m_Schedule.m_ScheduleList.Insert(j, ScheduleList[i]);
                            break;
                        }
                    }
                }
                else //otherwise append item at end
                {
                    // Items not earlier than the last appended one go on the end, so a file
                    // already in order is copied straight across.
                    lastTime = ScheduleList[i].m_OnTime.m_DT;
                    m_Schedule.m_ScheduleList.Add(ScheduleList[i]);
                }
            }
            if (m_Schedule.m_ScheduleList.Count > 0)
            {
                // The schedule window is reset to span exactly the imported items, from the first
                // to the last.
                m_Schedule.m_StartDate.m_DT = m_Schedule.m_ScheduleList[0].m_OnTime.m_DT;
                m_Schedule.m_FinishDate.m_DT = 
                        m_Schedule.m_ScheduleList[m_Schedule.m_ScheduleList.Count - 1].m_OnTime.m_DT;
            }
            ReDraw();
        }//end button import

        /// <summary>
        /// Writes one line per item in the same seven-field order Import reads, so an exported file
        /// imports back to the same items.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV Files(*.csv)|*.csv;";
            saveFileDialog1.Title = "Export to...";
            saveFileDialog1.InitialDirectory = "";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The second argument false overwrites any existing file rather than appending to
                // it.
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false);
                for (int i = 0; i < m_Schedule.m_ScheduleList.Count; i++)
                {
                    // Fields are written as plain numbers without padding, so 5 March at 08:05 is
                    // written as 3,5 for the month and day and 8,5 for the hour and minute.
                    string year = m_Schedule.m_ScheduleList[i].m_OnTime.m_DT.Year.ToString();
                    string month = m_Schedule.m_ScheduleList[i].m_OnTime.m_DT.Month.ToString();
                    string day = m_Schedule.m_ScheduleList[i].m_OnTime.m_DT.Day.ToString();
                    string hour = m_Schedule.m_ScheduleList[i].m_OnTime.m_DT.Hour.ToString();
                    string minute = m_Schedule.m_ScheduleList[i].m_OnTime.m_DT.Minute.ToString();
                    string second = m_Schedule.m_ScheduleList[i].m_OnTime.m_DT.Second.ToString();
                    string quantity = m_Schedule.m_ScheduleList[i].m_Quant.ToString();
                    string line = "";
                    line += year + ",";
                    line += month + ",";
                    line += day + ",";
                    line += hour + ",";
                    line += minute + ",";
                    line += second + ",";
                    line += quantity;
                    sw.WriteLine(line);
                }
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Loads the first selected row's time and quantity into the editing controls, so Add can
        /// reuse them; it relies on row index matching the schedule list index.
        /// </summary>
        private void listBoxActivities_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (    (!m_IsReDrawing) 
                  &&(listBoxActivities.SelectedIndex >= 0)
               )
            {
                IPM_ScheduleItem thisSchedItem =
                    m_Schedule.m_ScheduleList[listBoxActivities.SelectedIndex];
                DateTime itemTimeSelected = thisSchedItem.m_OnTime.m_DT;
                m_ActivityStartTimeDisplay.m_Time.m_DT = itemTimeSelected;
                m_ActivityStartTimeDisplay.ReDraw();
                // NumericUpDown accepts only values from 1 to 100000, the range set on this
                // control, so an imported quantity outside it is shown as the nearest end.
                numericUpDownQuant.Value = Math.Min(Math.Max(thisSchedItem.m_Quant, numericUpDownQuant.Minimum), numericUpDownQuant.Maximum);
            }
        }

        /// <summary>
        /// Empties the item list but keeps the schedule's start and finish dates.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            m_Schedule.m_ScheduleList.Clear();
            ReDraw();
        }
    }//end partial class
}//end namespace
