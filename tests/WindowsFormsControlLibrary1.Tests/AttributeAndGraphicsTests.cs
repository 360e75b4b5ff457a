/*
 * Each test builds a NativeProgram over a fresh store with its output captured, then loads an
 * element or opens a dialog through it. It drives the form by setting control values, clicking
 * buttons or calling protected handlers by reflection, and calls TakeBack. The asserts read the
 * captured printout, the host's lists, or a second NativeProgram on the same store, which shows
 * what was actually stored. Modal sub-dialogs are answered through WhenShown, which is armed
 * before the click that opens them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HostStandIn;
using Xunit;
using static WindowsFormsControlLibrary1.Tests.TestElements;

namespace WindowsFormsControlLibrary1.Tests
{
    /// <summary>
    /// The attribute editor, the expression editor, text labels and drawing settings, opened as
    /// the host stand-in opens them, and the rules they rest on.
    /// </summary>
    public class AttributeAndGraphicsTests
    {
        /// <summary>
        /// Everything the native side prints goes here, so tests assert on printed text rather than
        /// on the dialogs' inner state.
        /// </summary>
        private readonly StringWriter m_Output = new StringWriter();
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own store and sees no
        /// element another test saved.
        /// </summary>
        private readonly string m_Store = NewStore();
        private readonly NativeProgram m_Native;
        private readonly HostForDialog m_Host;

        public AttributeAndGraphicsTests()
        {
            m_Native = new NativeProgram(m_Store, m_Output);
            // Dialogs are opened on this host and report back through it.
            m_Host = m_Native.m_Host;
        }

        /// <summary>
        /// Carriage returns are stripped so expected strings can use "\n" alone.
        /// </summary>
        private string Output { get { return m_Output.ToString().Replace("\r", ""); } }

        /// <summary>The attribute editor on the Delay block's Length, as ShowDAEditorDialog opens it, but modeless.</summary>
        private DialogDAEditor OpenAttributeEditor(string expression, byte presentAs)
        {
            // The order matters: the element gives the attribute list, the graphics give a
            // selected canvas item, and the attribute is selected and given its expression and
            // presentation before the editor is created, so the editor opens on those values.
            m_Native.LoadElement("delay");
            m_Native.LoadGraphics("attribute");
            m_Host.m_DAList.SelectDALI("Length");
            m_Host.m_DAList.FindSelectedDALI().m_Expression = expression;
            m_Host.m_DAList.FindSelectedDALI().m_PresentAs = presentAs;
            // The editor is stored on the host, so code that reaches it through m_Host finds this
            // instance.
            m_Host.m_DlgDAEditor = new DialogDAEditor(m_Host.m_DlgDAEditorMode, m_Host);
            m_Host.m_DlgDAEditor.ReDraw();
            // Show rather than ShowDialog keeps the test thread free to drive the form.
            m_Host.m_DlgDAEditor.Show();
            return m_Host.m_DlgDAEditor;
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            // Only non-public instance methods are searched, so a handler name that is not such a
            // method gives null and a NullReferenceException.
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Ctrl+Return in the attribute's expression box, which confirms it.</summary>
        private static void Confirm(DialogDAEditor editor)
        {
            Raise(editor.m_ControlExpressionDisplay.textBoxExpression, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Return));
        }

        [Fact]
        public void AttributeEditorGivesBackExpressionTimingRecordingAndDisplay()
        {
            DialogDAEditor editor = OpenAttributeEditor("10", 0);
            // The form is expanded first, and the description, timing, recording and display
            // controls are set after that.
            Find<Button>(editor, b => b.Name == "buttonMore").PerformClick();
            editor.m_ControlExpressionDisplay.textBoxExpression.Text = "25";
            Find<TextBox>(editor, t => t.Name == "textBoxDescr").Text = "in metres";
            Find<CheckBox>(editor, c => c.Text == "Solve start").Checked = true;
            Find<CheckBox>(editor, c => c.Name == "checkBoxRecordThis").Checked = true;
            editor.checkBoxDisplayValueEdit.Checked = true;
            Confirm(editor);
            // TakeBack makes the NativeProgram print what came back; the asserts below search that
            // text.
            m_Native.TakeBack();

            Assert.False(editor.Visible);
            Assert.Contains("native command 19\n", Output);
            Assert.Contains("native command 7\n", Output);
            Assert.Contains("attribute Length = 25\n", Output);
            // A second run on the same store, printing to a throwaway writer, shows what was saved
            // rather than what is still in memory.
            var nextRun = new NativeProgram(m_Store, new StringWriter());
            nextRun.LoadElement("delay");
            nextRun.LoadGraphics("attribute");
            IPM_DAListItem length = nextRun.m_Host.m_DAList.m_List.Find(d => d.m_Name == "Length");
            // The three values are compared as one array, so a failure shows all of them at once.
            Assert.Equal(new object[] { "in metres", (byte)1, (byte)1 }, new object[] { length.m_Description, length.m_SetAtStart, length.m_IsSave });
            // 1 | 2 | 4 is 7; it is read from the canvas selection after the graphics are loaded
            // again.
            Assert.Equal(1 | 2 | 4, nextRun.m_Host.m_GrEdit.m_SelectedDAListItem.m_DisplayCode);
        }

        [Fact]
        public void PresentationIsRefusedWhenTheValueCannotTakeIt()
        {
            m_Native.LoadElement("delay");
            IPM_DAListItem length = m_Host.m_DAList.m_List.Find(d => d.m_Name == "Length");
            // Each call overwrites the expression of the same attribute and returns
            // CheckDisplayType's answer, where true means the presentation is refused, so the
            // cases do not depend on each other's order.
            Func<string, byte, bool> refused = (expression, presentAs) =>
            {
                length.m_Expression = expression;
                return m_Host.CheckDisplayType(length, presentAs);
            };

            // Presentation 0 takes an expression that is not a constant.
            Assert.False(refused("x+1", 0));
            Assert.True(refused("10", 1));
            Assert.False(refused("\"Hello\"", 1));
            // A choice needs a whole number from 0, as the native program works it out; the
            // choices themselves are typed once it is a choice.
            Assert.True(refused("5/2", 2));
            // 5/2 is 2.5, not a whole number, so it is refused; 4/2 is 2 and is accepted.
            Assert.False(refused("4/2", 2));
            // Presentation 3 refuses a plain number but takes a date expression; presentation 4
            // takes a date plus a time span.
            Assert.True(refused("10", 3));
            Assert.False(refused("date(2027,1,4)", 3));
            Assert.False(refused("date(2027,1,4) + time_span(0,8,30,0)", 4));
        }

        [Fact]
        public void RefusesAQuoteInsideATextAndUnbalancedBracketsWithItsOwnMessages()
        {
            DialogDAEditor editor = OpenAttributeEditor("\"Hello\"", 1);
            // The new text has a quote inside it, which the text presentation must refuse.
            editor.m_ControlExpressionDisplay.textBoxExpression.Text = "say \"hi\"";
            Confirm(editor);

            // A refused confirm leaves the editor open and leaves the stored expression unchanged.
            Assert.True(editor.Visible);
            Assert.Contains("message [2] You cant put \" in the middle of a text variable\n", Output);
            Assert.Equal("\"Hello\"", m_Host.m_DAList.FindSelectedDALI().m_Expression);
            // After a refused save the editor still expands, to show how the value is presented.
            Find<Button>(editor, b => b.Name == "buttonMore").PerformClick();
            // A height over 10 shows that the panel holding the presentation combo box has grown.
            Assert.True(Find<ComboBox>(editor).Parent.Height > 10);
            editor.Close();

            // A fresh editor on a numeric value checks the separate message for an unmatched
            // bracket.
            editor = OpenAttributeEditor("10", 0);
            editor.m_ControlExpressionDisplay.textBoxExpression.Text = "(Length+1";
            Confirm(editor);

            Assert.True(editor.Visible);
            Assert.Contains("message [2] Error- unmatched brackets or quotes in :(Length+1\n", Output);
            Assert.Equal("10", m_Host.m_DAList.FindSelectedDALI().m_Expression);
            editor.Close();
        }

        [Fact]
        public void TypingGoesOnWhenTheFormIsResizedWithNoButtonHeld()
        {
            // Mono raises ResizeBegin and ResizeEnd when the editor grows under the pointer.
            DialogDAEditor editor = OpenAttributeEditor("10", 0);
            TextBox box = editor.m_ControlExpressionDisplay.textBoxExpression;
            box.Text = "date(2027";
            // The caret sits at the end of the 9-character text with nothing selected; the resize
            // pair must not move it or select anything.
            box.Select(9, 0);
            Raise(editor, "OnResizeBegin", EventArgs.Empty);
            Raise(editor, "OnResizeEnd", EventArgs.Empty);

            Assert.Equal(new object[] { "date(2027", 9, 0 }, new object[] { box.Text, box.SelectionStart, box.SelectionLength });
            editor.Close();
        }

        [Fact]
        public void ExpressionEditorInsertsTemplatesAndNamesAndStoresTheExpression()
        {
            DialogDAEditor editor = OpenAttributeEditor("10", 0);
            Find<Button>(editor.m_ControlExpressionDisplay, b => b.Name == "buttonExpressionEditor").PerformClick();
            // The expression editor opened from the attribute editor is kept on the host.
            DialogExpressionEditor expressionEditor = m_Host.m_DialogExpressionEditor;
            Button inverse = Find<Button>(expressionEditor, b => b.Name == "buttonInverse");
            // The inverse button stays hidden until the matrices group is shown.
            Assert.False(inverse.Visible);
            Find<Button>(expressionEditor, b => b.Name == "buttonMatrices").PerformClick();
            Assert.True(inverse.Visible);

            // With all of "10" selected, the template replaces it, and its # slot is left selected
            // for what comes next.
            expressionEditor.textBoxExpression.SelectAll();
            Find<Button>(expressionEditor, b => b.Name == "buttonSin").PerformClick();
            Assert.Equal("sin(#)", expressionEditor.textBoxExpression.Text);
            Assert.Equal("#", expressionEditor.textBoxExpression.SelectedText);
            ListBox userAttributes = Find<ListBox>(expressionEditor, l => l.Items.Contains("Length"));
            userAttributes.SelectedItem = "Length";
            // A mouse-up on the user attribute list puts the selected name into the selected slot,
            // which gives sin(Length).
            Raise(userAttributes, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Find<Button>(expressionEditor, b => b.Name == "buttonDone").PerformClick();
            // Done closes only the expression editor; the attribute editor still needs Ctrl+Return
            // before the value comes back.
            Confirm(editor);
            m_Native.TakeBack();

            Assert.False(expressionEditor.Visible);
            Assert.Contains("attribute Length = sin(Length)\n", Output);
        }

        [Fact]
        public void InsertingTemplatesSelectsTheFirstSlotOrLeavesTheCaretAfterThem()
        {
            var dali = new IPM_DAListItem(1) { m_Name = "X", m_Expression = "" };
            // The expression editor is built directly on a bare attribute, with no element loaded.
            var editor = new DialogExpressionEditor(m_Host) { m_DALI = dali };
            editor.Show();
            TextBox box = editor.textBoxExpression;

            editor.InsertExpressionText("2*");
            // "2*" has no # slot, so the caret goes after the text: position 2, no selection.
            editor.PositionFirstEditPoint();
            Assert.Equal(new object[] { "2*", 2, 0 }, new object[] { box.Text, box.SelectionStart, box.SelectionLength });

            box.Text = "a+#+#";
            // The second # (index 4, length 1) is selected, so the insert replaces it: "a+#+" plus
            // "log(#)" gives "a+#+log(#)" with the caret at 10. The attribute's expression follows
            // the box.
            box.Select(4, 1);
            editor.InsertExpressionText("log(#)");
            Assert.Equal(new object[] { "a+#+log(#)", 10, "a+#+log(#)" }, new object[] { box.Text, box.SelectionStart, dali.m_Expression });
            // The first # left, at index 2, becomes the selection.
            editor.PositionFirstEditPoint();
            Assert.Equal(new object[] { 2, 1 }, new object[] { box.SelectionStart, box.SelectionLength });
            // What fills the slot leaves no selection, so the next insert takes nothing away.
            editor.InsertExpressionText("7");
            // "7" replaces the # at 2, giving "a+7+log(#)" with the caret at 3, and "+" goes in
            // there, giving "a+7++log(#)".
            editor.InsertExpressionText("+");
            Assert.Equal("a+7++log(#)", box.Text);
            editor.Close();
        }

        [Fact]
        public void TextLabelGivesBackItsTextWithoutTrailingSpaceAndRunsCommand19()
        {
            Form dialog = m_Native.Open("text", "");
            dialog.Show();
            ((DialogText)dialog).textBoxExpression.Text = "Gate A  \r\n";
            // A colour picked (the picker is modal) keeps what was typed.
            WhenShown<Form>(f => Find<Button>(f, b => b.Text == "OK").PerformClick(), f => f != dialog && Find<Button>(f, b => b.Text == "OK") != null);
            Find<Button>(dialog, b => b.Name == "ButtonSelectPenEdit").PerformClick();
            Find<Button>(dialog, b => b.Name == "ButtonOK").PerformClick();
            m_Native.TakeBack();

            Assert.False(dialog.Visible);
            Assert.Contains("native command 19\n", Output);
            Assert.Contains("m_TextString = Gate A\nm_TextStringChanged = 1\n", Output);
        }

        [Fact]
        public void TextLabelTakesTheFontChosen()
        {
            Form dialog = m_Native.Open("text", "");
            dialog.Show();
            // A text wider than the screen: the form is narrowed to fit.
            ((DialogText)dialog).textBoxExpression.Text = new string('W', 200);
            // The font dialog is modal: its OK is pressed as soon as it shows.
            WhenShown<Form>(f => Find<Button>(f, b => b.Text == "OK").PerformClick(), f => f != dialog && Find<Button>(f, b => b.Text == "OK") != null);
            Find<Button>(dialog, b => b.Name == "ButtonFontEdit").PerformClick();

            Assert.Equal(1, m_Host.m_GrEdit.m_DefaultTextFontChanged);
            Control ok = Find<Button>(dialog, b => b.Name == "ButtonOK"), colour = Find<Button>(dialog, b => b.Name == "ButtonSelectPenEdit");
            // After narrowing, the font, colour and OK buttons stay left to right without
            // overlapping, and OK stays inside the client area.
            Assert.True(Find<Button>(dialog, b => b.Name == "ButtonFontEdit").Right <= colour.Left && colour.Right <= ok.Left && ok.Right <= dialog.ClientSize.Width);
            dialog.Close();
        }

        [Fact]
        public void DrawingSettingsComeBackWithTheirChangedFlags()
        {
            Form form = m_Native.Open("graphics", "rect");
            form.Show();
            ControlGraphicsEdit settings = Find<ControlGraphicsEdit>(form);
            // One click on thicker, plus the fill ticked, should come back as thickness 2 and fill
            // 1, each with its changed flag set to 1; the corner radius, never touched, comes back
            // with its flag at 0.
            settings.buttonLineFont.PerformClick();
            settings.buttonLineThickerEdit.PerformClick();
            settings.checkBoxFillEdit.Checked = true;
            // Redo sends the settings back to the native side.
            settings.ButtonRedoEdit.PerformClick();
            m_Native.TakeBack();

            Assert.False(form.Visible);
            Assert.Contains("native command 19\n", Output);
            Assert.Contains("DefaultThickness = 2\nm_DefaultThicknessChanged = 1\nm_IsFilled = 1\nm_IsFilledChanged = 1\nm_CornerRadius = 0\nm_CornerRadiusChanged = 0\n", Output);

            // Timing ticked on a display of name and expression (code 3) adds 8 to them.
            form = m_Native.Open("graphics", "attributevalue");
            form.Show();
            settings = Find<ControlGraphicsEdit>(form);
            settings.checkBoxDisplayTimingEdit.Checked = true;
            settings.ButtonRedoEdit.PerformClick();
            m_Native.TakeBack();
            // 3 plus 8 gives 11.
            Assert.Contains("m_SelectedDAListItem = Length, display code 11\n", Output);
        }
    }
}
