/*
 * Displays and edits one attribute item (m_DALI) inside a host. ReDraw reads the item and shows
 * the single editor that its m_PresentAs code calls for: a text box, a list, a date picker, or a
 * calendar plus a time picker. SetDimensions and PositionButtons then size the label, value and
 * button panels around that content, and BroadcastResize lets the parent lay out again. Edits
 * return to the item either live, through the picker and list handlers, or on commit, through
 * SaveWhatYouSee and CalcExpression; Done and the Return-key handlers then raise BroadcastReturn
 * and ask the host to synchronise attributes. m_IsReDrawing is shared state that blocks re-entry
 * and stops gated handlers writing back while the view is being filled, and m_Host must be set
 * before ReDraw runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlDALIDisplay : UserControl
    {
      /// <summary>
      /// Raised when the user commits an edit, from Done and the Return-key handlers, so listeners
      /// can close or refresh whatever holds this control.
      /// </summary>
      public event VoidEvent BroadcastReturn;
      /// <summary>
      /// Raised after every relayout that can change this control's size, so the parent can
      /// rearrange around the new Width and Height.
      /// </summary>
      public event VoidEvent BroadcastResize;

        /// <summary>
        /// Supplies the state and services this control relies on throughout: the solve-window
        /// flag, DPI values, syntax checks, the attribute list and synchronisation.
        /// </summary>
        public HostForDialog m_Host;
        public ControlGenericAttributes m_ControlGenericAttr;
        public DialogDAEditor m_DialogDAEditor;
        public ControlMessageRouting m_ControlMessageRouting;
        public ControlGate m_ControlGate;
        public ControlDebugStop m_ControlDebugStop;
        /// <summary>
        /// Set while ReDraw or SaveWhatYouSee runs. ReDraw returns at once if it is already set,
        /// and dateTimePicker1_ValueChanged and ChangeName do nothing while it is set, so filling
        /// the controls from the model does not write the same values back.
        /// </summary>
        public bool m_IsReDrawing;

        /// <summary>
        /// The item being shown. When it is null, ReDraw hides every editor, and SaveWhatYouSee and
        /// CalcExpression return early.
        /// </summary>
        public IPM_DAListItem m_DALI;
        Loc MatrixSize;

        /// <summary>
        /// Records whichever control last raised the shared Leave handler; only the expression box
        /// is wired to that handler.
        /// </summary>
        object m_LastSelectedTextBox;

        IPM_UtilityMethods um;

        //A lot of these methods have a lot to do with positioning and resizing the control
        // to display only the data you need to see.

        public int m_MaxWidth;
        /// <summary>
        /// The maximum sizes clamp the control in LimitSize and SetDimensions; when a clamp is hit,
        /// SetDimensions turns on AutoScroll so the rest can still be reached.
        /// </summary>
        public int m_MinWidth;

        public int m_MaxHeight;
        public int m_MinHeight;

        /// <summary>
        /// Working limits rebuilt on every SetDimensions call: both restart at 0, and m_LimitY
        /// grows to the tallest content and then becomes the height of the control and of all three
        /// panels.
        /// </summary>
        int m_LimitX;
        int m_LimitY;

        public bool m_IsMinimal;
        /// <summary>
        /// When false, the name, description and operator panel is hidden and the value panel
        /// starts at the left edge.
        /// </summary>
        public bool m_ShowLabels;
        /// <summary>
        /// Controls whether the large OK button is shown and whether the save, record or stop
        /// button is added under the expression-editor button.
        /// </summary>
        public bool m_ShowOKButton;

        /// <summary>
        /// Chooses which label is edited: the target box with the "=&gt;" operator, or the name box
        /// with "="; SaveWhatYouSee then calls ChangeTarget or ChangeName to match.
        /// </summary>
        public bool m_ShowTargetNotName;

        // This is an interesting variable : it should say which sub-control is selected, so individual text editing
        // controls can work independently
        Control m_FocussedCtrl;

        /// <summary>
        /// Starts with no focused sub-control, so the first MakeActive and InsertExpressionText
        /// calls fall back to choices based on the item and m_ShowTargetNotName.
        /// </summary>
        public ControlDALIDisplay()
        {
            InitializeComponent();

            um = new IPM_UtilityMethods();
            this.MatrixSize.X = 0;
            this.MatrixSize.Y = 0;

            this.m_MinHeight = 50;
            this.m_MinWidth = 350;

            // The OK button's style is set to flat here; all five buttons lose their border so
            // only their images show.
            buttonOK.FlatStyle = FlatStyle.Flat;
            buttonOK.FlatAppearance.BorderSize = 0;
            buttonSaved.FlatAppearance.BorderSize = 0;
            buttonStopRec.FlatAppearance.BorderSize = 0;
            buttonQuickSave.FlatAppearance.BorderSize = 0;
            buttonExpressionEditor.FlatAppearance.BorderSize = 0;

            m_FocussedCtrl = null;
        }

        /// <summary>
        /// Applies one tip text to the expression box and the three date controls, replacing the
        /// per-control texts set in the designer; duration is passed to AutoPopDelay, in
        /// milliseconds.
        /// </summary>
        public void SetToolTip(string TTString,int duration)
        {
           this.toolTip1.SetToolTip(this.textBoxExpression, TTString);
           this.toolTip1.SetToolTip(this.monthCalendar1, TTString);
           this.toolTip1.SetToolTip(this.dateTimePicker2, TTString);
           this.toolTip1.SetToolTip(this.dateTimePicker1, TTString);
           this.toolTip1.AutoPopDelay = duration;
 
        }


        // Reset the state of this control to be consistent with the current state of the
        // value that this is trying to display
        // the control features numerous editing methods that are needed for some values
        // and not others
        public void ReDraw()
        {
            // Stops recursion and reentry. Some branches below call ReDraw again after lowering
            // the flag, and control events raised while values are set must not start a second
            // pass.
            if (m_IsReDrawing)
            {
                return;
            }

            this.m_IsReDrawing = true;

            // While the host's solve window is up, every editor becomes read-only or disabled and
            // greyed, and the expression-editor button is hidden. Otherwise they all return to
            // editable white.
            if (m_Host.m_SolveWinIsUp)
            {
                textBoxExpression.ReadOnly = true;
                textBoxExpression.BackColor = SystemColors.ControlLight;

                listBoxEnumeration.Enabled = false;
                listBoxEnumeration.BackColor = SystemColors.ControlLight;

                monthCalendar1.Enabled = false;
                monthCalendar1.BackColor = SystemColors.ControlLight;

                dateTimePicker1.Enabled = false;
                dateTimePicker1.BackColor = SystemColors.ControlLight;

                dateTimePicker2.Enabled = false;
                dateTimePicker2.BackColor = SystemColors.ControlLight;

                this.buttonExpressionEditor.Hide();
            }
            else
            {
              textBoxExpression.ReadOnly = false;
              textBoxExpression.BackColor = SystemColors.ControlLightLight;

              listBoxEnumeration.Enabled = true;
              listBoxEnumeration.BackColor = SystemColors.ControlLightLight;

              monthCalendar1.Enabled = true;
              monthCalendar1.BackColor = SystemColors.ControlLightLight;

              dateTimePicker1.Enabled = true;
              dateTimePicker1.BackColor = SystemColors.ControlLightLight;

              dateTimePicker2.Enabled = true;
              dateTimePicker2.BackColor = SystemColors.ControlLightLight;
              this.buttonExpressionEditor.Show();
            }
            // The host's attribute colour becomes the foreground of the text and list editors
            // further down.
            Color colour = m_Host.GetColourFromAttributes();

            // Start by hiding everything
            textBoxExpression.Hide();
            listBoxEnumeration.Hide();
            monthCalendar1.Hide();
            dateTimePicker1.Hide();
            dateTimePicker2.Hide();

            // Everything was hidden just above, so a null item leaves an empty panel. The flag
            // must be lowered on this early exit, or every later ReDraw would return at once.
            if (m_DALI == null)
            {
                // nothing to draw etc.
                this.m_IsReDrawing = false;
                return;
            }

            // Choose how to redraw whats left
            if (!m_ShowLabels)
            {
                panelLabels.Hide();
            }
            else
            {
                panelLabels.Show();
                textBoxDescr.Text = m_DALI.m_Description;
                textBoxName.Text = m_DALI.m_Name;
                textBoxTarget.Text = m_DALI.m_TargetName;

                // Only the chosen label box is visible, but textBoxOp follows whichever is shown;
                // SetDimensions places it after that box's right edge.
                if (m_ShowTargetNotName)
                {
                    textBoxName.Hide();
                    textBoxTarget.Show();
                    textBoxOp.Text = "=>";
                }
                else
                {
                    textBoxName.Show();
                    textBoxTarget.Hide();
                    textBoxOp.Text = "=";
                }
            }

            // The m_PresentAs codes are 0 value (default), 1 text, 2 enumeration, 3 date and 4
            // period. Each case shows just the editor it needs.
            switch (m_DALI.m_PresentAs)
            {
                case 1: // text

                    // Make sure this is still allowed: check for errors 
                    if (m_Host.CheckBasicText(m_DALI.m_Expression) != 0)
                    {
                        // If the stored expression fails the host's check, the item is downgraded
                        // to a plain value and drawn again through the default branch. After the
                        // break, the rest of this pass still runs, so layout and dependants are
                        // refreshed a second time.
                        m_DALI.m_PresentAs = 0;
                        this.m_IsReDrawing = false;
                        this.ReDraw();
                        break;
                    }
                    textBoxExpression.Show();
                    textBoxExpression.SelectAll();
                    this.ActiveControl = textBoxExpression;
                    this.Focus();
                    textBoxExpression.ForeColor = colour;
                    // A text item shows its unquoted current value; CalcExpression keeps the
                    // quoted form in m_Expression.
                    string s = m_DALI.m_CurrentValue;
                    textBoxExpression.Text = s;
                     break;

                case 2: // enumeration

                    // Make sure this is still allowed: check for errors 
                    if (m_Host.CheckBasicEnumerator(m_DALI.m_StampValue) != 0)
                    {
                        m_DALI.m_PresentAs = 0;
                        this.m_IsReDrawing = false;
                        this.ReDraw();
                        break;
                    }

                    listBoxEnumeration.Show();
                    listBoxEnumeration.ForeColor = colour;
                    // Rebuilds the list from m_Enumeration. Items are separated by newline or
                    // colon, and carriage returns are dropped, so "Red:Green\r\nBlue" gives Red,
                    // Green and Blue.
                    listBoxEnumeration.Items.Clear();
                    string s3 = "";
                    int i;


                    for (i = 0; i < m_DALI.m_Enumeration.Length; i++)
                    {
                        char c = m_DALI.m_Enumeration[i];
                        if (c == '\n' || c == ':')
                        {
                            listBoxEnumeration.Items.Add(s3);
                            s3 = "";
                        }
                        else
                        {
                            if (c != '\r') s3 += c.ToString();
                        }
                    }

                    // The text after the last separator is always added, so a trailing separator
                    // produces an empty last item and an empty string produces one empty item.
                    listBoxEnumeration.Items.Add(s3);
                    // The stamp value selects the item by position, truncated to an int (2.7
                    // selects index 2). Out-of-range values clear the selection instead of
                    // throwing.
                    int j = (int)m_DALI.m_StampValue;
                    if (j >= 0 && j < listBoxEnumeration.Items.Count)
                    {
                        listBoxEnumeration.SelectedIndex = j;
                    }
                    else
                    {
                        listBoxEnumeration.SelectedIndex = -1;
                    }
                    break;

                case 3: // date

                    // Make sure this is still allowed: check for errors 
                    if (!(m_Host.CheckBasicDate(m_DALI.m_Expression)))
                    {
                        // An expression that fails the host's date check is downgraded to a plain
                        // value and redrawn, as in the text case.
                        m_DALI.m_PresentAs = 0;
                        this.m_IsReDrawing = false;
                        this.ReDraw();
                        break;
                    }

                    dateTimePicker1.Show();
                    // The stamp value is a count of seconds added to midnight at the start of
                    // 1970, the same base that dateTimePicker1_ValueChanged subtracts. For
                    // example, 90 gives 00:01:30 on that base day.
                    System.DateTime baseTime = new System.DateTime(1970, 1, 1);
                    baseTime = baseTime.AddSeconds(m_DALI.m_StampValue);
                    dateTimePicker1.Value = baseTime;
                    break;

                case 4: // period
                    dateTimePicker2.Show();
                    monthCalendar1.Show();
                    // For a period, the same seconds-from-1970 value sets both the time picker and
                    // the calendar's selected day, which GetStartDateExpression later combines.
                    System.DateTime baseTime2 = new System.DateTime(1970, 1, 1);
                    baseTime2 = baseTime2.AddSeconds(m_DALI.m_StampValue);
                    dateTimePicker2.Value = baseTime2;
                    monthCalendar1.SelectionStart = baseTime2;
                    break;


                // Plain values show the raw expression text, selected in full so typing replaces
                // it.
                default:
                    textBoxExpression.ForeColor = this.m_Host.GetColourFromAttributes();
                    textBoxExpression.Text = m_DALI.m_Expression;
                    textBoxExpression.Show();
                    textBoxExpression.SelectAll();
                    this.ActiveControl = textBoxExpression;
                    this.Focus();
                    break;
            }

            // Layout must follow the content changes above. The parent is told only after
            // SetDimensions has fixed the new size, and LimitSize then clamps it to the maximums.
            this.SetDimensions();

            if (BroadcastResize != null) BroadcastResize();

            this.LimitSize();
            // Redraws each attached dependant that is present; an attribute editor is redrawn only
            // if it has not been disposed.
            if (m_ControlGenericAttr != null) this.m_ControlGenericAttr.ReDraw();
            if (m_DialogDAEditor != null)
                if (!m_DialogDAEditor.IsDisposed)
                    m_DialogDAEditor.ReDraw();

            if (m_ControlMessageRouting != null) m_ControlMessageRouting.ReDraw();
            if (m_ControlGate != null) m_ControlGate.ReDraw();
            if (m_ControlDebugStop != null) m_ControlDebugStop.ReDraw();
            this.m_IsReDrawing = false;
        }

        /// <summary>
        /// Clamps the control and the value panel to the maximum sizes. Smaller sizes are left
        /// unchanged, and the minimum fields are not applied here.
        /// </summary>
        public void LimitSize()
        {
            if (Width > m_MaxWidth) // if the width's too long
            {
                Width = m_MaxWidth;
                panelDALIDisplay.Width = m_MaxWidth;
            }

            if (Height > m_MaxHeight) // if the depth's too long
            {
                Height = m_MaxHeight;
                panelDALIDisplay.Height = m_MaxHeight;
            }
        }

        // Save the contents of any editable controls to the DAL
        // as direct values or expressions
        public int SaveWhatYouSee()
        {
            // Returns 0 on success or the first non-zero code. A failed rename returns before the
            // value is touched, so the name stays in its old state and so does the value.
            int retVal = 0;
 
            if (m_DALI == null)
            {
                return 0;
            }

            // Labels are saved only when the label panel is visible. The description is copied
            // first, so it is kept even if the rename that follows fails.
            if (panelLabels.Visible)
            {
                m_DALI.m_Description = textBoxDescr.Text;

                if (m_ShowTargetNotName)
                {
                   retVal = ChangeTarget();
                   if (retVal != 0) return retVal;
                }
                else
                {
                   retVal = ChangeName();
                   if (retVal != 0) return retVal;
                }

            }

            // The flag is raised around CalcExpression so that any handler gated on it stays
            // inactive while the model is being written.
            this.m_IsReDrawing = true;

            retVal = CalcExpression();
       
            this.m_IsReDrawing = false;

            return retVal;
        }

        // Get something from the attribute editor via the Expression Editor
        public void OnDialogExpressionEditorReturn()
        {
           // Called back by the expression editor on return; the item may have changed, so the
           // whole view is rebuilt from it.
           ReDraw();
        }

        private void buttonExpressionEditor_Click(object sender, EventArgs e)
        {
            // Remember the mouse position so we can have dialogs draw there
            System.Drawing.Point DP = Cursor.Position;
            // The host keeps the cursor position so that dialogs opened from here appear where the
            // user clicked.
            m_Host.m_LastDP = DP;

            // Checks this control's own m_DialogDAEditor. The first branch creates the host's
            // m_DlgDAEditor without assigning this field, so later clicks take this branch again
            // while the field stays null.
            if (m_DialogDAEditor == null || m_DialogDAEditor.IsDisposed)
            {
                // Pending edits are saved first so the new attribute editor opens on current
                // values.
                SaveWhatYouSee();

                // no attribute editor available - create one

                m_Host.m_DAList.SelectDALI(m_DALI);
                // The order matters: the item is selected, the host synchronises, the editor mode
                // is set to 2 and the selection is looked up again, all before the editor is built
                // from host state.
                m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
                m_Host.m_DlgDAEditorMode = 2;
                m_Host.m_DAList.FindSelectedDALI();
                m_Host.m_DlgDAEditor = new DialogDAEditor(0, m_Host);
                m_Host.m_DlgDAEditor.m_FirstDraw = true;
                m_Host.m_DlgDAEditor.m_IsMinimal = true;
                m_Host.m_DlgDAEditor.ReDraw();
                m_Host.m_DlgDAEditor.m_ControlExpressionDisplay.MakeActive();
                // Subscribes to the new editor's expression display so that a return there runs
                // OnDialogExpressionEditorReturn and redraws this control.
                m_Host.m_DlgDAEditor.m_ControlExpressionDisplay.BroadcastReturn += new VoidEvent(OnDialogExpressionEditorReturn);
                m_Host.m_DlgDAEditor.Show();
            }
            else
            {

                // With an attribute editor already open, that editor saves its own edits before a
                // separate expression editor opens on the same item.
                m_Host.m_DAList.SelectDALI(m_DALI);
                this.m_DialogDAEditor.SaveWhatYouSee();

                DialogExpressionEditor D = new DialogExpressionEditor(m_Host);
                m_Host.m_DialogExpressionEditor = D;
                D.m_DALI = m_DALI;

                D.BroadcastReturn += new VoidEvent(OnDialogExpressionEditorReturn);
                // The caret and selection of this box are copied into the new expression editor so
                // editing resumes at the same spot.
                D.textBoxExpression.SelectionStart = this.textBoxExpression.SelectionStart;
                D.textBoxExpression.SelectionLength = this.textBoxExpression.SelectionLength;

                D.ReDraw();
                D.Show();
            }
        }

        /// <summary>
        /// Gives keyboard focus back to the sub-control the user last clicked. With none recorded,
        /// it focuses the target box or, for value and text items, the expression box.
        /// </summary>
        public void MakeActive()
        {
            if (m_FocussedCtrl != null)
            {
                if (m_FocussedCtrl == textBoxExpression)
                {
                    // The caret and selection are read before Focus and written back after it, so
                    // whatever Focus does to the selection, the user's highlighted span survives.
                    int selStart, selLen;
                    selStart = textBoxExpression.SelectionStart;
                    selLen = textBoxExpression.SelectionLength;
                    m_FocussedCtrl.Focus();
                    textBoxExpression.SelectionStart = selStart;
                    textBoxExpression.SelectionLength = selLen;
                }
                else if (m_FocussedCtrl == textBoxName)
                {
                    int selStart, selLen;
                    selStart = textBoxName.SelectionStart;
                    selLen = textBoxName.SelectionLength;
                    m_FocussedCtrl.Focus();
                    textBoxName.SelectionStart = selStart;
                    textBoxName.SelectionLength = selLen;
                }
                else if (m_FocussedCtrl == textBoxTarget)
                {
                    m_FocussedCtrl.Focus();
                }
            }
            else
            {

                // In target mode, the whole target text is selected for replacement and nothing
                // else is considered.
                if (m_ShowTargetNotName)
                {
                    this.textBoxTarget.SelectAll();
                    this.textBoxTarget.Focus();
                    return;
                }

                if (m_DALI != null)
                {
                    switch (m_DALI.m_PresentAs)
                    {
                        case 0: // value
                        case 1: // text

                            this.textBoxExpression.SelectAll();
                            this.textBoxExpression.Focus();

                            // Longer expressions get the caret at the end instead of a full
                            // selection. For example, a text of 11 or more characters places the
                            // caret after the last character.
                            if (textBoxExpression.Text.Length > 10)
                            {
                                textBoxExpression.SelectionStart = textBoxExpression.Text.Length;
                                textBoxExpression.SelectionLength = 0;
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Puts s into whichever sub-control m_FocussedCtrl names, then relays out and raises
        /// BroadcastResize, since the new text can change the size.
        /// </summary>
        public void InsertExpressionText(string s)
        {
            if (m_FocussedCtrl == textBoxTarget)
            {
                textBoxTarget.Clear();
                textBoxTarget.Focus();
                int i;
                string sDest = "";
                // Names cannot contain spaces, so they are stripped before s replaces the whole
                // target. For example, "my attr" becomes "myattr".
                for (i = 0; i < s.Length; i++)
                {
                    if (s[i] != ' ') sDest += s[i].ToString();
                }
                textBoxTarget.Text = sDest;
                // After the target is filled, focus moves on to the expression box, so the next
                // insert goes into the expression.
                textBoxExpression.Focus();
                m_FocussedCtrl = textBoxExpression;
            }
            else if (m_FocussedCtrl == textBoxName)
            {
                textBoxName.Focus();
                int i;
                string sDest = "";
                for (i = 0; i < s.Length; i++)
                {
                    if (s[i] != ' ') sDest += s[i].ToString();
                }
                textBoxName.Text = sDest;
            }
            else if (m_FocussedCtrl == textBoxExpression || m_FocussedCtrl == null)
            {
                // Inserts only for value and text items; other presentations ignore s, but the
                // relayout below still runs.
                if (m_DALI == null) return;
                switch (m_DALI.m_PresentAs)
                {
                    case 0: // value
                    case 1: // text
                        int selStart;
                        string s1, s2;
                        // Replaces the current selection with s and leaves the caret after it. For
                        // example, with "a+b" and "b" selected (start 2, length 1), inserting "c"
                        // gives "a+c" with the caret at 3.
                        selStart = textBoxExpression.SelectionStart;
                        s1 = textBoxExpression.Text.Substring(0, selStart);
                        s2 = textBoxExpression.Text.Substring(selStart + textBoxExpression.SelectionLength);
                        s1 += s2;
                        textBoxExpression.Text = s1;
                        textBoxExpression.Text = textBoxExpression.Text.Insert(selStart, s);
                        textBoxExpression.SelectionStart = selStart + s.Length;
                        break;
                }
            }
            else
            {
                // Reached when the description box holds focus: the insert goes to the target or
                // expression box instead. The recursion ends after one step because m_FocussedCtrl
                // now names one of the handled boxes.
                if (m_ShowTargetNotName)
                {
                    m_FocussedCtrl = textBoxTarget;
                    
                }
                else
                {
                    m_FocussedCtrl = textBoxExpression;
                    
                }
                InsertExpressionText(s);
            }

            this.SetDimensions();
            if (BroadcastResize != null) BroadcastResize();
        }


        /// <summary>
        /// Writes the expression box back to the item and returns 0 on success or 1 on failure.
        /// Only value and text items are handled; other codes return 0 unchanged, because their
        /// pickers update the item as they change.
        /// </summary>
        public int CalcExpression()
        {
            int retVal = 0;
            if (m_DALI == null)
            {
                return 1;
            }

            switch (m_DALI.m_PresentAs)
            {
                case 0: // value
                    m_DALI.m_Expression = textBoxExpression.Text;
                    break;
                case 1: // text
                    // A text value is stored between double quotes, so a quote inside it is
                    // refused with a message and nothing is written.
                    if (textBoxExpression.Text.IndexOf("\"", StringComparison.CurrentCultureIgnoreCase) > -1)
                    {
                        m_Host.UserMessageInfo("You cant put \" in the middle of a text variable", (int)enumMessageType.Error);
                        return 1;
                    }
                    // For example, typing Hello stores "Hello", quotes included, as the expression
                    // and Hello as the current value.
                    m_DALI.m_Expression = "\"" + textBoxExpression.Text + "\"";
                    m_DALI.m_CurrentValue = textBoxExpression.Text;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Shared Leave handler; it only records the sender.
        /// </summary>
        private void textBoxAny_Leave(object sender, EventArgs e)
        {
            m_LastSelectedTextBox = sender;
        }

        /// <summary>
        /// Returns true when the expression box is no wider or no taller than its text needs, which
        /// tells the key handlers to run SetDimensions. Requires m_DALI to be non-null.
        /// </summary>
        bool CheckDimensionsToExpression()
        {
            // Converts the font's point size to pixels: there are 72 points to an inch and m_DpiX
            // dots per inch. For example, 9.75 points at 96 gives 13 pixels per character.
            double width_per_char = textBoxExpression.Font.Size * m_Host.m_DpiX / 72.0f;
            float height_per_line = textBoxExpression.Font.GetHeight();
            Size dims = um.GetTextSize(textBoxExpression.Text);


            switch (m_DALI.m_PresentAs)
            {
                case 0: // value
                case 1: // text
                    // The width and height from GetTextSize are scaled by the per-character and
                    // per-line sizes. Height allows three-quarters of a line of spare room, so a
                    // box reaching that bound also triggers a resize.
                    if (textBoxExpression.Width <= (int)(dims.Width * width_per_char)) return true;
                    if (textBoxExpression.Height <= (int)((dims.Height + 0.75) * height_per_line)) return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Same test as for the expression box, applied to the description box, which is always
        /// multiline.
        /// </summary>
        bool CheckDimensionsToDescription()
        {
            double width_per_char = textBoxDescr.Font.Size * m_Host.m_DpiX / 72.0f;
            float height_per_line = textBoxDescr.Font.GetHeight();
            Size dims = um.GetTextSize(textBoxDescr.Text);

            if (textBoxDescr.Width <= (int)(dims.Width * width_per_char)) return true;
            if (textBoxDescr.Height <= (int)((dims.Height + 0.75) * height_per_line)) return true;
            return false;           
        }

        /// <summary>
        /// Only width is tested for the name box.
        /// </summary>
        bool CheckDimensionsToName()
        {
            double width_per_char = textBoxName.Font.Size * m_Host.m_DpiX / 72.0f;
            Size dims = um.GetTextSize(textBoxName.Text);

            if (textBoxName.Width <= (int)(dims.Width * width_per_char)) return true;
            return false;
        }

        /// <summary>
        /// Only width is tested for the target box.
        /// </summary>
        bool CheckDimensionsToTarget()
        {
            double width_per_char = textBoxTarget.Font.Size * m_Host.m_DpiX / 72.0f;
            Size dims = um.GetTextSize(textBoxTarget.Text);

            if (textBoxTarget.Width <= (int)(dims.Width * width_per_char)) return true;
            return false;
        }

        /// <summary>
        /// Lays out all three panels from the current texts and rebuilds m_LimitY along the way.
        /// Requires m_DALI to be non-null, because the expression and presentation code are read
        /// without a check.
        /// </summary>
        private void SetDimensions()
        {
            double width_per_char;
            float height_per_line;
            Size dims,dims1;
            int StartX;
            int StartY;
            int width;
            int depth;

            StartX = 0;
            StartY = 0;
            m_LimitX = 0;
            m_LimitY = 0;


            // Unlike the CheckDimensions methods, the label boxes use the font point size directly
            // as the per-character width in pixels.
            if (m_ShowLabels)
            {

                // Top labels
                width_per_char = textBoxName.Font.Size;
                height_per_line = textBoxName.Font.GetHeight();
                dims = um.GetTextSize(textBoxName.Text);
                width = dims.Width;
                depth = dims.Height;
                // The name gets four characters of padding. For example, 6 characters at 10.2
                // points gives (6+4) x 10.2 = 102 pixels.
                textBoxName.Width = (int)((width+4) * width_per_char);
                textBoxName.Height = (int)((depth+1) * height_per_line);
                textBoxName.Top = 5;
                textBoxName.Left = 5;

                width_per_char = textBoxTarget.Font.Size;
                height_per_line = textBoxTarget.Font.GetHeight();
                dims = um.GetTextSize(textBoxTarget.Text);
                width = dims.Width;
                depth = dims.Height;
                textBoxTarget.Width = (int)((width + 3) * width_per_char);
                textBoxTarget.Height = (int)((depth + 1) * height_per_line);
                textBoxTarget.Top = 5;
                textBoxTarget.Left = 5;

                panelLabels.Top = 0;
                panelLabels.Left = 0;

                width_per_char = textBoxDescr.Font.Size;
                height_per_line = textBoxDescr.Font.GetHeight();
                dims = um.GetTextSize(textBoxDescr.Text);
                width = dims.Width;
                depth = dims.Height;
                textBoxDescr.Width = (int)((width + 2) * width_per_char);
                // An empty description gets a one-line, white-backed box so it stays visible and
                // clickable. Otherwise it takes the label background and fits its lines.
                if (width == 0)
                {
                    textBoxDescr.BackColor = SystemColors.ControlLightLight;
                    textBoxDescr.Height = (int)height_per_line + 1;
                }
                else
                {
                    textBoxDescr.BackColor = SystemColors.Control;
                    textBoxDescr.Height = (int)((depth + 1) * height_per_line);
                }
                // The description sits three DPI-scaled pixels below whichever label box is
                // visible, and the operator follows that box.
                if (m_ShowTargetNotName)
                {
                    textBoxDescr.Top = textBoxTarget.Bottom + (int)(3.0f * m_Host.m_DpiRatio);
                    textBoxOp.Left = textBoxTarget.Right;
                }
                else
                {
                    textBoxDescr.Top = textBoxName.Bottom + (int)(3.0f * m_Host.m_DpiRatio);
                    textBoxOp.Left = textBoxName.Right;
                }

                textBoxOp.Top = textBoxName.Top;
                textBoxOp.Height = textBoxName.Height;

                textBoxDescr.Left = 5;

                // Both rows are aligned to the wider one. A wider description pushes the operator
                // to its right edge and stretches the name; a wider top row stretches the
                // description to the operator's right edge, less one character width.
                if (textBoxDescr.Right > textBoxOp.Right)
                {
                    panelLabels.Width = textBoxDescr.Right;
                    textBoxOp.Left = textBoxDescr.Right - textBoxOp.Width;
                    textBoxName.Width = textBoxOp.Left - textBoxName.Left;
                }
                else
                {
                    textBoxDescr.Width = textBoxOp.Right - textBoxDescr.Left - (int)width_per_char;
                    panelLabels.Width = textBoxOp.Right;
                }
                panelLabels.Height = textBoxDescr.Bottom;
                // m_LimitY is 0 at this point, so any positive description height makes the label
                // panel height the starting limit.
                if (textBoxDescr.Height > m_LimitY) m_LimitY = panelLabels.Height;
            }

            // position main value column
            width_per_char = textBoxExpression.Font.Size * 0.9;
            // The value column uses 90 percent of the point size per character and is sized from
            // the larger of the stored expression and the current box text.
            height_per_line = textBoxExpression.Font.GetHeight();
            dims = um.GetTextSize(m_DALI.m_Expression);

            panelDALIDisplay.Top = 0;

            // The value panel sits directly right of the labels, or at the left edge when labels
            // are hidden.
            if (m_ShowLabels)
            {
                panelDALIDisplay.Left = panelLabels.Right;
            }
            else
            {
                panelDALIDisplay.Left = 0;
            }

            // Some silly handling here for when a name or descr ends in a newline
            int i = textBoxDescr.Text.Count<char>(); 
            // A text ending in a newline gets an extra line of height for the empty last line,
            // which text sizing would not otherwise include.
            if (i > 0)
                    {
                        if (textBoxDescr.Text[i - 1] == '\n')
                        {
                            textBoxDescr.Height += (int) height_per_line;
                        }
                    }
            switch (m_DALI.m_PresentAs)
            {
                case 0: // value
                case 1: // text


                     i = textBoxExpression.Text.Count<char>();
                     if (i > 0)
                    {
                        if (textBoxExpression.Text[i - 1] == '\n')
                        {
                            textBoxExpression.Height += (int)height_per_line;
                        }
                    }
                    // Width and depth take the maximum of the stored expression and the box text,
                    // so the box never shrinks below either.
                    dims1 = um.GetTextSize(textBoxExpression.Text);
                    width = dims.Width;
                    if (width < dims1.Width) width = dims1.Width;
                    depth = dims.Height;
                    if (depth < dims1.Height) depth = dims1.Height;
                    // A single-line stored expression gets padding of six characters, is capped at
                    // three quarters of m_MaxWidth, and is offset by two character widths from the
                    // left.
                    if (dims.Height == 1)
                    {
                        panelDALIDisplay.BackColor = textBoxExpression.BackColor;
                        textBoxExpression.Width = (int)((width + 6) * width_per_char);
                        // For example, with m_MaxWidth 800, the box is capped at 600 pixels even
                        // if the text needs more.
                        if (textBoxExpression.Width > (int)(m_MaxWidth * 0.75))
                        {
                            textBoxExpression.Width = (int)(m_MaxWidth * 0.75);
                        }
                        textBoxExpression.Height = (int)((depth + 1) * height_per_line);
                        // m_LimitX was reset to 0 at the start, so any positive width adds a
                        // quarter-line top margin.
                        if (textBoxExpression.Width > m_LimitX) StartY = (int)(height_per_line * 0.25);
                        StartX = (int)(width_per_char * 2.0);
                        textBoxExpression.Top = StartY;
                        textBoxExpression.Left = StartX;
                    }
                    else
                    {
                        // Multiline expressions get two extra lines of height and sit at the
                        // top-left corner with no offset.
                        textBoxExpression.Width = (int)((width + 6) * width_per_char);
                        textBoxExpression.Height = (int)((depth + 2) * height_per_line);
                        StartY = 0;
                        textBoxExpression.Top = StartY;
                        textBoxExpression.Left = StartX;
                    }

                    panelDALIDisplay.Width = textBoxExpression.Right;
                    PositionButtons(0, 0);
                    // Bottoms that differ by less than 12 DPI-scaled pixels are made equal by
                    // growing the shorter box. For example, if the expression ends 5 pixels above
                    // the description, it grows by 5.
                    int diff = textBoxExpression.Bottom - textBoxDescr.Bottom;
                    int bigDiff = (int)(12.0f * m_Host.m_DpiRatio);
                    if (diff < bigDiff && diff > -bigDiff)
                    {
                        if (diff != 0)
                        {
                            if (diff < 0)
                            {
                                textBoxExpression.Height-=diff;
                            }
                            else
                            {
                                textBoxDescr.Height+=diff;
                            }
                        }
                    }
                    // The OK button is stretched or shrunk by up to 12 scaled pixels so its bottom
                    // lines up with the expression box.
                    diff = textBoxExpression.Bottom - buttonOK.Height;
                    if (diff < bigDiff && diff > -bigDiff) buttonOK.Height += diff;
                    // The expression height plus its top offset becomes the running limit once its
                    // bottom passes it.
                    if (textBoxExpression.Bottom > m_LimitY) m_LimitY = (textBoxExpression.Height + StartY);
                    break;

                case 2: // enumeration


                    // The list is sized from the larger of the expression size and the
                    // enumeration's own size, with three characters of width and one line of
                    // height as padding.
                    string en = m_DALI.m_Enumeration;
                    dims1 = um.GetEnumerationSize(en);
                    width = dims.Width;
                    if (width < dims1.Width) width = dims1.Width;
                    depth = dims.Height;
                    if (depth < dims1.Height) depth = dims1.Height;
                    width_per_char = listBoxEnumeration.Font.Size;
                    height_per_line = listBoxEnumeration.Font.GetHeight();
                    listBoxEnumeration.Width = (int)((width + 3) * width_per_char);
                    listBoxEnumeration.Height = (int)((depth + 1) * height_per_line);
                    // The list is inset by the panel's margins, and the panel is as wide as the
                    // list plus the left margin.
                    listBoxEnumeration.Top = panelDALIDisplay.Margin.Top;
                    listBoxEnumeration.Left = panelDALIDisplay.Margin.Left;
                    panelDALIDisplay.BackColor = listBoxEnumeration.BackColor;
                    if (listBoxEnumeration.Bottom > m_LimitY) m_LimitY = listBoxEnumeration.Bottom;
                    panelDALIDisplay.Width = listBoxEnumeration.Right + panelDALIDisplay.Margin.Left;
                    PositionButtons(0, 0);
                    break;

                case 3: // date
                    // A date uses one picker, 10 pixels down, and the panel takes the picker's
                    // width.
                    dateTimePicker1.Top = 10;
                    dateTimePicker1.Left = 0;
                    panelDALIDisplay.Width = dateTimePicker1.Right;
                    if (dateTimePicker1.Bottom > m_LimitY) m_LimitY = dateTimePicker1.Bottom;
                    PositionButtons(0, 0);
                    break;

                case 4: // period
                    // A period uses a fixed layout: calendar at the top, time picker at 250
                    // pixels, panel 300 pixels wide. The limit is always set to 5 pixels below the
                    // time picker.
                    monthCalendar1.Top = 10;
                    monthCalendar1.Left = 10;
                    dateTimePicker2.Top = 250;
                    dateTimePicker2.Left = 10;
                    if (dateTimePicker2.Bottom > m_LimitY) m_LimitY = dateTimePicker2.Bottom;
                    m_LimitY = dateTimePicker2.Bottom + 5;
                    panelDALIDisplay.Width = 300;
                    panelDALIDisplay.Height = m_LimitY;
                    PositionButtons(0, 0);
                    break;
            }

            // Trim to max size available
            this.Height = m_LimitY;
            // The control and all three panels share the final m_LimitY height so their tops and
            // bottoms line up.
            panelDALIDisplay.Height = m_LimitY;
            panelButton.Height = m_LimitY;
            panelLabels.Height = m_LimitY;

            // The total width is the sum of the three side-by-side panels. If either dimension
            // passes its maximum, it is clamped and AutoScroll lets the overflow be scrolled.
            this.Width = panelDALIDisplay.Width + panelButton.Width + (m_ShowLabels ? panelLabels.Width : 0);

            if (this.Width > m_MaxWidth)
            {
                this.Width = m_MaxWidth;
                this.AutoScroll = true;
            }
            if (this.Height > m_MaxHeight)
            {
                this.Height = m_MaxHeight;
                this.AutoScroll = true;
            }

        }


        /// <summary>
        /// Updates the item as the user changes the date. Gated on m_IsReDrawing, because ReDraw
        /// sets Value itself and that must not write back.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                m_DALI.m_Expression = GetDateExpression();
                System.DateTime origin = new System.DateTime(1970, 1, 1);
                // The stamp is stored as seconds since the 1970 base that ReDraw adds back. For
                // example, a value one hour after the base stores 3600.
                System.TimeSpan age = dateTimePicker1.Value - origin;
                m_DALI.m_StampValue = age.TotalSeconds;
                m_Host.m_DAList.SelectDALI(m_DALI);
            }
        }

        /// <summary>
        /// Lays out the button panel to the right of the value panel. Buttons are forced to fixed
        /// sizes: 64 x 64 for OK and 32 x 32 for the rest.
        /// </summary>
        void PositionButtons(int StartX, int StartY)
        {
           
            buttonExpressionEditor.Height = 32;
            buttonExpressionEditor.Width = 32;
            buttonQuickSave.Height = 32;
            buttonQuickSave.Width = 32;
            buttonSaved.Height = 32;
            buttonSaved.Width = 32;
            buttonStopRec.Height = 32;
            buttonStopRec.Width = 32;
            buttonOK.Height = 64;
            buttonOK.Width = 64;

            int x = StartX;
            int y = StartY;

            int xRight = StartX;
            int yMost = StartY;
           
            // With OK shown, the small buttons form a column 5 pixels to its right, so x becomes
            // 69 when StartX is 0.
            if (m_ShowOKButton)
            {
                buttonOK.Show();

                buttonOK.Left = x;
                buttonOK.Top = y;

                yMost = buttonOK.Bottom;
                xRight = buttonOK.Right;

                x += buttonOK.Width + 5;
                y = StartY;
            }
            else
            {
                buttonOK.Hide();
                y = StartY;
                x = StartX;
            }
            buttonExpressionEditor.Show();
            buttonSaved.Hide();
            buttonStopRec.Hide();
            buttonQuickSave.Hide();



            buttonExpressionEditor.Left = x;
            buttonExpressionEditor.Top = y;

            // The second small button goes one DPI-scaled pixel below the expression-editor
            // button.
            y+= buttonExpressionEditor.Height + (int)(m_Host.m_DpiRatio * 1.0f);
            if (buttonExpressionEditor.Right > xRight) xRight = buttonExpressionEditor.Right;
            if (buttonExpressionEditor.Bottom > yMost) yMost = buttonExpressionEditor.Bottom;


            // Only one of the three small buttons is shown: Saved when the item has saved data,
            // record when it is not being saved, and stop when it is. All of them require the OK
            // button to be visible.
            if (m_ShowOKButton)
            {
                if (m_DALI.m_SavedData == 1)
                {
                    buttonSaved.Show();
                    buttonSaved.Top = y;
                    buttonSaved.Left = x;
                    if (buttonSaved.Bottom > yMost) yMost = buttonSaved.Bottom;
                    if (buttonSaved.Right > xRight) xRight = buttonSaved.Right;
                }
                else if (m_DALI.m_IsSave == 0 && m_ShowOKButton)
                {
                    buttonQuickSave.Show();

                    buttonQuickSave.Left = x;
                    buttonQuickSave.Top = y;

                    if (buttonQuickSave.Bottom > yMost) yMost = buttonQuickSave.Bottom;
                    if (buttonQuickSave.Right > xRight) xRight = buttonQuickSave.Right;
                }
                else
                {
                    buttonStopRec.Show();

                    buttonStopRec.Left = x;
                    buttonStopRec.Top = y;

                    if (buttonQuickSave.Bottom > yMost) yMost = buttonStopRec.Bottom;
                    if (buttonQuickSave.Right > xRight) xRight = buttonStopRec.Right;
                }

            }

            // The panel spans the furthest right and lowest button plus 3 pixels. For example,
            // with OK shown and a 32-pixel column, it is 101 x 67.
            panelButton.Width = xRight;
            panelButton.Height = yMost + 3;
            panelButton.Left = panelDALIDisplay.Right;
            panelButton.Top = 0;
        }

        /// <summary>
        /// Builds an expression from dateTimePicker1. For example, day 5 of month 3 of year Y at
        /// 14:07:09 gives date(Y,3,5) + time_span(0,14,7,9).
        /// </summary>
        string GetDateExpression()
        {
            System.DateTime dt = dateTimePicker1.Value;
            string s1 = "date(" + dt.Year.ToString() + "," + dt.Month.ToString() + "," + dt.Day.ToString()
                + ") + time_span(0," + dateTimePicker1.Value.Hour.ToString()
                + "," + dateTimePicker1.Value.Minute.ToString()
                + "," + dateTimePicker1.Value.Second.ToString() + ")";
            return s1;
        }

        /// <summary>
        /// Either part of a period changing rebuilds the expression from both controls. These
        /// handlers are not gated on m_IsReDrawing.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            m_DALI.m_Expression = GetStartDateExpression();
            m_Host.m_DAList.SelectDALI(m_DALI);
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            m_DALI.m_Expression = GetStartDateExpression();
            m_Host.m_DAList.SelectDALI(m_DALI);
        }

        /// <summary>
        /// Combines the calendar's selected day with the time of day from dateTimePicker2; the
        /// picker's own date part is ignored.
        /// </summary>
        string GetStartDateExpression()
        {
            System.DateTime dt = monthCalendar1.SelectionStart;
            string s1 = "date(" + dt.Year.ToString() + "," + dt.Month.ToString() + "," + dt.Day.ToString()
                + ") + time_span(0," + dateTimePicker2.Value.Hour.ToString()
                + "," + dateTimePicker2.Value.Minute.ToString()
                + "," + dateTimePicker2.Value.Second.ToString() + ")";
            return s1;
        }

        private void textBoxAny_KeyDown(object sender, KeyEventArgs e)
        {
            // this is not activated for textBoxExpression!!
        }

        /// <summary>
        /// Commits the edit, but only after the expression, target and name pass the host's
        /// obvious-syntax check; any failure returns before anything is broadcast.
        /// </summary>
        private void Done()
        {

            // Remember the mouse position so we can have dialogs draw there
            System.Drawing.Point DP = Cursor.Position;
            m_Host.m_LastDP = DP;

            if (m_Host.IsObviousBadExpressionSyntax(textBoxExpression.Text)) return;
            if (m_Host.IsObviousBadExpressionSyntax(textBoxTarget.Text)) return;
            if (m_Host.IsObviousBadExpressionSyntax(textBoxName.Text)) return;




            // Clears the host's attribute-editor reference before notifying, so listeners see no
            // open editor.
            m_Host.m_DlgDAEditor = null;

            if (BroadcastReturn != null) BroadcastReturn();
            m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());

            // Goddam textBox control
            int i = this.textBoxExpression.Text.Length;
            // Removes a trailing CRLF typed last from the box (the committing Ctrl+Return adds
            // none, its key press is suppressed). For example,
            // "x+1\r\n" (5 characters) becomes "x+1" with the caret at 3; texts of 3 characters or
            // fewer are kept.
            if (i > 3)
            {
                if (textBoxExpression.Text[i - 2] == '\r' && textBoxExpression.Text[i - 1] == '\n')
                {
                    textBoxExpression.Text = textBoxExpression.Text.Substring(0, i - 2);
                    textBoxExpression.SelectionStart = i - 2;
                }
            }
        }

        /// <summary>
        /// Double-clicking the expression box or the empty value panel opens the editor just like
        /// the button.
        /// </summary>
        private void textBoxExpression_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Remember the mouse position so we can have dialogs draw there
            System.Drawing.Point DP = Cursor.Position;
            m_Host.m_LastDP = DP;

            buttonExpressionEditor_Click(sender, e);
        }

        private void monthCalendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (!e.Control)
                {
                    // Remember the mouse position so we can have dialogs draw there
                    System.Drawing.Point DP = Cursor.Position;
                    m_Host.m_LastDP = DP;

                    // Return without Ctrl commits. CalcExpression changes only value or text
                    // items; dates were already written by their change handlers.
                    CalcExpression();
                    if (BroadcastReturn != null) BroadcastReturn();
                    m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
                }
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (!e.Control)
                {
                    // Remember the mouse position so we can have dialogs draw there
                    System.Drawing.Point DP = Cursor.Position;
                    m_Host.m_LastDP = DP;

                    CalcExpression();
                    if (BroadcastReturn != null) BroadcastReturn();
                    m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
                }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// PreviewKeyDown on the value panel sees Return before normal processing, so the commit
        /// runs here; plain characters never arrive.
        /// </summary>
        private void panelDALIDisplay_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // This can trap the arrow keys, the return key etc. but not normal characters

            if (e.KeyCode == Keys.Return)
                if (!e.Control)
                {
                    // Remember the mouse position so we can have dialogs draw there
                    System.Drawing.Point DP = Cursor.Position;
                    m_Host.m_LastDP = DP;

                    CalcExpression();
                    if (BroadcastReturn != null) BroadcastReturn();
                    m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
                }
        }

        private void panelDALIDisplay_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Remember the mouse position so we can have dialogs draw there
            System.Drawing.Point DP = Cursor.Position;
            m_Host.m_LastDP = DP;

            buttonExpressionEditor_Click(sender, e);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }


        private void buttonOK_MouseClick(object sender, MouseEventArgs e)
        {

            Done();
        }

        /// <summary>
        /// Commits first, then asks the host to show the item's saved data.
        /// </summary>
        private void buttonSaved_Click(object sender, EventArgs e)
        {
            Done();
            m_Host.DrawDataView();
            
        }

        /// <summary>
        /// The recording flag is set before Done, so the synchronisation that Done triggers sees
        /// the new state; stop recording does the reverse.
        /// </summary>
        private void buttonQuickSave_Click(object sender, EventArgs e)
        {
            m_DALI.m_IsSave = 1; // means recordable
            Done();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (BroadcastReturn != null) BroadcastReturn();
        }

        /// <summary>
        /// Mouse events on the value panel are passed to the attribute editor, with this control as
        /// sender.
        /// </summary>
        private void panelDALIDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_DialogDAEditor != null) m_DialogDAEditor.DialogDAEditor_MouseDown(this, e);
        }

        private void panelDALIDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_DialogDAEditor != null) m_DialogDAEditor.DialogDAEditor_MouseUp(this, e);
        }


        private void panelDALIDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_DialogDAEditor != null) m_DialogDAEditor.DialogDAEditor_MouseMove(this, e);
        }

        /// <summary>
        /// Ctrl combinations go to the host's shortcut handling. Other keys relayout only when the
        /// box has outgrown its size or Return added a line.
        /// </summary>
        private void textBoxExpression_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                // Control keys need special handling
                m_Host.ShortCut(sender, e, textBoxExpression);

            }
            else
            {
                if (CheckDimensionsToExpression() || e.KeyCode == Keys.Return)
                {
                    SetDimensions();
                    if (BroadcastResize != null) BroadcastResize();
                }
            }
        }

        private void buttonOK_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These MouseDown handlers record which sub-control was clicked, which decides where
        /// InsertExpressionText puts text and where MakeActive returns focus.
        /// </summary>
        private void textBoxDescr_MouseDown(object sender, MouseEventArgs e)
        {
           m_FocussedCtrl = textBoxDescr;
        }

        private void textBoxName_MouseDown(object sender, MouseEventArgs e)
        {
            m_FocussedCtrl = textBoxName;
        }

        private void textBoxTarget_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                // Control keys need special handling
                m_Host.ShortCut(sender, e, textBoxExpression);

            }
            else
            {
                if (CheckDimensionsToTarget())
                {
                    SetDimensions();
                    if (BroadcastResize != null) BroadcastResize();
                }
            }
        }

        private void textBoxTarget_MouseDown(object sender, MouseEventArgs e)
        {
            m_FocussedCtrl = textBoxTarget;
        }

        /// <summary>
        /// Same key handling as the expression box, applied to the description box.
        /// </summary>
        private void textBoxDescr_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                // Control keys need special handling
                m_Host.ShortCut(sender, e, textBoxDescr);
            }
            else
            {
                if (CheckDimensionsToDescription() || e.KeyCode == Keys.Return)
                {
                    SetDimensions();
                    if (BroadcastResize != null) BroadcastResize();
                }
            }
        }

        private void textBoxName_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                // Control keys need special handling
                m_Host.ShortCut(sender, e, textBoxExpression);
            }
            else
            {
                if (CheckDimensionsToName())
                {
                    SetDimensions();
                    if (BroadcastResize != null) BroadcastResize();
                }
            }
        }

        /// <summary>
        /// Returns 0 once the new name is applied, or 1 with the old name restored in the box. Does
        /// nothing during a redraw.
        /// </summary>
        int ChangeName()
        {
            if (m_IsReDrawing) return 0;
            if (m_DALI == null) return 1;

            // Items with a non-zero parent level are external and can only be renamed where they
            // are defined.
            if (m_DALI.m_ParentLevel != 0)
            {
                textBoxName.Text = m_DALI.m_Name;
                MessageBox.Show("Error: You cannot rename external attribute here", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            string s = textBoxName.Text;
            if (m_Host.CheckAttrNameSyntax(s) == 1) // check name is valid as a = value syntax
            {
                textBoxName.Text = m_DALI.m_Name;
                return 1;
            }

            // Check for duplicate names
            for (int i1 = 0; i1 < m_Host.m_DAList.m_List.Count; i1++)
            {
                // A name clashes only with a different item that has parent level 0, and only when
                // both items have m_indexL1 of 0 or 1. For example, two level-0 items with
                // m_indexL1 1 and 0 cannot share a name.
                if (s == m_Host.m_DAList.m_List[i1].m_Name)
                {
                    if ((object)m_DALI != (object)m_Host.m_DAList.m_List[i1] && m_Host.m_DAList.m_List[i1].m_ParentLevel == 0)
                    {
                        // only the same names allowed for 'older', but this is made consistent by care.
                        if (m_DALI.m_indexL1 == 1 || m_DALI.m_indexL1 == 0)
                        {
                            if (m_Host.m_DAList.m_List[i1].m_indexL1 == 1 || m_Host.m_DAList.m_List[i1].m_indexL1 == 0)
                            {
                                // same Level. disallow
                                textBoxName.Text = m_DALI.m_Name;
                                m_Host.UserMessageInfo("Error- this name already exists in the system :" + s, (int)enumMessageType.Error);
                                return 1;
                            }

                        }
                    }
                }
            }

            textBoxName.Text = s;

            // The drawing record's attribute also gets the new name when it is this attribute.
            if (m_Host.m_GrEdit.m_SelectedDAListItem != null && m_Host.m_GrEdit.m_SelectedDAListItem.m_Name == m_DALI.m_Name
                && m_Host.m_GrEdit.m_SelectedDAListItem.m_indexL1 == m_DALI.m_indexL1 && m_Host.m_GrEdit.m_SelectedDAListItem.m_ParentLevel == m_DALI.m_ParentLevel)
            {
                m_Host.m_GrEdit.m_SelectedDAListItem.m_Name = s;

            }
            m_DALI.m_Name = s;
            return 0;
        }

        /// <summary>
        /// Like ChangeName, but with no duplicate check and no redraw gate: any target that passes
        /// the syntax check is accepted.
        /// </summary>
        int ChangeTarget()
        {
            if (m_DALI == null) return 1;

            if (m_DALI.m_ParentLevel != 0)
            {
                MessageBox.Show("Error: You cannot rename external attribute here", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            string s = textBoxTarget.Text;
            if (m_Host.CheckAttrNameSyntax(s) == 1) // check name is valid as a = value syntax
            {
                textBoxTarget.Text = m_DALI.m_TargetName;
                return 1;
            }

            
            textBoxTarget.Text = s;
            m_DALI.m_TargetName = s;

            return 0;
        }

        private void textBoxExpression_MouseDown(object sender, MouseEventArgs e)
        {
            m_FocussedCtrl = textBoxExpression;
        }

        /// <summary>
        /// Stores the selected index as expression, current value and stamp. With nothing selected,
        /// all three become -1. This also runs when ReDraw sets SelectedIndex.
        /// </summary>
        private void listBoxEnumeration_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_DALI.m_Expression = this.listBoxEnumeration.SelectedIndex.ToString();
            m_DALI.m_CurrentValue = this.listBoxEnumeration.SelectedIndex.ToString();
            m_DALI.m_StampValue = this.listBoxEnumeration.SelectedIndex; // save activity
            if (BroadcastResize != null) BroadcastResize();
        }

        /// <summary>
        /// Because the box accepts Return as a new line, Ctrl+Return is the key that commits
        /// through Done; its key press is suppressed so it adds no line break.
        /// </summary>
        private void textBoxExpression_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    Done();
                }
            }
        }

        private void buttonStopRec_Click(object sender, EventArgs e)
        {
            m_DALI.m_IsSave = 0; // means not recordable
            Done();
        }
    }
}
