using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HostStandIn;
using Xunit;
using static WindowsFormsControlLibrary1.Tests.TestElements;

namespace WindowsFormsControlLibrary1.Tests
{
    /// <summary>
    /// A subsystem's calendars, token stores and broadcasters, a calendar, a schedule and the
    /// solve parameters, each edited in the dialog the start opens.
    /// </summary>
    public class SubsystemTimeTests
    {
        private readonly StringWriter m_Output = new StringWriter();
        private readonly NativeProgram m_Native;

        public SubsystemTimeTests()
        {
            // A fresh store folder for each test keeps elements saved by one test out of the
            // others.
            m_Native = new NativeProgram(NewStore(), m_Output);
        }

        private Form Start(string dialog, string kind)
        {
            Form form = m_Native.Open(dialog, kind);
            // Show is modeless, so the test can go on driving the form; ShowDialog would block
            // here.
            form.Show();
            return form;
        }

        /// <summary>What the stand-in printed once it took the element back.</summary>
        private string TakeBack()
        {
            m_Native.TakeBack();
            // Dropping carriage returns lets the expected strings use bare \n on any platform.
            return m_Output.ToString().Replace("\r", "");
        }

        private static void Click(Control control)
        {
            // OnClick is protected on Control, so reflection is used to raise Click on any control
            // type, not only buttons.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static Button ButtonOf(Control parent, string text)
        {
            // Matching on the designer Name as well as the caption finds buttons looked up by
            // names such as "ButtonOK" and "buttonDelete".
            return Find<Button>(parent, b => b.Text == text || b.Name == text);
        }

        /// <summary>Sets the date and time pickers in the group box of that title.</summary>
        private static void SetTime(Control parent, string group, DateTime time)
        {
            // The caption must match exactly, so "Finish" and "Finishes" reach different group
            // boxes.
            ControlTimeDisplay display = Find<ControlTimeDisplay>(Find<GroupBox>(parent, g => g.Text == group));
            // The date picker gets the day at midnight and the time picker the full value;
            // 2027-01-05 09:00 sets 01-05 00:00 and 01-05 09:00.
            display.dateTimePickerDate.Value = time.Date;
            display.dateTimePickerTime.Value = time;
        }

        /// <summary>Answers the next file dialog with the path.</summary>
        private static void ChooseFile(string path)
        {
            // Mono's file dialog opens on the folder it last used or, where that is gone, on the desktop
            // (XDG_DESKTOP_DIR, else ~/Desktop), and answered there stops with a message box where the
            // desktop is missing: while it is open, the desktop is the path's folder.
            string desktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetDirectoryName(path));
            // The timer fires inside the file dialog's modal loop, so this must be called before
            // the Import or Export click that opens the dialog.
            WhenShown<Form>(dialog =>
            {
                // The exact-type, editable ComboBox holds the file name; the type check skips any
                // combo box derived from ComboBox.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open"));
                // Restoring inside the callback limits the change to this dialog; a null saved
                // value removes the variable again.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            }, f => f.GetType().Name == "DialogForm");
        }

        [Fact]
        public void CalendarsOfASystemAreAddedDeletedAndOpenedInTheirOwnEditor()
        {
            Form editor = Start("blockeditor", "system");
            ControlCalendar calendars = Find<ControlCalendar>(editor);

            Enter(calendars.m_NewCalendarControl.textBoxNewName, "Night");
            calendars.m_CalendarListThisControl.listBoxItems.SelectedItem = "Weekdays";
            Click(calendars.buttonCalendarDelete);
            calendars.m_CalendarListThisControl.listBoxItems.SelectedItem = "Night";
            // Queued before the click that opens the nested editor. The base-type filter keeps the
            // timer off any other visible block editor.
            WhenShown<DialogBlockEditor>(f => f.Close(), f => f.m_BaseType == 80);
            Click(calendars.buttonCalendarEditor);
            string printed = TakeBack();
            editor.Close();

            // The nested editor's element 80/0 comes back first with the new name, then the
            // element 70/0.
            Assert.Contains("OpenDialog 2\nelement 80/0 came back:\nattribute Name = \"Night\"\n", printed);
            Assert.Contains("element 70/0 came back:", printed);
            Assert.EndsWith("calendar Night\n", printed);
        }

        [Fact]
        public void TokenStoresAndBroadcastersAreAddedRenamedAndDeletedEachInTheirOwnList()
        {
            Form editor = Start("blockeditor", "system");
            ControlTokenStores stores = Find<ControlTokenStores>(editor);
            ControlBroadcaster broadcasters = Find<ControlBroadcaster>(editor);

            Enter(stores.m_NewTokenStoreControl.textBoxNewName, "Store3");
            stores.m_TokenStoreListControl.listBoxItems.SelectedItem = "Pool2";
            Enter(stores.m_TokenStoreEditControl.textBoxName, "Store3");
            stores.m_TokenStoreListControl.listBoxItems.SelectedItem = "Pool1";
            // Setting Text without Return still renames Pool1, as the "visible Bin1" line shows.
            stores.m_TokenStoreEditControl.textBoxName.Text = "Bin1";
            Enter(broadcasters.m_NewBroadcasterControl.textBoxNewName, "Bell");
            broadcasters.m_BroadcasterListControl.listBoxItems.SelectedItem = "Alarm";
            Click(broadcasters.m_BroadcasterEditControl.buttonDelete);
            Click(ButtonOf(editor, "ButtonOK"));
            string printed = TakeBack();

            Assert.StartsWith("message [2] Error- this name already exists in the system :Store3\n", printed);
            Assert.Contains("port Store3 (2/100)\nport Bell (3/20)\nvisible Bin1 (2/100)\nvisible Pool2 (2/100)\nvisible Shifts", printed);
        }

        [Fact]
        public void CalendarActivitiesAreAddedWeeklyBeforeTheFinishSubtractedDeletedAndRefusedWhenEmpty()
        {
            Form editor = Start("blockeditor", "calendar");
            ControlCalendarEdit calendar = Find<ControlCalendarEdit>(editor);
            // Finishes bounds how far the weekly repeat runs.
            SetTime(calendar, "Finishes", new DateTime(2027, 1, 26, 9, 0, 0));

            SetTime(calendar, "Start", new DateTime(2027, 1, 5, 9, 0, 0));
            SetTime(calendar, "Finish", new DateTime(2027, 1, 5, 9, 0, 0));
            // Start equals finish, so this zero-length activity is refused with the first printed
            // message.
            Click(ButtonOf(calendar, "Add"));
            SetTime(calendar, "Finish", new DateTime(2027, 1, 5, 12, 0, 0));
            Find<RadioButton>(calendar, r => r.Text == "Weekly").Checked = true;
            // Weekly from Jan 5 09:00-12:00 adds Jan 5, 12 and 19. Jan 26 would start at the 09:00
            // finish, so it is not added.
            Click(ButtonOf(calendar, "Add"));
            Find<RadioButton>(calendar, r => r.Text == "Single").Checked = true;
            SetTime(calendar, "Start", new DateTime(2027, 1, 12, 10, 0, 0));
            SetTime(calendar, "Finish", new DateTime(2027, 1, 12, 11, 0, 0));
            // Cutting 10:00-11:00 out of Jan 12 leaves 09:00-10:00 and 11:00-12:00.
            Click(ButtonOf(calendar, "Subtract"));
            Find<ListBox>(calendar).SelectedIndex = 0;
            // The first row is deleted, yet all three weekly activities are still printed, so that
            // row was none of them.
            Click(ButtonOf(calendar, "buttonDelete"));
            Click(ButtonOf(editor, "ButtonOK"));
            string printed = TakeBack();

            Assert.StartsWith("message [2] Activity start is after or at activity finish!\n", printed);
            Assert.EndsWith("calendar from 01/04/2027 00:00:00 to 01/26/2027 09:00:00\n"
                + "activity date(2027,1,5) + time_span(0,9,0,0) : date(2027,1,5) + time_span(0,12,0,0)\n"
                + "activity date(2027,1,12) + time_span(0,9,0,0) : date(2027,1,12) + time_span(0,10,0,0)\n"
                + "activity date(2027,1,12) + time_span(0,11,0,0) : date(2027,1,12) + time_span(0,12,0,0)\n"
                + "activity date(2027,1,19) + time_span(0,9,0,0) : date(2027,1,19) + time_span(0,12,0,0)\n", printed);
        }

        [Fact]
        public void AnActivityCoveringOthersTakesTheirPlaceWhereverItEnds()
        {
            Func<int[], IPM_CalendarActivity, string> add = (days, added) =>
            {
                // Each listed day gets an 08:00-17:00 activity in January 2027.
                IPM_Calendar calendar = Calendar(days.Select(day => Activity(day, 8, 17)).ToArray());
                calendar += added;
                return Periods(calendar);
            };

            // The added 3/8-5/8 covers all of day 4, which drops out.
            Assert.Equal("3/8-5/8", add(new[] { 4 }, new IPM_CalendarActivity { m_OnTime = T(3, 8), m_OffTime = T(5, 8) }));
            // Day 4 is covered and day 6 lies after the end, so day 6 stays.
            Assert.Equal("3/8-5/8 6/8-6/17", add(new[] { 4, 6 }, new IPM_CalendarActivity { m_OnTime = T(3, 8), m_OffTime = T(5, 8) }));
            // 5/8-9/8 covers days 6 and 8; day 4 lies before it and stays.
            Assert.Equal("4/8-4/17 5/8-9/8", add(new[] { 4, 6, 8 }, new IPM_CalendarActivity { m_OnTime = T(5, 8), m_OffTime = T(9, 8) }));
            // Starting at 4/12 inside day 4's activity, the result runs from that activity's 4/8
            // start to 9/8.
            Assert.Equal("4/8-9/8", add(new[] { 4, 6, 8 }, new IPM_CalendarActivity { m_OnTime = T(4, 12), m_OffTime = T(9, 8) }));
        }

        [Fact]
        public void ScheduleItemsAreAddedDailyUpToAndAtTheFinishAndRefusedBeforeTheStart()
        {
            Form editor = Start("blockeditor", "schedule");
            ControlScheduleEdit schedule = Find<ControlScheduleEdit>(editor);
            SetTime(schedule, "Finishes", new DateTime(2027, 1, 7, 9, 0, 0));

            SetTime(schedule, "Time", new DateTime(2027, 1, 3, 9, 0, 0));
            // Jan 3 lies before the schedule start of Jan 4, so this add is refused.
            Click(ButtonOf(schedule, "Add"));
            SetTime(schedule, "Time", new DateTime(2027, 1, 5, 9, 0, 0));
            Find<NumericUpDown>(schedule).Value = 2;
            Find<RadioButton>(schedule, r => r.Text == "Daily").Checked = true;
            // Daily from Jan 5 09:00 up to the Jan 7 09:00 finish adds Jan 5, 6 and 7, the last
            // falling exactly at the finish.
            Click(ButtonOf(schedule, "Add"));
            Find<RadioButton>(schedule, r => r.Text == "Single").Checked = true;
            SetTime(schedule, "Time", new DateTime(2027, 1, 8, 10, 0, 0));
            // A single item after the finish is kept, as the Jan 8 line shows.
            Click(ButtonOf(schedule, "Add"));
            SetTime(schedule, "Finishes", new DateTime(2027, 1, 7, 9, 0, 0));
            Click(ButtonOf(editor, "ButtonOK"));
            string printed = TakeBack();

            Assert.StartsWith("message [2] Scheduled date is before Schedule Start!\n", printed);
            Assert.EndsWith("schedule from 01/04/2027 00:00:00 to 01/07/2027 09:00:00\n"
                + "item date(2027,1,5) + time_span(0,9,0,0) : 7\n"
                + "item date(2027,1,6) + time_span(0,9,0,0) : 2\n"
                + "item date(2027,1,7) + time_span(0,9,0,0) : 2\n"
                + "item date(2027,1,8) + time_span(0,10,0,0) : 2\n", printed);
        }

        [Fact]
        public void ScheduleCsvImportsWhatItExportsSortedAndRefusesALineThatIsNoDate()
        {
            Form editor = Start("blockeditor", "schedule");
            ControlScheduleEdit schedule = Find<ControlScheduleEdit>(editor);
            string folder = NewStore();
            string exported = Path.Combine(folder, "out.csv"), bad = Path.Combine(folder, "bad.csv"), unsorted = Path.Combine(folder, "in.csv");
            // The second line names February 30, which is no real date. The first has the same
            // short form that the accepted file below uses.
            File.WriteAllText(bad, "2027,1,9\n2015,2,30\n");
            // The date-only line comes back in the export as midnight with quantity 1, and the
            // rows come back sorted by time.
            File.WriteAllText(unsorted, "2027,2,10,8,30,0,4\n2027,2,3\n2027,2,5,0,0,0,0\n");

            ChooseFile(unsorted);
            Click(ButtonOf(schedule, "Import"));
            // A row whose quantity the quantity box cannot show is picked all the same.
            Find<ListBox>(schedule).SelectedIndex = 1;
            ChooseFile(exported);
            Click(ButtonOf(schedule, "Export"));
            // Clearing and then re-importing the export must give back the same three items.
            Click(ButtonOf(schedule, "Clear All"));
            ChooseFile(exported);
            Click(ButtonOf(schedule, "Import"));
            ChooseFile(bad);
            // The refused import leaves the items unchanged: the final print matches the export.
            Click(ButtonOf(schedule, "Import"));
            Click(ButtonOf(editor, "ButtonOK"));
            string printed = TakeBack();

            Assert.Equal("2027,2,3,0,0,0,1\n2027,2,5,0,0,0,0\n2027,2,10,8,30,0,4\n", File.ReadAllText(exported).Replace("\r", ""));
            Assert.StartsWith("message [2] Cannot import: each line must be year,month,day,hour,minute,second,quantity of a real date!\n", printed);
            // The printed range runs from the first item's time to the last item's.
            Assert.EndsWith("schedule from 02/03/2027 00:00:00 to 02/10/2027 08:30:00\n"
                + "item date(2027,2,3) + time_span(0,0,0,0) : 1\n"
                + "item date(2027,2,5) + time_span(0,0,0,0) : 0\n"
                + "item date(2027,2,10) + time_span(0,8,30,0) : 4\n", printed);
        }

        [Fact]
        public void SolveTimesArePickedAsStampAndExpressionWithTheFinishNeverBeforeTheStart()
        {
            Form dialog = Start("solveparams", "system");
            MonthCalendar start = Find<MonthCalendar>(Find<GroupBox>(dialog, g => g.Text == "Simulation original start"));
            MonthCalendar finish = Find<MonthCalendar>(Find<GroupBox>(dialog, g => g.Text.StartsWith("Simulation finishes")));

            start.SetDate(new DateTime(2027, 1, 6));
            // The finish is picked a day before the start.
            finish.SetDate(new DateTime(2027, 1, 5));
            IPM_DAListItem startTime = m_Native.m_Host.FindSystemDALI(120);
            // The start takes the picked date but keeps its 08:00 time of day. Stamps count
            // seconds from IPM_Time.Base.
            Assert.Equal((new DateTime(2027, 1, 6, 8, 0, 0) - IPM_Time.Base).TotalSeconds, startTime.m_StampValue);
            // The earlier finish is raised to equal the start.
            Assert.Equal(startTime.m_StampValue, m_Native.m_Host.FindSystemDALI(121).m_StampValue);
            Click(ButtonOf(dialog, "ButtonOK"));

            // In calendar mode TimeTreatment prints 0.
            Assert.Contains("attribute SolveStart = date(2027,1,6) + time_span(0,8,0,0)\nattribute SolveFinish = date(2027,1,6) + time_span(0,8,0,0)\nattribute TimeTreatment = 0\n", TakeBack());
        }

        [Fact]
        public void SolveTimesTurnGenericWithExpressionsAndBackToCalendarKeepingADate()
        {
            Form dialog = Start("solveparams", "system");
            RadioButton calendar = Find<RadioButton>(dialog, r => r.Text == "Calendar");
            RadioButton generic = Find<RadioButton>(dialog, r => r.Text == "Generic");

            generic.Checked = true;
            // Back in calendar mode, the start becomes a date expression again: Jan 4 at 08:00.
            calendar.Checked = true;
            Assert.Equal("date(2027,1,4) + time_span(0,8,0,0)", m_Native.m_Host.FindSystemDALI(120).m_Expression);
            generic.Checked = true;
            // Answers the attribute editor that the finish-expression button opens, setting 3600
            // and returning.
            WhenShown<DialogDAEditor>(f =>
            {
                var attributeEditor = (DialogDAEditor)f;
                attributeEditor.m_ControlExpressionDisplay.textBoxExpression.Text = "3600";
                attributeEditor.OnReturn();
            });
            Click(Find<ControlSolveParams>(dialog).buttonFinishExpressionEditor);
            TextBox finish = Find<TextBox>(dialog, t => t.Name == "textBoxFinish");
            Assert.Equal("3600", finish.Text);
            // Text typed into the box replaces the 3600 and is printed as the finish, with
            // TimeTreatment 1 in generic mode.
            finish.Text = "7200";
            Click(ButtonOf(dialog, "ButtonOK"));

            Assert.Contains("attribute SolveStart = date(2027,1,4) + time_span(0,8,0,0)\nattribute SolveFinish = 7200\nattribute TimeTreatment = 1\n", TakeBack());
        }
    }
}
