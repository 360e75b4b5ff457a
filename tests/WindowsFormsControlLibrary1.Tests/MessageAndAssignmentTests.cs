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
    /// <summary>Messages, assignments, attribute displays, the reverter, the name picker and new ports, as the start opens them.</summary>
    public class MessageAndAssignmentTests
    {
        private readonly string m_Store = NewStore();
        private readonly StringWriter m_Output = new StringWriter();
        private readonly NativeProgram m_Native;

        public MessageAndAssignmentTests()
        {
            m_Native = new NativeProgram(m_Store, m_Output);
        }

        /// <summary>
        /// Carriage returns are dropped so the assertions can match on \n whatever NewLine the
        /// writer uses.
        /// </summary>
        private string Printed { get { return m_Output.ToString().Replace("\r", ""); } }

        private static void Click(Control parent, string name)
        {
            // PerformClick does nothing unless the button is visible and enabled, so clicking a
            // hidden button is silently a no-op.
            Find<Button>(parent, b => b.Name == name).PerformClick();
        }

        /// <summary>Picks the row of a ControlAttrNames list box as a mouse click on it would.</summary>
        private static void Pick(ControlAttrNames names, string listBox, int row)
        {
            ListBox box = Find<ListBox>(names, l => l.Name == listBox);
            // SetSelected alone raises no mouse event, so the handler named after the list box
            // plus _MouseUp is called with a left click one pixel inside the row's rectangle,
            // where a real click on that row would land.
            box.SetSelected(row, true);
            System.Drawing.Rectangle clicked = box.GetItemRectangle(row);
            var click = new MouseEventArgs(MouseButtons.Left, 1, clicked.X + 1, clicked.Y + 1, 0);
            // GetMethod returns null when there is no such non-public handler, and Invoke then
            // throws.
            typeof(ControlAttrNames).GetMethod(listBox + "_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(names, new object[] { box, click });
        }

        /// <summary>Chooses a message type in the CtrlMessage, with a condition unless null, and clicks its create/edit button.</summary>
        private static void Define(CtrlMessage message, string type, string condition, string parameter = null)
        {
            // A null type keeps the current selection, which is how the tests edit a message that
            // already exists.
            if (type != null) Find<ListBox>(message, l => l.Name == "listBoxMessages").SelectedItem = type;
            if (parameter != null) Find<TextBox>(message, t => t.Name == "textBoxParam1").Text = parameter;
            if (condition != null)
            {
                // A condition of "" still ticks the check box and writes empty text; null leaves
                // both alone.
                Find<CheckBox>(message).Checked = true;
                Find<TextBox>(message, t => t.Name == "textBoxCondition").Text = condition;
            }
            Click(message, "buttonNewCreate");
        }

        private static void Fill(ControlDALIDisplay display, string target, string expression)
        {
            Find<TextBox>(display, t => t.Name == "textBoxTarget").Text = target;
            display.textBoxExpression.Text = expression;
        }

        private HostForDialog NextRun(string kind)
        {
            // A fresh NativeProgram on the same store, with its output thrown away, shows only
            // what the earlier run kept.
            var next = new NativeProgram(m_Store, new StringWriter());
            next.LoadElement(kind);
            return next.m_Host;
        }

        [Fact]
        public void BlockMessagesComeBackInTheListOfTheirButton()
        {
            Form editor = m_Native.Open("blockeditor", "delay");
            editor.Show();
            // DelayAbort comes back as a post-token message, which shows that buttonATMessages
            // edits the post-token list.
            WhenShown<DialogMessage>(d => { Define(d.m_CtrlMessage, "DelayAbort", null); d.ButtonOK.PerformClick(); });
            Click(editor, "buttonATMessages");
            WhenShown<DialogMessage>(d =>
            {
                Define(d.m_CtrlMessage, "Stop", null);
                Define(d.m_CtrlMessage, "Restart", null);
                d.listBoxMessages.SelectedIndex = 0;
                // With Stop selected and no type given, the click puts the condition on Stop,
                // giving "Stop( Condition: Length>5)". Restart, at index 1, is deleted next.
                Define(d.m_CtrlMessage, null, "Length>5");
                d.listBoxMessages.SelectedIndex = 1;
                d.buttonDelete.PerformClick();
                d.ButtonOK.PerformClick();
            });
            // This button edits the pre-token list, where Stop is expected.
            Click(editor, "buttonBTMessages");
            Click(editor, "ButtonOK");
            m_Native.TakeBack();

            Assert.Contains("post-token message DelayAbort DelayAbort\n", Printed);
            Assert.Contains("pre-token message Stop Stop( Condition: Length>5)\n", Printed);
            Assert.DoesNotContain("Restart", Printed);
        }

        [Fact]
        public void SourceMessagesComeBackAsPostTokenMessages()
        {
            Form editor = m_Native.Open("blockeditor", "source");
            editor.Show();
            WhenShown<DialogMessage>(d => { Define(d.m_CtrlMessage, "SourceIssue", null); d.ButtonOK.PerformClick(); });
            // Calls the non-public click handler of the controlTokenSource directly, with a null
            // sender, rather than clicking a button.
            typeof(controlTokenSource).GetMethod("buttonATMessages_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<controlTokenSource>(editor), new object[] { null, EventArgs.Empty });
            Click(editor, "ButtonOK");
            m_Native.TakeBack();

            Assert.Contains("post-token message SourceIssue SourceIssue\n", Printed);
            Assert.DoesNotContain("pre-token message", Printed);
        }

        [Fact]
        public void AMessageWithABadConditionOrNoneSelectedGetsTheHostsMessage()
        {
            m_Native.LoadElement("delay");
            var dialog = new DialogMessage(m_Native.m_Host, 0, m_Native.m_Host.m_PreTokenMessageList);
            dialog.ReDraw();
            dialog.Show();
            // Nothing is selected yet, so Delete only shows the host's "Select a message".
            dialog.buttonDelete.PerformClick();
            Assert.Contains("Select a message", Printed);

            Define(dialog.m_CtrlMessage, "Stop", "(Length");
            // The Stop message with the open bracket was added to the list, so OK refuses it and
            // the dialog stays open.
            dialog.ButtonOK.PerformClick();
            Assert.True(dialog.Visible);
            Assert.Contains("unmatched brackets", Printed);

            // Once that message is deleted there is nothing left to refuse, and OK closes the
            // dialog.
            dialog.listBoxMessages.SelectedIndex = 0;
            dialog.buttonDelete.PerformClick();
            dialog.ButtonOK.PerformClick();
            Assert.False(dialog.Visible);
        }

        [Fact]
        public void CtrlMessageKeepsTheConditionFirstAndTheParameterSecond()
        {
            m_Native.LoadElement("gate");
            HostForDialog host = m_Native.m_Host;
            var message = new CtrlMessage(host, 1, 0, host.m_PostTokenMessageList);
            var form = new Form();
            form.Controls.Add(message);
            message.ReDraw();
            form.Show();
            Find<ListBox>(message, l => l.Name == "listBoxMessages").SelectedItem = "ReleaseQuantity";
            // The create button is hidden once ReleaseQuantity is chosen. PerformClick acts only
            // on a visible, enabled button, and the two messages below show it is usable by the
            // time Define clicks, after the parameter is filled.
            Assert.False(Find<Button>(message, b => b.Name == "buttonNewCreate").Visible);

            // The empty condition is kept as Condition=0 and the parameter 3 as Quantity, in that
            // order.
            Define(message, null, "", "3");
            // The second click reuses the text boxes as they stand and adds a message of the same
            // type, named ReleaseQuantity2.
            Define(message, null, null);

            IPM_Message first = host.m_PostTokenMessageList.m_List[0];
            Assert.Equal(new[] { "Condition=0", "Quantity=3" }, first.m_Attributes.Select(a => a.m_Name + "=" + a.m_Expression));
            // The message built by this CtrlMessage is set on token output and not on token input.
            Assert.Equal(new[] { 0, 1 }, new[] { first.m_SetOnTokInput, first.m_SetOnTokOutput }.Select(b => (int)b));
            Assert.Equal(new[] { "ReleaseQuantity", "ReleaseQuantity2" }, host.m_PostTokenMessageList.m_List.Select(m => m.m_Name));
            form.Close();
        }

        [Fact]
        public void MessageTypesMapToTheirNamesAndBack()
        {
            var host = new HostForDialog();
            Assert.Equal("ReleaseQuantity", host.GetMessageName(1023));
            // Every Message_Types value must turn into a name and back into the same value; an
            // unknown name gives 0.
            foreach (int code in Enum.GetValues(typeof(Message_Types)))
            {
                Assert.Equal(code, host.GetMessageType(host.GetMessageName(code)));
            }
            Assert.Equal(0, host.GetMessageType("NoSuchMessage"));
        }

        [Fact]
        public void AssignmentsOnTokenExitComeBack()
        {
            Form editor = m_Native.Open("blockeditor", "delay");
            editor.Show();
            WhenShown<DialogEventAssignments>(d =>
            {
                d.buttonNew.PerformClick();
                Fill(d.m_Displays[0], "Count", "Count+1");
                d.buttonNew.PerformClick();
                Fill(d.m_Displays[1], "Total", "Length*2");
                // Only Total comes back after Delete, so the display removed is Count's.
                Find<Button>(d, b => b.Text == "Delete").PerformClick();
                d.ButtonOK.PerformClick();
            });
            Click(editor, "buttonPostTokenAssignments");
            Click(editor, "ButtonOK");
            m_Native.TakeBack();

            Assert.Contains("attribute Total => Length*2\n", Printed);
            Assert.DoesNotContain("Count", Printed);
            IPM_DAList kept = NextRun("delay").m_DAList;
            // Total is kept with 1 as the second argument and not with 0.
            Assert.NotNull(kept.SelectAssignmentDALI("Total", 1, 0));
            Assert.Null(kept.SelectAssignmentDALI("Total", 0, 0));
        }

        [Fact]
        public void AnAssignmentWithoutTargetOrWithABadExpressionIsRefusedWithTheHostsMessage()
        {
            m_Native.LoadElement("system");
            // The 2 given to the dialog is the number its assignments are kept under, as the last
            // assertion looks Runs up with it.
            var dialog = new DialogEventAssignments(m_Native.m_Host, 2);
            dialog.ReDraw();
            dialog.Show();
            dialog.buttonNew.PerformClick();

            // An empty target is refused with the host's name message and an unbalanced expression
            // with the bracket message; each refusal leaves the dialog open.
            Fill(dialog.m_Displays[0], "", "1");
            dialog.ButtonOK.PerformClick();
            Assert.True(dialog.Visible);
            Assert.Contains("not a valid name", Printed);

            Fill(dialog.m_Displays[0], "Runs", "(Runs+1");
            dialog.ButtonOK.PerformClick();
            Assert.True(dialog.Visible);
            Assert.Contains("unmatched brackets", Printed);

            Fill(dialog.m_Displays[0], "Runs", "Runs+1");
            dialog.ButtonOK.PerformClick();
            Assert.False(dialog.Visible);
            Assert.Equal("Runs+1", m_Native.m_Host.m_DAList.SelectAssignmentDALI("Runs", 2, 0).m_Expression);
        }

        private static int[] Timing(IPM_Message m)
        {
            // Order: at start, on token input, on token output, at finish, selected.
            return new[] { m.m_SetAtStart, m.m_SetOnTokInput, m.m_SetOnTokOutput, m.m_SetAtFinish, (byte)m.m_IsSelected }.Select(b => (int)b).ToArray();
        }

        [Fact]
        public void TimedMessagesAddedToTheBlockArePickedForDisplay()
        {
            Form display = m_Native.Open("attributedisplay", "delay");
            display.Show();
            // A message set at finish is kept in the pre-token list, as the check on GateOpen
            // below shows.
            WhenShown<DialogMessageTiming>(t => { t.radioButtonAtFinish.Checked = true; Define(t.m_CtrlMessage, "GateOpen", null); });
            Click(display, "buttonAddMessage");
            // A condition with an open bracket is refused, as in the message dialog, and not kept.
            WhenShown<DialogMessageTiming>(t => { t.radioButtonOnTokOutput.Checked = true; Define(t.m_CtrlMessage, "GateClose", "(Length>5"); Define(t.m_CtrlMessage, "GateClose", "Length>5"); });
            Click(display, "buttonAddMessage");
            // Row 1 is GateClose, and picking it sets its m_IsSelected, which is checked below.
            Pick(Find<ControlAttrNames>(display), "listBoxMessages", 1);
            m_Native.TakeBack();

            Assert.Contains("native command 18\nnative routine 1\n", Printed);
            Assert.Contains("unmatched brackets", Printed);
            HostForDialog kept = NextRun("delay");
            Assert.Single(kept.m_PostTokenMessageList.m_List);
            Assert.Equal(new[] { 0, 0, 0, 1, 0 }, Timing(kept.m_PreTokenMessageList.GetMessage("GateOpen")));
            Assert.Equal(new[] { 0, 0, 1, 0, 1 }, Timing(kept.m_PostTokenMessageList.GetMessage("GateClose")));

            // A new attribute brings back a deleted X and hands it over, with no editor for a second X.
            display = m_Native.Open("attributedisplay", "delay");
            HostForDialog host = m_Native.m_Host;
            host.m_DAList.m_List.Add(new IPM_DAListItem(host.NewUid()) { m_Type = 24, m_indexL1 = 1, m_Name = "X", m_Description = "", m_Expression = "1", m_IsDeleted = 1 });
            display.Show();
            // The second action limits the match to an editor opened for this host.
            WhenShown<DialogDAEditor>(editor => editor.Close(), editor => editor.m_Host == host);
            // OnClick is protected, so it is called by reflection to raise the label's Click
            // event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Label>(display, l => l.Name == "labelThisBox"), new object[] { EventArgs.Empty });
            Assert.Contains("native routine 0\n", Printed);
            Assert.Single(host.m_DAList.m_List, d => d.m_Name == "X" && d.m_IsDeleted == 0);
        }

        [Fact]
        public void RevertingAnAttributeDeletesIt()
        {
            m_Native.LoadElement("delay");
            HostForDialog host = m_Native.m_Host;
            foreach (string name in new[] { "Speed", "Width" })
            {
                host.m_DAList.m_List.Add(new IPM_DAListItem(host.NewUid()) { m_Type = 24, m_indexL1 = 1, m_Name = name, m_Description = "", m_Expression = "1" });
            }
            var reverter = new DialogAttrReverter(host);
            reverter.Show();
            // Each name shows whole: a row for each and room for the longest.
            ListBox names = Find<ListBox>(reverter, l => l.Name == "listBoxUserAttr");
            // The list box must be tall enough for every row and wide enough for Length without
            // clipping.
            Assert.True(names.ClientSize.Height >= names.Items.Count * names.ItemHeight);
            Assert.True(TextRenderer.MeasureText("Length", names.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width < names.ClientSize.Width);
            // Row 0 is Length, the element's own user attribute, so picking it deletes Length
            // while Speed stays.
            Pick(Find<ControlAttrNames>(reverter), "listBoxUserAttr", 0);
            m_Native.TakeBack();

            // Picking a row closes the reverter.
            Assert.False(reverter.Visible);
            Assert.Contains("native command 18\n", Printed);
            Assert.DoesNotContain("attribute Length =", Printed);
            Assert.Contains("attribute Speed = 1\n", Printed);
        }

        [Fact]
        public void TheAttributeEditorInsertsAPickedName()
        {
            WhenShown<DialogDAEditor>(editor =>
            {
                // Row 0 of the system names is Name, which ends up at the end of Length's
                // expression.
                WhenShown<DialogAttrMAnager>(manager => Pick(manager.m_CtrlAttrNames, "listBoxSysVarNames", 0));
                Click(editor, "buttonAttributeNames");
                editor.OnReturn();
            });
            // Run comes after the WhenShown set-up, so the actions are in place before the editor
            // opens.
            m_Native.Run("attributeeditor", "delay");

            Assert.Matches("attribute Length = .*Name\n", Printed);
        }

        [Fact]
        public void TheRecordingSettingsTakeSeveralPickedNamesAsStamps()
        {
            WhenShown<DialogDAEditor>(editor =>
            {
                Click(editor, "buttonMore");
                Find<CheckBox>(editor, c => c.Name == "checkBoxRecordThis").Checked = true;
                WhenShown<DialogAttrMAnager>(manager =>
                {
                    Pick(manager.m_CtrlAttrNames, "listBoxSysVarNames", 0);
                    // A second name in the same box, the first still selected.
                    Pick(manager.m_CtrlAttrNames, "listBoxSysVarNames", 2);
                    Pick(manager.m_CtrlAttrNames, "listBoxUserAttr", 0);
                    Assert.True(manager.Visible);
                    // Here the manager stays open after several picks, so OK is clicked, and the
                    // stamps keep the order in which they were picked.
                    Click(manager, "buttonOK");
                });
                Click(editor, "buttonAddStamp");
                editor.OnReturn();
            });
            m_Native.Run("attributeeditor", "delay");

            IPM_DAListItem length = NextRun("delay").m_DAList.m_List.Single(d => d.m_Name == "Length");
            Assert.Equal(new[] { "Name", "State", "Length" }, length.m_StampName);
        }

        [Fact]
        public void ANewPortComesBackInThePortList()
        {
            // The dialog opened for the input-message kind is a Dialog_AddPort.
            var dialog = (Dialog_AddPort)m_Native.Open("addport", "input-message");
            dialog.Show();
            dialog.textBoxName.Text = "P_Orders";
            Click(dialog, "ButtonOK");
            m_Native.TakeBack();

            Assert.Contains("port P_Orders (0/2)\n", Printed);
        }
    }
}
