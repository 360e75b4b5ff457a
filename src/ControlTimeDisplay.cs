/*
 * Date and time pickers bound to one IPM_Time (m_Time): ReDraw shows it and every change is
 * written straight back into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlTimeDisplay : UserControl
    {
        public HostForDialog m_Host;
        public IPM_Time m_Time;
        public ControlCalendarEdit m_ControlCalendarEdit;
        public ControlScheduleEdit m_ControlScheduleEdit;
        public DateTimePicker dateTimePickerDate = new DateTimePicker();
        public DateTimePicker dateTimePickerTime = new DateTimePicker();
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Set while ReDraw fills the pickers, so the ValueChanged events this causes don't write
        /// back into m_Time.
        /// </summary>
        private bool m_IsReDrawing;

        public ControlTimeDisplay()
        {
            dateTimePickerDate.Format = DateTimePickerFormat.Short;
            dateTimePickerDate.Location = new Point(0, 0);
            dateTimePickerDate.Width = 110;
            dateTimePickerTime.Format = DateTimePickerFormat.Time;
            // The time picker shows spin buttons instead of a drop-down calendar.
            dateTimePickerTime.ShowUpDown = true;
            dateTimePickerTime.Location = new Point(115, 0);
            dateTimePickerTime.Width = 95;
            dateTimePickerDate.ValueChanged += AnyPicker_ValueChanged;
            dateTimePickerTime.ValueChanged += AnyPicker_ValueChanged;
            Controls.Add(dateTimePickerDate);
            Controls.Add(dateTimePickerTime);
            Size = new Size(212, 24);
        }

        public void SetToolTip(string Text, int Delay)
        {
            toolTip.AutoPopDelay = Delay;
            toolTip.SetToolTip(dateTimePickerDate, Text);
            toolTip.SetToolTip(dateTimePickerTime, Text);
        }

        public void ReDraw()
        {
            // With no time bound, the pickers keep whatever they showed before.
            if (m_Time == null) return;
            m_IsReDrawing = true;
            dateTimePickerDate.Value = m_Time.m_DT.Date;
            // The time picker gets the full value, but only its time of day is read back.
            dateTimePickerTime.Value = m_Time.m_DT;
            m_IsReDrawing = false;
        }

        private void AnyPicker_ValueChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing || m_Time == null) return;
            // The date comes from one picker and the time of day from the other, so changing
            // either keeps the other's part: a date picker on day D and a time picker at 14:30
            // store D at 14:30.
            m_Time.m_DT = dateTimePickerDate.Value.Date + dateTimePickerTime.Value.TimeOfDay;
            // Runs after each write of m_DT by the user, never from ReDraw.
            m_Time.SyncDTToManaged();
        }
    }
}
