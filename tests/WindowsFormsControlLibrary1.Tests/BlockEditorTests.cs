/*
 * Each test starts a NativeProgram on the test's store and opens the block editor for one kind of
 * block. It types into attribute displays found by attribute name, picks from combo boxes, and
 * clicks buttons after bringing their tab to the front. It then confirms with OK, Ctrl+Return or
 * the block control's own return, and reads the printed result. Private fields are reached by
 * reflection, and modal sub-dialogs are closed by a polling timer that records which dialog opened
 * and in which mode. Start can be called more than once in a test, making a new run on the same
 * store, and that is how values kept across runs are checked.
 */
using System.Collections.Generic;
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
    /// <summary>Each block editor job, run as the stand-in's start opens it, with what comes back.</summary>
    public class BlockEditorTests
    {
        /// <summary>
        /// Every Start in one test shares this writer, so the text returned later also holds the
        /// earlier runs' printout.
        /// </summary>
        private readonly StringWriter m_Output = new StringWriter();
        private readonly string m_Store = NewStore();
        /// <summary>
        /// Replaced on each Start; Host reads through it, so it always gives the current run's
        /// host.
        /// </summary>
        private NativeProgram m_Native;
        private DialogBlockEditor m_Editor;

        private HostForDialog Host { get { return m_Native.m_Host; } }

        private void Start(string kind)
        {
            m_Native = new NativeProgram(m_Store, m_Output);
            m_Editor = (DialogBlockEditor)m_Native.Open("blockeditor", kind);
            m_Editor.Show();
        }

        internal static T Field<T>(object owner, string name)
        {
            // Any instance field, public or not, is read and cast; a wrong name gives a
            // NullReferenceException and a wrong T an InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        private ControlDALIDisplay Display(string attribute)
        {
            // Returns the first display bound to the named attribute, skipping displays with no
            // attribute.
            return Find<ControlDALIDisplay>(m_Editor, d => d.m_DALI != null && d.m_DALI.m_Name == attribute);
        }

        private void Type(string attribute, string text)
        {
            // Only the box changes here; a later confirm is what sends the value.
            Display(attribute).textBoxExpression.Text = text;
        }

        /// <summary>Brings the control's page to the front, as the user would.</summary>
        private void ShowPageOf(Control control)
        {
            Control page = control;
            while (!(page is TabPage)) page = page.Parent;
            // Button.PerformClick does nothing on a button that cannot be selected, so a button on
            // a hidden page must have its page brought forward first.
            m_Editor.m_BlockControl.tabControlPages.SelectedTab = (TabPage)page;
        }

        /// <summary>Brings the button's page to the front and clicks it.</summary>
        private void Click(Button button)
        {
            ShowPageOf(button);
            button.PerformClick();
        }

        /// <summary>While running, closes each modal sub-dialog of that type as soon as it opens, after telling what it saw.</summary>
        private static Timer CloseWhenOpen<TForm>(Action<TForm> seen) where TForm : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it still runs while the modal
            // dialog's message loop blocks the click that opened it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied with ToList because Close changes
                // Application.OpenForms during the loop.
                foreach (TForm form in Application.OpenForms.OfType<TForm>().Where(f => f.Visible).ToList())
                {
                    seen(form);
                    form.Close();
                }
            };
            timer.Start();
            // Returned so a using block disposes it, which stops it once the clicks are done.
            return timer;
        }

        /// <summary>Ctrl+Return in the attribute's box; tells whether the key was kept from adding a line break.</summary>
        private bool CtrlReturn(string attribute)
        {
            return Press(Display(attribute).textBoxExpression, Keys.Control | Keys.Return).SuppressKeyPress;
        }

        /// <summary>What the stand-in printed when the element came back.</summary>
        private string TakeBack()
        {
            m_Native.TakeBack();
            // This is the whole printout so far, with carriage returns removed.
            return m_Output.ToString().Replace("\r", "");
        }

        /// <summary>Presses the editor's OK and returns what the stand-in printed when the element came back.</summary>
        private string PressOK()
        {
            // ButtonOK is a field of the editor, so it is read by reflection.
            Field<Button>(m_Editor, "ButtonOK").PerformClick();
            return TakeBack();
        }

        [Fact]
        public void SourceTakesTimingScheduleAndQuantity()
        {
            Start("source");
            Type("TimingType", "6");
            Type("Quantity", "3");
            // Creation from a pool keeps the pool shown, though the user left it as it was.
            Type("CreationType", "5");
            // Ctrl+Return confirms the whole editor, and the key is suppressed rather than adding
            // a line break.
            Assert.True(CtrlReturn("Quantity"));

            string back = TakeBack();

            Assert.Contains("attribute TimingType = 6\n", back);
            Assert.Contains("attribute Schedule = Deliveries\n", back);
            Assert.Contains("attribute Quantity = 3\n", back);
            Assert.Contains("attribute Pool = Pool1\n", back);
        }

        [Fact]
        public void SinkSendsTokensToThePoolPicked()
        {
            Start("sink");
            Type("TokenisationType", "3");
            // The pool combo box is a field of ControlPool, reached by reflection.
            ComboBox pools = Field<ComboBox>(Find<ControlPool>(m_Editor), "comboBoxPools");
            pools.SelectedItem = "Pool2";

            string back = PressOK();

            Assert.Contains("attribute TokenisationType = 3\n", back);
            Assert.Contains("attribute Pool = Pool2\n", back);
            Assert.Contains("attribute InternalTokenisationType = 0\n", back);
        }

        [Fact]
        public void DelayUnitIsShownOnlyForCalendarTimeAndReturnGivesTheEditBackAndKeepsIt()
        {
            Start("delay");
            Assert.True(Display("DelayUnit").Visible);
            // The SolveTimeTreatment on the host's block decides whether DelayUnit is shown;
            // ReDraw applies it.
            Host.m_BlockInfo.m_SolveTimeTreatment = 1;
            m_Editor.ReDraw();
            Assert.False(Display("DelayUnit").Visible);
            // This opens the attribute editor on Delay, kept on the host as m_DlgDAEditor.
            Display("Delay").buttonExpressionEditor.PerformClick();
            DialogDAEditor attributeEditor = Host.m_DlgDAEditor;
            Type("Delay", "7");
            Find<ControlDelay>(m_Editor).SaveWhatYouSee();
            Assert.Equal("1", Host.FindSystemDALI(70).m_Expression);
            // Ctrl+Return closes only the attribute editor; the block editor stays open for more
            // typing.
            Press(attributeEditor.m_ControlExpressionDisplay.textBoxExpression, Keys.Control | Keys.Return);
            Assert.False(attributeEditor.Visible);
            Type("Delay", "5");
            Type("Capacity", "2");

            // OnReturn closes the block editor and sends back what it shows: Delay 5 and Capacity
            // 2.
            Find<ControlDelay>(m_Editor).OnReturn();
            string back = TakeBack();

            Assert.False(m_Editor.Visible);
            Assert.Contains("attribute Delay = 5\n", back);
            Assert.Contains("attribute Capacity = 2\n", back);
            // A new run on the same store shows that system attribute 70 kept the value sent back.
            var nextRun = new NativeProgram(m_Store, new StringWriter());
            nextRun.LoadElement("delay");
            Assert.Equal("5", nextRun.m_Host.FindSystemDALI(70).m_Expression);
        }

        [Fact]
        public void GateTakesStateQuantityAndQueue()
        {
            Start("gate");
            Type("GateState", "0");
            Type("InitialQuantity", "4");
            Type("QueueType", "2");
            Type("QueueBaulk", "10");
            // Confirming from one display also sends back the values typed into the other
            // displays.
            CtrlReturn("QueueType");

            string back = TakeBack();

            Assert.Contains("attribute GateState = 0\n", back);
            Assert.Contains("attribute InitialQuantity = 4\n", back);
            Assert.Contains("attribute QueueType = 2\n", back);
            Assert.Contains("attribute QueueBaulk = 10\n", back);
        }

        [Fact]
        public void SplitterTakesMethodAndQuantity()
        {
            Start("splitter");
            Type("SplitMethod", "1");
            Type("SplitQuantity", "3");

            string back = PressOK();

            Assert.Contains("attribute SplitMethod = 1\n", back);
            Assert.Contains("attribute SplitQuantity = 3\n", back);
        }

        [Fact]
        public void LoaderTakesMethodStoreAndLoads()
        {
            Start("loader");
            Type("MinLoad", "2");
            Type("MaxLoad", "6");
            Field<ComboBox>(Find<ControlPool>(m_Editor), "comboBoxPools").SelectedItem = "Pool2";

            string back = PressOK();

            Assert.Contains("attribute Store = Pool2\n", back);
            Assert.Contains("attribute MinLoad = 2\n", back);
            Assert.Contains("attribute MaxLoad = 6\n", back);
        }

        [Fact]
        public void ResourcerMatrixGrowsAndShrinksByRows()
        {
            Start("resourcer");
            var resourcer = Find<ControlResourcer>(m_Editor);
            // The names and quantities expressions are read straight from these two system
            // attributes as the matrix changes.
            IPM_DAListItem names = Host.FindSystemDALI(105), quantities = Host.FindSystemDALI(106);
            // Adding a column and then deleting it brings the matrix back to one cell before rows
            // are tried.
            Click(resourcer.buttonAddMatrixColumn);
            Click(resourcer.buttonDeleteMatrixColumn);

            Click(resourcer.buttonAddMatrixRow);
            // The added row gets quantity 1, giving "1:1".
            Assert.Equal("1:1", quantities.m_Expression);
            // Box 1 belongs to the new row; picking Pool2 changes the names to "Pool1:Pool2".
            Field<ComboBox>(Field<List<ControlPool>>(resourcer, "BoxList")[1], "comboBoxPools").SelectedItem = "Pool2";
            Assert.Equal("Pool1:Pool2", names.m_Expression);
            // With two rows the add-column button is hidden, and with two columns the add-row
            // button is hidden.
            Assert.False(resourcer.buttonAddMatrixColumn.Visible);
            Click(resourcer.buttonDeleteMatrixRow);
            Assert.Equal("Pool1", names.m_Expression);
            Type("Power", "2");

            string back = PressOK();

            Assert.Contains("attribute Power = 2\n", back);
            Assert.Contains("attribute ResourceNames = Pool1\n", back);

            // A stored two by two matrix grows by a row as wide, each row in its own brackets.
            Start("resourcer");
            resourcer = Find<ControlResourcer>(m_Editor);
            Host.FindSystemDALI(105).m_Expression = "(Pool1:Pool2):(Pool2:Pool1)";
            Host.FindSystemDALI(106).m_Expression = "(1:2):(3:4)";
            // ReDraw reads the two by two matrix set just above.
            resourcer.ReDraw();
            Click(resourcer.buttonAddMatrixRow);
            Assert.Equal("(1:2):(3:4):(1:1)", Host.FindSystemDALI(106).m_Expression);
            // Closed without OK, so nothing from this run comes back.
            m_Editor.Close();

            // With its only row deleted the matrix is empty, and the next run opens on it.
            Start("resourcer");
            Click(Find<ControlResourcer>(m_Editor).buttonDeleteMatrixRow);
            // The printout accumulates across runs, so this finds the empty names line sent by
            // this run's OK.
            Assert.Contains("attribute ResourceNames = \n", PressOK());
            Start("resourcer");
            // The next run opens on the empty matrix, with the add-row button still shown.
            Assert.True(Find<ControlResourcer>(m_Editor).buttonAddMatrixRow.Visible);
            m_Editor.Close();
        }

        [Fact]
        public void ResourcerAlternativesAreAddedAsColumns()
        {
            Start("resourcer");
            var resourcer = Find<ControlResourcer>(m_Editor);

            Click(resourcer.buttonAddMatrixColumn);
            Field<ComboBox>(Field<List<ControlPool>>(resourcer, "BoxList")[1], "comboBoxPools").SelectedItem = "Pool2";
            // After one column is added, CheckBasicMatrix gives X 1 and Y 2.
            Loc size = Host.CheckBasicMatrix(Host.FindSystemDALI(105).m_Expression);

            Assert.Equal("0", Host.FindSystemDALI(110).m_Expression);
            Assert.Equal(new[] { 1, 2 }, new[] { size.X, size.Y });
            Assert.False(resourcer.buttonAddMatrixRow.Visible);
            Assert.Contains("attribute ResourceNames = Pool1:Pool2\n", PressOK());
        }

        [Fact]
        public void ResourceReturnTakesItsMethod()
        {
            Start("resourcereturn");
            Type("ReturnMethod", "1");

            Assert.Contains("attribute ReturnMethod = 1\n", PressOK());
        }

        [Fact]
        public void DebugStopTakesConditionAndMessage()
        {
            Start("debugstop");
            Type("StopCondition", "Length>10");
            Type("StopMessage", "Too long");

            string back = PressOK();

            Assert.Contains("attribute StopCondition = Length>10\n", back);
            // The message comes back in quotes while the condition does not.
            Assert.Contains("attribute StopMessage = \"Too long\"\n", back);
        }

        [Fact]
        public void StandardAttributesAreSavedAndADuplicateNameIsRefused()
        {
            Start("generic");
            Type("Description", "Mixer");
            Type("StateCapacity", "3");
            Type("State", "2");
            ControlDALIDisplay name = Display("Name");
            // Length already exists, so OK refuses the new name with a message and Name stays
            // "Generic1".
            Field<TextBox>(name, "textBoxName").Text = "Length";

            string back = PressOK();

            Assert.Contains("message [2] Error- this name already exists in the system :Length\n", back);
            Assert.Contains("attribute Name = \"Generic1\"\n", back);
            Assert.Contains("attribute Description = \"Mixer\"\n", back);
            Assert.Contains("attribute StateCapacity = 3\n", back);
            Assert.Contains("attribute State = 2\n", back);
        }

        [Fact]
        public void UserAttributeIsAddedAndDeleted()
        {
            Start("delay");
            var user = Find<ControlUserAttribute>(m_Editor);
            TextBox newName = Find<ControlNewDALI>(user).textBoxNewName;
            newName.Text = "Width";
            Find<ControlNewDALI>(user).CreateNew(1);
            newName.Text = "Width";
            // The second create with the same name is refused with the duplicate message seen in
            // the printout.
            Find<ControlNewDALI>(user).CreateNew(1);
            user.ReDraw();
            Assert.Contains("Width", string.Join(",", user.listBoxUser.Items.Cast<object>()));
            user.listBoxUser.SelectedIndex = user.listBoxUser.FindString("Width");
            var edited = new List<string>();
            // The editor is modal, so the timer is armed before the click; the callback edits and
            // saves before the timer closes the dialog.
            using (CloseWhenOpen<DialogDAEditor>(d =>
            {
                edited.Add(d.m_Mode + " " + Host.m_DAList.FindSelectedDALI().m_Name);
                d.m_ControlExpressionDisplay.textBoxExpression.Text = "Length/2";
                // No canvas item is edited here: the value display is kept on the attribute.
                d.checkBoxDisplayValueEdit.Checked = true;
                d.SaveWhatYouSee();
            }))
            {
                Click(user.buttonEdit);
            }
            // Exactly one editor opened, in mode 2, on Width.
            Assert.Equal(new[] { "2 Width" }, edited);
            // Bit 4 of the display code is kept on the attribute itself.
            Assert.Equal(4, Host.m_DAList.m_List.Find(d => d.m_Name == "Width").m_DisplayCode & 4);
            user.listBoxUser.SelectedIndex = user.listBoxUser.FindString("Length");
            // Length is deleted, so no line for it comes back.
            Click(user.buttonUserDataDelete);

            string back = PressOK();

            Assert.Contains("message [2] Error- this name already exists in the system :Width\n", back);
            Assert.Contains("attribute Width = Length/2\n", back);
            Assert.DoesNotContain("attribute Length =", back);
        }

        [Fact]
        public void OutputDataPortIsDeleted()
        {
            Start("delay");
            var ports = Find<ControlDataPortOutAttribute>(m_Editor);
            Assert.Equal("P_Out", ports.listBoxDataOP.Items[0].ToString());
            ports.listBoxDataOP.SelectedIndex = 0;
            var edited = new List<string>();
            using (CloseWhenOpen<DialogDAEditor>(d => edited.Add(d.m_Mode + " " + Host.m_DAList.FindSelectedDALI().m_Name)))
            {
                // This button opens the attribute editor on the selected output port, in mode 2.
                Click(Field<Button>(ports, "button1"));
            }
            Assert.Equal(new[] { "2 P_Out" }, edited);
            Click(ports.buttonExistingDelete);

            string back = PressOK();

            Assert.DoesNotContain("P_Out", back);
        }

        [Fact]
        public void ListenerTakesABroadcasterOnce()
        {
            Start("delay");
            ComboBox broadcasters = Field<ComboBox>(Find<ControlListener>(m_Editor), "comboBoxBroadcasters");
            ShowPageOf(broadcasters);
            broadcasters.Focus();
            // Focus and an open drop-down make the pick behave like the user's; the pick writes
            // Alarm into ListenTo.
            broadcasters.DroppedDown = true;
            broadcasters.SelectedItem = "Alarm";
            Assert.Equal("Alarm", Display("ListenTo").m_DALI.m_Expression);
            Assert.DoesNotContain("already in the list", m_Output.ToString());
            broadcasters.SelectedIndex = -1;
            // Clearing and picking Alarm again tries to add it a second time, which prints the
            // already-in-the-list message.
            broadcasters.SelectedItem = "Alarm";
            Type("ListenTo", "Alarm:Siren");
            CtrlReturn("ListenTo");

            string back = TakeBack();

            Assert.Contains("attribute ListenTo = Alarm:Siren\n", back);
            Assert.Contains("This broadcaster is already in the list", back);
        }

        [Fact]
        public void CalendarIsPickedFromTheVisibleCalendars()
        {
            Start("delay");
            var calendars = Find<ControlPOLILister>(Find<ControlCalendarSelector>(m_Editor));
            // The port is added to the host's list, and ReDraw makes Nights one of the calendars
            // that can be picked.
            Host.m_POList.m_List.Add(new IPM_POListItem { m_InputOutput = 5, m_ParentLevel = 1, m_Name = "Nights" });
            calendars.ReDraw();
            calendars.listBoxItems.SelectedItem = "Nights";

            Assert.Contains("attribute Calendar = Nights\n", PressOK());
        }

        [Fact]
        public void RecordingIsSetStampedAndItsDataDeleted()
        {
            Start("delay");
            var results = Find<ControlSimResults>(m_Editor);
            ComboBox attributes = Field<ComboBox>(results, "comboThisBlockDALIs");
            // Length is marked as having saved data, so there is something to delete.
            Host.m_DAList.m_List.Find(d => d.m_Name == "Length").m_SavedData = 1;
            attributes.SelectedItem = "Length";
            ControlResultSaveGraph settings = results.m_ControlSaveGraph;
            Field<CheckBox>(settings, "checkBoxTimeStamp").Checked = true;
            // It is unticked and then ticked so that the change is raised whatever state it
            // started in.
            Field<CheckBox>(settings, "checkBoxRecordThis").Checked = false;
            Field<CheckBox>(settings, "checkBoxRecordThis").Checked = true;
            Click(settings.buttonDeletePrev);
            IPM_DAListItem length = Host.m_DAList.m_List.Find(d => d.m_Name == "Length");

            string back = PressOK();

            Assert.Equal(1, length.m_IsSave);
            Assert.Equal(1, length.m_SaveTimeStamp);
            Assert.Contains("native command 16\n", back);
        }
    
        [Fact]
        public void ActionButtonsOpenTheirDialogsInTheirModesAndF1StartsHelp()
        {
            Start("delay");
            var opened = new List<string>();

            // One timer for each dialog type closes every modal dialog the buttons open and
            // records its mode.
            using (CloseWhenOpen<DialogEventAssignments>(d => opened.Add("assignments " + d.m_Mode)))
            using (CloseWhenOpen<DialogMessage>(d => opened.Add("messages " + d.m_Mode + (d.m_MessList == Host.m_PostTokenMessageList ? " post-token" : ""))))
            {
                // The buttons run in the order of the expected list: four assignment dialogs in
                // modes 0 to 3, then the message dialog in mode 1 on the post-token list.
                foreach (string button in new[] { "buttonBTTokenLinkEditor", "buttonPostTokenAssignments", "buttonSolveStart", "buttonSolveFinish", "buttonATMessages" })
                {
                    Field<Button>(m_Editor, button).PerformClick();
                }
            }

            // F1 leaves the editor open; the help start is printed with what comes back on OK.
            Press(m_Editor, Keys.F1);

            Assert.Equal(new[] { "assignments 0", "assignments 1", "assignments 2", "assignments 3", "messages 1 post-token" }, opened);
            Assert.True(m_Editor.Visible);
            Assert.Contains("StartHelp https://docs.example/emporium/manuals/block-editor/\n", PressOK());
        }
    }
}
