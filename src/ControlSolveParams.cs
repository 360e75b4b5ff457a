/*
 * Shows and edits the simulation's start and finish settings, which live in items that the host
 * returns from FindSystemDALI. ReDraw reads the time-treatment item and sets the visible controls.
 * For "0" it shows calendars and time pickers filled from each item's m_StampValue, counted in
 * seconds since 1970. For any other value it shows text boxes holding each item's m_Expression. In
 * calendar mode every picker change runs DateChanged, which writes a stamp and an expression back
 * to both items. In expression mode SaveWhatYouSee copies the text boxes back. m_IsReDrawing stops
 * the events that ReDraw itself raises from writing anything back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace WindowsFormsControlLibrary1
{
    public partial class ControlSolveParams : UserControl
    {
        public HostForDialog m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public ControlBlock m_SubsystemControl;
       
        /// <summary>
        /// Start and finish items are fetched once in the constructor. The time-treatment item is
        /// fetched again on every ReDraw, so it stays null until ReDraw has run once.
        /// </summary>
        IPM_DAListItem m_StartDALI;
        IPM_DAListItem m_FinishDALI;
        IPM_DAListItem m_TimeTreatmentDALI;
        public EventHandler CloseParents;

        /// <summary>
        /// True only while ReDraw assigns control values. Every picker and radio handler checks it,
        /// so those assignments neither call DateChanged nor change the treatment, and a nested
        /// ReDraw returns at once.
        /// </summary>
        bool m_IsReDrawing;

        /// <summary>
        /// Copied from the time-treatment item in ReDraw: 0 for calendar, 1 for anything else.
        /// SaveWhatYouSee branches on it, so it holds the mode shown by the last ReDraw.
        /// </summary>
        int TimeTreatment;

        /// <summary>
        /// Host must not be null. Item 120 feeds the start controls and item 121 feeds the finish
        /// controls.
        /// </summary>
        public ControlSolveParams(HostForDialog Host)
        {
            InitializeComponent();
            m_Host = Host;

            m_StartDALI = m_Host.FindSystemDALI(120); 
            m_FinishDALI = m_Host.FindSystemDALI(121); 
        }

        public void ReDraw()
        {
            if (m_IsReDrawing)
                return;

            m_IsReDrawing = true;

            m_TimeTreatmentDALI = m_Host.FindSystemDALI(122);
            // Only the exact text "0" selects calendar mode; any other value, including an empty
            // one, selects generic.
            if (m_TimeTreatmentDALI.m_CurrentValue == "0")
            {
                this.radioButtonCalendar.Checked = true;
                this.radioButtonGeneric.Checked = false;
                TimeTreatment = 0;
            }
            else
            {
                this.radioButtonCalendar.Checked = false;
                this.radioButtonGeneric.Checked = true;
                TimeTreatment = 1;
            }


            // Every start control is hidden first and only the current mode's controls are shown,
            // so no control from the other mode stays visible after a switch.
            monthCalendarStart.Hide();
            dateTimePickerStart.Hide();
            textBoxStart.Hide();
            labelStartTime.Hide();
            buttonStartExpressionEditor.Hide();
            if (TimeTreatment == 0)
            {
                monthCalendarStart.Show();
                dateTimePickerStart.Show();
                labelStartTime.Show();

                // The stamp counts seconds after midnight on 1 Jan 1970, so a stamp of 86400 shows
                // as 2 Jan 1970 00:00.
                System.DateTime Current = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);     // Unix time
                Current = Current.AddSeconds(m_StartDALI.m_StampValue);


                // Start and end are set to the same day because the calendar allows a selection of
                // only one day.
                monthCalendarStart.SelectionStart = Current;
                monthCalendarStart.SelectionEnd = Current;

                dateTimePickerStart.ShowUpDown = true;
               
              

                dateTimePickerStart.Value = Current;
                // Heights are scaled by the host's DPI ratio. At a ratio of 1.5, 261 becomes 391,
                // since the cast truncates 391.5.
                groupBoxStart.Height = (int)(m_Host.m_DpiRatio * 261);

            }
            else
            {
                textBoxStart.Show();
                buttonStartExpressionEditor.Show();

                textBoxStart.Text = m_StartDALI.m_Expression;
                // In expression mode the text box and button move to the top of the group and the
                // group shrinks to one row.
                textBoxStart.Top = (int)(m_Host.m_DpiRatio * 20);
                buttonStartExpressionEditor.Top = (int)(m_Host.m_DpiRatio * 18);
                groupBoxStart.Height = (int)(m_Host.m_DpiRatio * 50);


            }


            monthCalendarFinish.Hide();
            dateTimePickerFinish.Hide();
            textBoxFinish.Hide();
            labelFinish.Hide();
            buttonFinishExpressionEditor.Hide();
            if (TimeTreatment == 0)
            {
                monthCalendarFinish.Show();
                dateTimePickerFinish.Show();
                labelFinish.Show();

                System.DateTime Current = new System.DateTime(1970, 1, 1);
                Current = Current.AddSeconds(m_FinishDALI.m_StampValue);

                monthCalendarFinish.SelectionStart = Current;
                monthCalendarFinish.SelectionEnd = Current;

                dateTimePickerFinish.ShowUpDown = true;
                
                dateTimePickerFinish.Value = Current;
                
                groupBoxFinish.Height = (int)(m_Host.m_DpiRatio * 261);
                // In calendar mode the finish group sits right of the start group with a scaled
                // 10-pixel gap. At ratio 1, Left 151 and Width 348 give 509. In expression mode it
                // is stacked below the start group instead.
                groupBoxFinish.Left = groupBoxStart.Left + groupBoxStart.Width + (int)(m_Host.m_DpiRatio * 10);
                groupBoxFinish.Top = groupBoxStart.Top;


            }
            else
            {
                textBoxFinish.Show();
                buttonFinishExpressionEditor.Show();

                textBoxFinish.Text = m_FinishDALI.m_Expression;
                textBoxFinish.Top = (int)(m_Host.m_DpiRatio*20);
                buttonFinishExpressionEditor.Top = (int)(m_Host.m_DpiRatio * 18);
                groupBoxFinish.Height = (int)(m_Host.m_DpiRatio * 50);

                groupBoxFinish.Left = groupBoxStart.Left;
                groupBoxFinish.Top = groupBoxStart.Top + groupBoxStart.Height + (int)(m_Host.m_DpiRatio * 10);



            }

            m_IsReDrawing = false;


        }

        /// <summary>
        /// Puts the caret after the last character with nothing selected, so typing appends to the
        /// start text.
        /// </summary>
        public void MakeActive()
        {

            textBoxStart.Focus();
            textBoxStart.SelectionStart = textBoxStart.Text.Length;
            textBoxStart.SelectionLength = 0;
            return;
        }

        /// <summary>
        /// DateChanged writes both items on every picker change, so calendar mode only raises the
        /// host's synchronise event. Expression mode copies each text box to its item, but only
        /// when that item's m_SelectedInList is 0; a null item is skipped.
        /// </summary>
        public void SaveWhatYouSee()
        {

            if (TimeTreatment == 0)
            {
                EventArgsOnSynchroniseAttributes e = new EventArgsOnSynchroniseAttributes();
                m_Host.OnSynchroniseAttributes(e);
                return;
            }

            // TIme treatment is expression

            IPM_DAListItem DALI;

            DALI = m_Host.FindSystemDALI(120);
            if (DALI != null)
            {
                if (DALI.m_SelectedInList == 0)
                    DALI.m_Expression = textBoxStart.Text;
            }

            DALI = m_Host.FindSystemDALI(121);
            if (DALI != null)
            {
                if (DALI.m_SelectedInList == 0)
                    DALI.m_Expression = textBoxFinish.Text;
            }


        }

        /// <summary>
        /// Inverse of the conversion in ReDraw: 1970-01-01 01:00 gives 3600, and dates before 1970
        /// give negative values.
        /// </summary>
        double GetStartDateStampValue(System.DateTime DT)
        {

            System.DateTime Start = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);     // Unix time
            TimeSpan t = DT-Start;
            return t.TotalSeconds;

        }

        /// <summary>
        /// For 25 Jan 2013 14:05:09 this returns "date(2013,1,25) + time_span(0,14,5,9)". Numbers
        /// are not zero-padded.
        /// </summary>
        string GetDateExpression(System.DateTime DT)
        {
            string Expression="date(";

            Expression += DT.Year.ToString() + "," + DT.Month.ToString() + "," + DT.Day.ToString() + ")";
            Expression += " + time_span(0,";

            Expression += DT.Hour.ToString() + "," + DT.Minute.ToString() + "," + DT.Second.ToString() + ")";

            return Expression;
        }

        /// <summary>
        /// Uses the same format as GetDateExpression, but takes the day from the finish calendar
        /// and the time from the finish picker.
        /// </summary>
        string GetFinishDateExpression()
        {


            string Expression = "date(";

            DateTime DT = monthCalendarFinish.SelectionStart;
            Expression += DT.Year.ToString() + "," + DT.Month.ToString() + "," + DT.Day.ToString() + ")";
            Expression += " + time_span(0,";

            Expression += dateTimePickerFinish.Value.Hour.ToString() + "," + dateTimePickerFinish.Value.Minute.ToString() + "," + dateTimePickerFinish.Value.Second.ToString() + ")";

            return Expression;
        }

        
        /// <summary>
        /// Each moment joins the calendar's day with the picker's time of day: the day's own hours,
        /// minutes and seconds are subtracted, then the picker's are added. A 25 Jan calendar day
        /// and a 14:05:09 picker give 25 Jan 14:05:09.
        /// </summary>
        void DateChanged()
        {

            System.DateTime SelectionStart = monthCalendarStart.SelectionStart;
            SelectionStart = SelectionStart.AddHours(-SelectionStart.Hour);
            SelectionStart = SelectionStart.AddMinutes(-SelectionStart.Minute);
            SelectionStart = SelectionStart.AddSeconds(-SelectionStart.Second);
            SelectionStart = SelectionStart.AddHours(dateTimePickerStart.Value.Hour);
            SelectionStart = SelectionStart.AddMinutes(dateTimePickerStart.Value.Minute);
            SelectionStart = SelectionStart.AddSeconds(dateTimePickerStart.Value.Second);

            System.DateTime SelectionFinish = monthCalendarFinish.SelectionStart;
            SelectionFinish = SelectionFinish.AddHours(-SelectionFinish.Hour);
            SelectionFinish = SelectionFinish.AddMinutes(-SelectionFinish.Minute);
            SelectionFinish = SelectionFinish.AddSeconds(-SelectionFinish.Second);
            SelectionFinish = SelectionFinish.AddHours(dateTimePickerFinish.Value.Hour);
            SelectionFinish = SelectionFinish.AddMinutes(dateTimePickerFinish.Value.Minute);
            SelectionFinish = SelectionFinish.AddSeconds(dateTimePickerFinish.Value.Second);



            m_StartDALI.m_StampValue = GetStartDateStampValue(SelectionStart);  
            m_StartDALI.m_Expression = GetDateExpression(SelectionStart);

            // A finish earlier than the start is saved as the start itself, so the saved range
            // never runs backwards. The pickers keep showing the earlier value until the next
            // ReDraw.
            if (SelectionFinish < SelectionStart)
                SelectionFinish = SelectionStart;

            m_FinishDALI.m_Expression = GetDateExpression(SelectionFinish);
            m_FinishDALI.m_StampValue = GetStartDateStampValue(SelectionFinish);  




            m_Host.m_DAList.SelectDALI(m_StartDALI);

        }

        /// <summary>
        /// All four picker handlers route to DateChanged unless ReDraw is setting the values.
        /// </summary>
        private void monthCalendarStart_DateChanged(object sender, DateRangeEventArgs e)
        {

            if(!m_IsReDrawing)
                DateChanged();
         }

        private void monthCalendar2_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (!m_IsReDrawing)
                DateChanged();
        }

        private void StartTime_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
                DateChanged();

        }

        private void FinishTime_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
                DateChanged();

        }

        /// <summary>
        /// A switch raises CheckedChanged on both buttons, so each handler acts only on the button
        /// that became checked.
        /// </summary>
        private void radioButtonCalendar_CheckedChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing)
                return;
            if (radioButtonCalendar.Checked == false)
                return;

            m_TimeTreatmentDALI.m_Expression = "0";
            m_TimeTreatmentDALI.m_CurrentValue = "0";

            // When the start value is 0, the start is seeded with the current time and the finish
            // with that time plus the finish value read as seconds, so a finish of 3600 gives now
            // plus one hour. A start that is no number (a date) is kept.
            if (double.TryParse(m_StartDALI.m_CurrentValue, out double Start) && Start == 0)
            {
                DateTime SelectionStart = DateTime.Now;
                m_StartDALI.m_Expression = GetDateExpression(SelectionStart);
                m_StartDALI.m_StampValue = GetStartDateStampValue(SelectionStart);

                double.TryParse(m_FinishDALI.m_CurrentValue, out double Finish);
                SelectionStart = SelectionStart.AddSeconds(Finish);
                m_FinishDALI.m_Expression = GetDateExpression(SelectionStart);
                m_FinishDALI.m_StampValue = GetStartDateStampValue(SelectionStart);

            }
            ReDraw();
    }

        private void radioButtonGeneric_CheckedChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing )
                return;
            if (radioButtonGeneric.Checked == false)
                return;

                m_TimeTreatmentDALI.m_Expression = "1";
                m_TimeTreatmentDALI.m_CurrentValue = "1";

            // TimeTreatment still holds the old mode here. Coming from calendar mode, this raises
            // the synchronise event rather than copying the text boxes.
            SaveWhatYouSee();


            ReDraw();
        }

        private void textBoxFinish_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBoxStart_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The cursor position is stored on the host before the dialog opens. The text box is saved
        /// first so the editor starts from what is on screen, and ReDraw then reloads the boxes
        /// from the items. The item's selection, which keeps SaveWhatYouSee off its box, is
        /// cleared once the editor closes.
        /// </summary>
        private void buttonStartExpressionEditor_Click(object sender, EventArgs e)
        {
            System.Drawing.Point DP;
            DP = Cursor.Position;


            m_Host.m_LastDP = DP;
           
            SaveWhatYouSee();
            m_Host.m_DAList.SelectSystemDALI(120);

            m_Host.m_DlgDAEditorMode = 2;
            m_Host.ShowDAEditorDialog();
            m_Host.FindSystemDALI(120).m_SelectedInList = 0;

            ReDraw();
        }

        private void buttonFinishExpressionEditor_Click(object sender, EventArgs e)
        {

            System.Drawing.Point DP;
            DP = Cursor.Position;


            m_Host.m_LastDP = DP;

            SaveWhatYouSee();
            m_Host.m_DAList.SelectSystemDALI(121);

            m_Host.m_DlgDAEditorMode = 2;
            m_Host.ShowDAEditorDialog();
            m_Host.FindSystemDALI(121).m_SelectedInList = 0;

            ReDraw();
        }

        /// <summary>
        /// A double-click opens the same editor as the button beside the box.
        /// </summary>
        private void textBoxStart_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            buttonStartExpressionEditor_Click(this, new EventArgs());
        }

        private void textBoxFinish_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            buttonFinishExpressionEditor_Click(this, new EventArgs());

        }



    }
}
