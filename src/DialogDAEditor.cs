/*
 * Hosts a floating, always-on-top editor form for one attribute item. It stacks panels for the
 * expression, computed value, presentation, choices, timing within and between solves, data
 * recording and display setup. ReDraw asks ReDrawSetup which sections the current mode and
 * compact/full state allow, fetches the selected item from the host list, fills the controls and
 * stacks the visible panels top to bottom. ReSize then fits the form to those panels, and
 * BindIntoScreen keeps it on screen. Control events write straight into the selected item or the
 * host's graphics editor; the m_IsRedrawing and m_IsReDrawing2 guards stop values being loaded
 * into controls from being written back. SaveWhatYouSee pushes pending edits to the item and host,
 * and OnReturn saves and closes when that succeeds.
 */
namespace WindowsFormsControlLibrary1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Owns two child editors created in the constructor: an expression editor placed in panelExp
    /// and a recording editor placed in panelSaveGraph. It reaches model data only through m_Host,
    /// which provides the selected-item list, the graphics editor's display fields and numbered
    /// native commands.
    /// </summary>
    public class DialogDAEditor : Form
    {
        public EventHandler OnUpdateSuffixEdit;
        /// <summary>
        /// Every read and write of model data goes through this host. It is needed from the
        /// constructor on, which reads m_LastDP from it and stores the DPI ratio on it.
        /// </summary>
        public HostForDialog m_Host;
        /// <summary>
        /// Set by any change to font, colour, suffix, precision or display flags. When it is true
        /// at the end of SaveWhatYouSee, host native command 19 is run. BindIntoScreen clears it on
        /// the first placement.
        /// </summary>
        public bool m_GraphicsHasChanged;
        public ControlResultSaveGraph m_ControlSaveGraph;
        /// <summary>
        /// True until the first complete ReDraw. While it is true, BindIntoScreen places the form
        /// relative to the target point instead of keeping the form's current position.
        /// </summary>
        public bool m_FirstDraw;
        /// <summary>
        /// Decided by ReDrawSetup on each ReDraw. When true, sections start at m_DefaultLeftMargin
        /// and their title labels are shown. When false, everything starts at x 0 and the titles
        /// are hidden.
        /// </summary>
        private bool m_Margined;
        /// <summary>
        /// 160 pixels scaled by the DPI ratio, e.g. 160 × 1.5 = 240 at 144 DPI.
        /// </summary>
        private int m_DefaultLeftMargin;
        /// <summary>
        /// Width cap of 0x4b0 (1200) pixels for the choices box laid out in ReDraw. It is not
        /// scaled by DPI.
        /// </summary>
        private int MaxPanelWidth = 0x4b0;
        private int LeftMargin;
        /// <summary>
        /// Fetched again from the host list on each ReDraw. The timing and presentation handlers
        /// use it without a null check, so they rely on a ReDraw having found an item first.
        /// </summary>
        private IPM_DAListItem m_SelectedDALI;
        /// <summary>
        /// Solve mode passed to the constructor. ReDrawSetup switches on it (0 to 7) to choose the
        /// visible sections, mode 3 hides the display group in ReDrawGraphicsArea, and modes 4 and
        /// 5 show the target instead of the name.
        /// </summary>
        public int m_Mode;
        /// <summary>
        /// Only the value 2 shows the target attribute group, both in ReDraw and in ReSize.
        /// </summary>
        public int m_ShowAttributes;
        /// <summary>
        /// Starts true for the compact view. buttonMore, a double-click on the label panel and
        /// buttonExpand_Click set it false to show the full editor.
        /// </summary>
        public bool m_IsMinimal = true;
        /// <summary>
        /// Together with m_OffsetPos, lets the user drag the form by its own surface while the left
        /// button is held.
        /// </summary>
        private bool m_LMouseDown;
        private Point m_LastMousePos;
        /// <summary>
        /// Cursor position minus the form's top-left corner, captured at the moment the left button
        /// goes down.
        /// </summary>
        private Point m_OffsetPos;
        /// <summary>
        /// Guard that makes MouseMove ignore calls arriving while it is still moving the form.
        /// </summary>
        private bool m_moving;
        /// <summary>
        /// True from a ResizeBegin raised while a mouse button is held (the user dragging the
        /// form) to its ResizeEnd. Mono also raises the pair, with no button held, when the form
        /// grows under the pointer as the user types; those are ignored.
        /// </summary>
        private bool m_UserResizing;
        /// <summary>
        /// True while ReDraw fills controls. Every control event handler returns at once when it is
        /// set, so values loaded into controls are not written back to the item or host.
        /// </summary>
        public bool m_IsRedrawing;
        /// <summary>
        /// Separate guard for ReDrawTimingAndBetween and ReDrawGraphicsArea. Handlers fired while
        /// these set checkboxes call back into them and find the flag set, which stops the
        /// recursion.
        /// </summary>
        public bool m_IsReDrawing2;
        /// <summary>
        /// Set during SaveWhatYouSee and on the Enter path of the suffix box. ReDraw does nothing
        /// while it is true.
        /// </summary>
        public bool m_IsSaving;
        /// <summary>
        /// Point within the form that should sit on the target point. With (10, -30), the form's
        /// left edge lands 10 px left of the target and its top 30 px below it.
        /// </summary>
        public Point m_TargetPointOnThis;
        public Keys m_Temp;
        public ControlAttrNames m_ControlAttributeNames;
        private IPM_UtilityMethods um;
        private Point m_TargetPos;
        /// <summary>
        /// Section switches written by ReDrawSetup and read by ReDraw, ReSize and SaveWhatYouSee. A
        /// false switch gives that section's panel a height of 0, so the stack closes up over it.
        /// </summary>
        public bool m_ControlDisplayName;
        public bool m_ControlDisplayTarget;
        public bool m_ControlDisplayAttr;
        public bool m_ControlDisplayDescription;
        public bool m_ControlDisplayEnumeration;
        public bool m_ControlDisplayValue;
        public bool m_ControlPresentAs;
        public bool m_ControlDisplayTiming;
        public bool m_ControlDisplayData;
        public bool m_ControlDisplayGraphicsSetup;
        private bool m_IsAssignment;
        /// <summary>
        /// These display flags are the bits of m_DisplayCode: name 1, expression 2, value 4, timing
        /// 8, description 0x10, choices 0x20.
        /// </summary>
        private bool m_DisplayName;
        private bool m_DisplayExpression;
        private bool m_DisplayValue;
        private bool m_DisplayTiming;
        /// <summary>
        /// Copied from the precision box, whose maximum is 15, so the byte cast cannot overflow.
        /// </summary>
        private byte m_Precision;
        private bool m_DisplayDescription;
        private bool m_DisplayEnumeration;
        /// <summary>
        /// Child editor for the item's expression. ReDraw gives it the item and size limits, and
        /// its own SaveWhatYouSee result decides whether this form's save succeeds.
        /// </summary>
        public ControlDALIDisplay m_ControlExpressionDisplay;
        private IContainer components;
        private Panel panelLabelExpression;
        private Panel panelSaveGraph;
        private Button buttonOK;
        private Panel panelGraphics;
        private GroupBox groupBoxAttrDisp;
        public TextBox textBoxSuffixEdit;
        private Label label6;
        public CheckBox checkBoxDisplayTimingEdit;
        private Label labelPrecision;
        public NumericUpDown numericUpDownPrecisionEdit;
        public CheckBox checkBoxDisplayValueEdit;
        public CheckBox checkBoxDisplayExpressionEdit;
        public CheckBox checkBoxDisplayNameEdit;
        public Button ButtonFontEdit;
        public Button ButtonSelectPenEdit;
        public Label labelValue;
        public TextBox textBoxValue;
        private Panel panelValue;
        private Panel panelTiming;
        public Label labelTiming;
        private GroupBox groupBoxEvents2;
        private CheckBox checkBoxSetOnUpStreamSet;
        private CheckBox checkBoxWhenUsed;
        private GroupBox groupBoxEvents;
        private CheckBox checkBoxEnd;
        private CheckBox checkBoxTokenExit;
        private CheckBox checkBoxTokenEntry;
        private CheckBox checkBoxAtStart;
        public Label labelGraphicsSetup;
        private Label labelPresentAs;
        private ComboBox comboBoxPresentationTypes;
        private Panel panelPresentAs;
        public Label labelExpression;
        public Label labelRecording;
        private Button buttonMore;
        private Panel panelBetween;
        private CheckBox checkBoxBetween;
        public Label labelBetweenSolves;
        private ToolTip toolTipFast;
        private ToolTip toolTipStd;
        private ToolTip toolTipSlow;
        private GroupBox groupBoxRefNames;
        private Panel panelAttributes;
        private Button buttonAttributeNames;
        private Panel panelExp;
        private Panel panelEnumeration;
        private TextBox textBoxEnumeration;
        private Label labelEnumeration;
        private Panel panelButtons;
        private Panel panelDRTitle;
        public CheckBox checkBoxDescription;
        public CheckBox checkBoxEnumeration;

        /// <summary>
        /// Packs the six display flags into one byte by adding their bit values. For example, name,
        /// value and choices give 1 + 4 + 0x20 = 0x25 (37). The setter unpacks each bit back into
        /// its flag. For value, timing, description and choices it also sets the matching checkbox,
        /// which raises that checkbox's CheckedChanged when the state changes. The name and
        /// expression checkboxes are left for ReDrawGraphicsArea to set.
        /// </summary>
        public byte m_DisplayCode
        {
            get
            {
                byte code = 0;
                if (this.m_DisplayName)
                {
                    code += 1;
                }
                if (this.m_DisplayExpression)
                {
                    code += 2;
                }
                if (this.m_DisplayValue)
                {
                    code += 4;
                }
                if (this.m_DisplayTiming)
                {
                    code += 8;
                }
                if (this.m_DisplayDescription)
                {
                    code += 0x10;
                }
                if (this.m_DisplayEnumeration)
                {
                    code += 0x20;
                }
                return code;
            }
            set
            {
                // Each test masks out one bit so the others do not matter. For example, 0x25 turns
                // name, value and choices on and the other three off.
                if ((value & 1) == 1)
                {
                    this.m_DisplayName = true;
                }
                else
                {
                    this.m_DisplayName = false;
                }
                if ((value & 2) == 2)
                {
                    this.m_DisplayExpression = true;
                }
                else
                {
                    this.m_DisplayExpression = false;
                }
                if ((value & 4) == 4)
                {
                    this.checkBoxDisplayValueEdit.CheckState = CheckState.Checked;
                    this.m_DisplayValue = true;
                }
                else
                {
                    this.checkBoxDisplayValueEdit.CheckState = CheckState.Unchecked;
                    this.m_DisplayValue = false;
                }
                if ((value & 8) == 8)
                {
                    this.checkBoxDisplayTimingEdit.CheckState = CheckState.Checked;
                    this.m_DisplayTiming = true;
                }
                else
                {
                    this.checkBoxDisplayTimingEdit.CheckState = CheckState.Unchecked;
                    this.m_DisplayTiming = false;
                }
                if ((value & 0x10) == 0x10)
                {
                    this.checkBoxDescription.CheckState = CheckState.Checked;
                    this.m_DisplayDescription = true;
                }
                else
                {
                    this.checkBoxDescription.CheckState = CheckState.Unchecked;
                    this.m_DisplayDescription = false;
                }
                if ((value & 0x20) == 0x20)
                {
                    this.checkBoxEnumeration.CheckState = CheckState.Checked;
                    this.m_DisplayEnumeration = true;
                }
                else
                {
                    this.checkBoxEnumeration.CheckState = CheckState.Unchecked;
                    this.m_DisplayEnumeration = false;
                }
            }
        }

        /// <summary>
        /// SolveMode becomes m_Mode, and Host supplies the target point and the DPI context. The
        /// constructor builds the two child editors, wires their Return and Resize broadcasts and
        /// places them in their panels. No item is shown until ReDraw is called.
        /// </summary>
        public DialogDAEditor(int SolveMode, HostForDialog Host)
        {
            this.InitializeComponent();
            this.m_FirstDraw = true;
            this.m_ControlDisplayName = true;
            this.m_ControlDisplayAttr = true;
            this.m_ControlDisplayDescription = true;
            this.m_ControlDisplayEnumeration = true;
            this.m_ControlDisplayValue = true;
            this.m_ControlPresentAs = true;
            this.m_ControlDisplayTiming = true;
            this.m_ControlDisplayData = true;
            this.m_ControlDisplayGraphicsSetup = true;
            this.m_IsMinimal = true;
            this.m_ShowAttributes = 0;
            this.m_Mode = SolveMode;
            this.m_Host = Host;
            this.um = new IPM_UtilityMethods();
            // BindIntoScreen later places the form relative to this point on the first draw. The
            // Manual start position stops Windows Forms from choosing its own location.
            this.m_TargetPos = this.m_Host.m_LastDP;
            this.m_TargetPointOnThis.X = 10;
            this.m_TargetPointOnThis.Y = -30;
            this.StartPosition = FormStartPosition.Manual;
            Graphics graphics = this.CreateGraphics();
            // Ratio of the screen's horizontal DPI to 96, stored on the host. Every pixel constant
            // in the layout is multiplied by it, e.g. 144 DPI gives 1.5.
            this.m_Host.m_DpiRatio = graphics.DpiX / 96f;
            this.m_ControlExpressionDisplay = new ControlDALIDisplay();
            this.m_ControlExpressionDisplay.m_ShowLabels = true;
            this.m_ControlExpressionDisplay.m_ShowOKButton = true;
            // Modes 4 and 5 make the expression editor show the target instead of the name, which
            // matches the m_ControlDisplayTarget setting for those modes in ReDrawSetup.
            switch (this.m_Mode)
            {
                case 4:
                case 5:
                    this.m_ControlExpressionDisplay.m_ShowTargetNotName = true;
                    break;
            }
            this.m_ControlExpressionDisplay.m_DialogDAEditor = this;
            this.m_ControlExpressionDisplay.m_Host = this.m_Host;
            // Enter in either child editor goes to OnReturn, which saves and closes. A size change
            // in either goes to OnResize, which refits the form.
            this.m_ControlExpressionDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            this.m_ControlExpressionDisplay.BroadcastResize += new VoidEvent(this.OnResize);
            this.m_ControlExpressionDisplay.TabIndex = 1;
            this.m_ControlExpressionDisplay.TabStop = true;
            this.m_ControlSaveGraph = new ControlResultSaveGraph();
            this.m_ControlSaveGraph.BroadcastReturn += new VoidEvent(this.OnReturn);
            this.m_ControlSaveGraph.BroadcastResize += new VoidEvent(this.OnResize);
            this.panelSaveGraph.Controls.Add(this.m_ControlSaveGraph);
            Rectangle bounds = Screen.FromControl(this).Bounds;
            // Initial size caps for the expression editor, taken from the screen bounds less 200
            // scaled pixels. ReDraw replaces both with 70 % of the screen bounds on each draw.
            this.m_ControlExpressionDisplay.m_MaxHeight = bounds.Width - ((int) (200f * this.m_Host.m_DpiRatio));
            this.m_ControlExpressionDisplay.m_MaxWidth = bounds.Height - ((int) (200f * this.m_Host.m_DpiRatio));
            this.panelExp.Controls.Add(this.m_ControlExpressionDisplay);
            this.m_DefaultLeftMargin = (int) (160f * this.m_Host.m_DpiRatio);
            // Turns off tab stops on all top-level panels. Only the expression editor, re-enabled
            // just below, takes part in the tab order at this level.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].TabStop = false;
            }
            this.m_ControlExpressionDisplay.TabStop = true;
            this.m_IsRedrawing = false;
            this.m_IsReDrawing2 = false;
            this.m_IsSaving = false;
            this.m_GraphicsHasChanged = false;
            // The four icon buttons are flat; a zero border leaves only their images visible.
            this.buttonMore.FlatAppearance.BorderSize = 0;
            this.buttonAttributeNames.FlatAppearance.BorderSize = 0;
            this.ButtonSelectPenEdit.FlatAppearance.BorderSize = 0;
            this.ButtonFontEdit.FlatAppearance.BorderSize = 0;
        }

        private void buttonAttributeNames_Click(object sender, EventArgs e)
        {
            // Opens the attribute manager modally in mode 2. Text picked in its name list goes to
            // InsertText, which puts it into the expression. When the manager closes, focus
            // returns to the expression editor.
            DialogAttrMAnager manager = new DialogAttrMAnager(this.m_Host, 2);
            manager.m_CtrlAttrNames.BroadcastTextSelected += new AttributeTextSelected(this.InsertText);
            // Places the manager 50 px above this button and level with the left edge of the
            // button panel.
            manager.m_TargetPointOnThis.Y = this.buttonAttributeNames.Top - 50;
            manager.m_TargetPointOnThis.X = this.panelButtons.Left;
            manager.ReDraw();
            manager.BringToFront();
            manager.ShowDialog();
            manager.Dispose();
            this.m_ControlExpressionDisplay.MakeActive();
        }

        /// <summary>
        /// Switches to the full editor and rebuilds the layout from the selected item.
        /// </summary>
        private void buttonExpand_Click(object sender, EventArgs e)
        {
            this.m_IsMinimal = false;
            this.ReDraw();
        }

        private void buttonMore_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is selected or the item's return type is 0x3e7, the same
            // cases in which SaveWhatYouSee refuses to save. Otherwise both child editors save
            // their pending text before ReDraw rebuilds them from the item, so edits made in the
            // compact view carry into the full one. ReSize then fits the form to the larger
            // layout.
            if (((this.m_SelectedDALI != null) && (this.m_SelectedDALI.m_ReturnType != 0x3e7)) && (this.m_SelectedDALI.m_ReturnType != 0x3e7))
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.m_ControlSaveGraph != null)
                {
                    this.m_ControlSaveGraph.SaveWhatYouSee();
                }
                this.m_IsMinimal = false;
                this.m_Margined = true;
                this.ReDraw();
                this.ReSize();
            }
        }

        private void buttonRecord_Click(object sender, EventArgs e)
        {
            // Marks the selected item for saving and redraws. m_SelectedDALI must already be set
            // by a ReDraw.
            this.m_SelectedDALI.m_IsSave = 1;
            this.ReDraw();
        }

        private void ButtonSelectPenEdit_Click(object sender, EventArgs e)
        {
            // The suffix is written before the colour dialog opens, so a pending suffix edit
            // reaches the host. A chosen colour is stored as separate R, G and B bytes together
            // with a changed flag. Cancelling leaves the colour alone but still saves, writes and
            // redraws. When a colour was chosen, m_GraphicsHasChanged makes SaveWhatYouSee run
            // host command 19.
            this.WriteDataToHost();
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.m_Host.m_GrEdit.m_DefaultColourR = colorDialog.Color.R;
                this.m_Host.m_GrEdit.m_DefaultColourG = colorDialog.Color.G;
                this.m_Host.m_GrEdit.m_DefaultColourB = colorDialog.Color.B;
                this.m_Host.m_GrEdit.m_DefaultColourChanged = 1;
                this.m_GraphicsHasChanged = true;
            }
            this.SaveWhatYouSee();
            this.WriteDataToHost();
            this.ReDraw();
        }

        /// <summary>
        /// Converts the host's stored font fields into a Font for the font dialog, and converts the
        /// chosen font back into those fields. Italic, strikeout and underline are stored as 1 or
        /// 0. A weight above 400 counts as bold, and 700 or 400 is written back, following the GDI
        /// LOGFONT weight scale. The expression editor is saved first, so the redraw at the end
        /// does not lose typing.
        /// </summary>
        private void ButtonFontEdit_Click(object sender, EventArgs e)
        {
            this.m_ControlExpressionDisplay.SaveWhatYouSee();
            FontStyle style = FontStyle.Regular;
            if (this.m_Host.m_GrEdit.lfItalic == 1)
            {
                style |= FontStyle.Italic;
            }
            if (this.m_Host.m_GrEdit.lfStrikeOut == 1)
            {
                style |= FontStyle.Strikeout;
            }
            if (this.m_Host.m_GrEdit.lfUnderline == 1)
            {
                style |= FontStyle.Underline;
            }
            if (this.m_Host.m_GrEdit.lfWeight > 400)
            {
                style |= FontStyle.Bold;
            }
            string faceName = this.m_Host.m_GrEdit.FontFaceName;
            // The stored height is divided by 1.66 to get the em size, e.g. a height of 20 opens
            // the dialog at about 12.05.
            float emSize = (float) (this.m_Host.m_GrEdit.lfHeight / 1.66);
            Font font = new Font(faceName, emSize, style);
            FontDialog fontDialog = new FontDialog();
            // A minimum of 2 keeps the dialog from offering sizes below 2.
            fontDialog.MinSize = 2;
            // Mono's dialog, given a minimum alone, lists no sizes and throws when the font is set.
            fontDialog.MaxSize = 1638;
            fontDialog.Font = font;
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                this.m_Host.m_GrEdit.FontFaceName = fontDialog.Font.Name;
                if (fontDialog.Font.Italic)
                {
                    this.m_Host.m_GrEdit.lfItalic = 1;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfItalic = 0;
                }
                if (fontDialog.Font.Strikeout)
                {
                    this.m_Host.m_GrEdit.lfStrikeOut = 1;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfStrikeOut = 0;
                }
                if (fontDialog.Font.Underline)
                {
                    this.m_Host.m_GrEdit.lfUnderline = 1;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfUnderline = 0;
                }
                if (fontDialog.Font.Bold)
                {
                    this.m_Host.m_GrEdit.lfWeight = 700;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfWeight = 400;
                }
                // The chosen size is multiplied by 1.67 and truncated, e.g. 12 × 1.67 = 20.04
                // stores 20 and 9 × 1.67 = 15.03 stores 15. The character set is stored together
                // with it.
                this.m_Host.m_GrEdit.lfHeight = (int) (fontDialog.Font.Size * 1.67);
                this.m_Host.m_GrEdit.lfCharSet = fontDialog.Font.GdiCharSet;
                this.m_GraphicsHasChanged = true;
                this.m_Host.m_GrEdit.m_DefaultTextFontChanged = 1;
            }
            // Runs whether or not the dialog was cancelled, so pending expression and suffix edits
            // are always saved and the view is refreshed.
            this.SaveWhatYouSee();
            this.WriteDataToHost();
            this.ReDraw();
        }

        /// <summary>
        /// Keeps the form inside the bounds of the screen that contains it. On the first draw it
        /// first places the form so that m_TargetPointOnThis lies on m_TargetPos. After that it
        /// keeps the current position and only pulls the form back onto the screen. A form larger
        /// than the screen is shrunk to 40 pixels less than the screen's right or bottom
        /// coordinate, and AutoScroll is turned on so the content stays reachable.
        /// </summary>
        public void BindIntoScreen()
        {
            Rectangle bounds = Screen.FromControl(this).Bounds;
            if (this.m_FirstDraw)
            {
                base.Left = this.m_TargetPos.X - this.m_TargetPointOnThis.X;
                base.Top = this.m_TargetPos.Y - this.m_TargetPointOnThis.Y;
                // The first ReDraw loads the suffix and other values into controls, which can set
                // this flag through TextChanged. Clearing it here means only later user changes
                // count as graphics changes.
                this.m_GraphicsHasChanged = false;
            }
            if (base.Left < bounds.Left)
            {
                base.Left = bounds.Left;
            }
            if (base.Top < bounds.Top)
            {
                base.Top = bounds.Top;
            }
            // A form whose right edge is past the screen's right edge is moved left by the
            // overshoot. For example, a right edge of 2000 on a screen ending at 1920 moves the
            // form 80 px left.
            int right = base.Right;
            int num2 = bounds.Right;
            if (right > num2)
            {
                base.Left -= right - num2;
            }
            int bottom = base.Bottom;
            int num4 = bounds.Bottom;
            // Moves the form up when its bottom comes within 30 scaled pixels of the screen
            // bottom. At ratio 1, on a screen ending at 1080, a bottom of 1070 passes the 1050
            // test, so Top moves up by (1070 − 1080) + 40 = 30 and the bottom ends at 1040.
            if (bottom > (num4 - ((int) (30f * this.m_Host.m_DpiRatio))))
            {
                base.Top -= (bottom - num4) + ((int) (40f * this.m_Host.m_DpiRatio));
            }
            // Clamped again after the right and bottom shifts. A form larger than the screen
            // therefore ends at the top-left corner rather than off the top or left edge.
            if (base.Left < bounds.Left)
            {
                base.Left = bounds.Left;
            }
            if (base.Top < bounds.Top)
            {
                base.Top = bounds.Top;
            }
            // Reset on every call, so scrolling is on only while one of the size caps below
            // applies.
            base.AutoScroll = false;
            if (base.Height >= (num4 - 40))
            {
                base.Height = num4 - 40;
                base.AutoScroll = true;
            }
            if (base.Width >= (num2 - 40))
            {
                base.Width = num2 - 40;
                base.AutoScroll = true;
            }
        }

        /// <summary>
        /// Handles the Description checkbox. Like the other display checkboxes, it first saves the
        /// expression editor's text so the refresh does not lose typing. It then updates one flag,
        /// stores the combined m_DisplayCode on the graphics editor's selected item (see
        /// GraphicsItem) and marks the code as changed. Finally it writes to the host and reloads
        /// the display group from that item. With name and expression already on, ticking
        /// Description stores 1 + 2 + 0x10 = 0x13.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.checkBoxDescription.CheckState == CheckState.Checked)
                {
                    this.m_DisplayDescription = true;
                }
                else
                {
                    this.m_DisplayDescription = false;
                }
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.GraphicsItem().m_DisplayCode = this.m_DisplayCode;
                this.WriteDataToHost();
                this.m_GraphicsHasChanged = true;
                this.ReDrawGraphicsArea();
            }
        }

        /// <summary>
        /// Ticking any recalculation-timing option sets m_SetOnAllEvents to 0 on the item.
        /// Unticking clears only that option's own flag and leaves m_SetOnAllEvents at 0.
        /// ReDrawTimingAndBetween then reloads all the timing checkboxes from the item.
        /// </summary>
        private void checkBoxAtStart_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxAtStart.Checked)
                {
                    this.m_SelectedDALI.m_SetAtStart = 1;
                    this.m_SelectedDALI.m_SetOnAllEvents = 0;
                }
                else
                {
                    this.m_SelectedDALI.m_SetAtStart = 0;
                }
                this.ReDrawTimingAndBetween();
            }
        }

        /// <summary>
        /// The mapping is inverted: a ticked 'Reset to previous value' stores m_IsContinuous 0, and
        /// an unticked one stores 1. ReDrawTimingAndBetween reads it back the same way.
        /// </summary>
        private void checkBoxBetween_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxBetween.Checked)
                {
                    this.m_SelectedDALI.m_IsContinuous = 0;
                }
                else
                {
                    this.m_SelectedDALI.m_IsContinuous = 1;
                }
            }
        }

        /// <summary>
        /// Same sequence as the Description handler, for the expression bit 2.
        /// </summary>
        private void checkBoxDisplayExpressionEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.checkBoxDisplayExpressionEdit.CheckState == CheckState.Checked)
                {
                    this.m_DisplayExpression = true;
                }
                else
                {
                    this.m_DisplayExpression = false;
                }
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.GraphicsItem().m_DisplayCode = this.m_DisplayCode;
                this.WriteDataToHost();
                this.m_GraphicsHasChanged = true;
                this.ReDrawGraphicsArea();
            }
        }

        /// <summary>
        /// Same sequence as the Description handler, for the name bit 1.
        /// </summary>
        private void checkBoxDisplayNameEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.checkBoxDisplayNameEdit.CheckState == CheckState.Checked)
                {
                    this.m_DisplayName = true;
                }
                else
                {
                    this.m_DisplayName = false;
                }
                this.GraphicsItem().m_DisplayCode = this.m_DisplayCode;
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.WriteDataToHost();
                this.m_GraphicsHasChanged = true;
                this.ReDrawGraphicsArea();
            }
        }

        /// <summary>
        /// Same sequence as the Description handler, for the timing bit 8.
        /// </summary>
        private void checkBoxDisplayTimingEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.checkBoxDisplayTimingEdit.CheckState == CheckState.Checked)
                {
                    this.m_DisplayTiming = true;
                }
                else
                {
                    this.m_DisplayTiming = false;
                }
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.GraphicsItem().m_DisplayCode = this.m_DisplayCode;
                this.WriteDataToHost();
                this.m_GraphicsHasChanged = true;
                this.ReDrawGraphicsArea();
            }
        }

        /// <summary>
        /// Same sequence as the Description handler, for the value bit 4. The refresh also shows
        /// the precision box and its label when the bit is on and hides them when it is off.
        /// </summary>
        private void checkBoxDisplayValueEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.checkBoxDisplayValueEdit.CheckState == CheckState.Checked)
                {
                    this.m_DisplayValue = true;
                }
                else
                {
                    this.m_DisplayValue = false;
                }
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.GraphicsItem().m_DisplayCode = this.m_DisplayCode;
                this.WriteDataToHost();
                this.m_GraphicsHasChanged = true;
                this.ReDrawGraphicsArea();
            }
        }

        /// <summary>
        /// Stores the chosen precision on the graphics editor and writes it to the host, but does
        /// not reload the display group. The box's range of 0 to 15 fits in the byte.
        /// </summary>
        private void numericUpDownPrecisionEdit_ValueChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                this.m_Precision = (byte) this.numericUpDownPrecisionEdit.Value;
                this.m_Host.m_GrEdit.m_DisplayPrecision = this.m_Precision;
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.m_GraphicsHasChanged = true;
                this.WriteDataToHost();
            }
        }

        /// <summary>
        /// Same timing pattern as Solve start, for the solve-finish flag.
        /// </summary>
        private void checkBoxEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxEnd.Checked)
                {
                    this.m_SelectedDALI.m_SetAtFinish = 1;
                    this.m_SelectedDALI.m_SetOnAllEvents = 0;
                }
                else
                {
                    this.m_SelectedDALI.m_SetAtFinish = 0;
                }
                this.ReDrawTimingAndBetween();
            }
        }

        /// <summary>
        /// Copies the item's timing flags (1 means set) and its m_IsContinuous value onto the seven
        /// checkboxes. Setting a checkbox raises its CheckedChanged. Outside ReDraw, that handler
        /// writes the same value back and calls here again, which returns at once because
        /// m_IsReDrawing2 is set, so the chain stops after one level. Inside ReDraw, the handlers
        /// return early because m_IsRedrawing is set.
        /// </summary>
        private void ReDrawTimingAndBetween()
        {
            if (!this.m_IsReDrawing2)
            {
                this.m_IsReDrawing2 = true;
                if (this.m_SelectedDALI.m_SetAtStart == 1)
                {
                    this.checkBoxAtStart.Checked = true;
                }
                else
                {
                    this.checkBoxAtStart.Checked = false;
                }
                if (this.m_SelectedDALI.m_SetOnTokInput == 1)
                {
                    this.checkBoxTokenEntry.Checked = true;
                }
                else
                {
                    this.checkBoxTokenEntry.Checked = false;
                }
                if (this.m_SelectedDALI.m_SetOnTokOutput == 1)
                {
                    this.checkBoxTokenExit.Checked = true;
                }
                else
                {
                    this.checkBoxTokenExit.Checked = false;
                }
                if (this.m_SelectedDALI.m_SetAtFinish == 1)
                {
                    this.checkBoxEnd.Checked = true;
                }
                else
                {
                    this.checkBoxEnd.Checked = false;
                }
                if (this.m_SelectedDALI.m_SetOnUpstreamSet == 1)
                {
                    this.checkBoxSetOnUpStreamSet.Checked = true;
                }
                else
                {
                    this.checkBoxSetOnUpStreamSet.Checked = false;
                }
                if (this.m_SelectedDALI.m_SetWhenUsed == 1)
                {
                    this.checkBoxWhenUsed.Checked = true;
                }
                else
                {
                    this.checkBoxWhenUsed.Checked = false;
                }
                // Inverse of the stored value: m_IsContinuous 0 shows the reset box ticked.
                if (this.m_SelectedDALI.m_IsContinuous == 0)
                {
                    this.checkBoxBetween.Checked = true;
                }
                else
                {
                    this.checkBoxBetween.Checked = false;
                }
                this.m_IsReDrawing2 = false;
            }
        }

        /// <summary>
        /// Same sequence as the Description handler, for the choices bit 0x20.
        /// </summary>
        private void checkBoxEnumeration_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                this.m_ControlExpressionDisplay.SaveWhatYouSee();
                if (this.checkBoxEnumeration.CheckState == CheckState.Checked)
                {
                    this.m_DisplayEnumeration = true;
                }
                else
                {
                    this.m_DisplayEnumeration = false;
                }
                this.m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
                this.GraphicsItem().m_DisplayCode = this.m_DisplayCode;
                this.WriteDataToHost();
                this.m_GraphicsHasChanged = true;
                this.ReDrawGraphicsArea();
            }
        }

        /// <summary>
        /// Same timing pattern as Solve start, for recalculating together with an upstream
        /// attribute.
        /// </summary>
        private void checkBoxSetOnUpStreamSet_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxSetOnUpStreamSet.Checked)
                {
                    this.m_SelectedDALI.m_SetOnUpstreamSet = 1;
                    this.m_SelectedDALI.m_SetOnAllEvents = 0;
                }
                else
                {
                    this.m_SelectedDALI.m_SetOnUpstreamSet = 0;
                }
                this.ReDrawTimingAndBetween();
            }
        }

        /// <summary>
        /// Same timing pattern as Solve start, for token entry.
        /// </summary>
        private void checkBoxTokenEntry_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxTokenEntry.Checked)
                {
                    this.m_SelectedDALI.m_SetOnTokInput = 1;
                    this.m_SelectedDALI.m_SetOnAllEvents = 0;
                }
                else
                {
                    this.m_SelectedDALI.m_SetOnTokInput = 0;
                }
                this.ReDrawTimingAndBetween();
            }
        }

        /// <summary>
        /// Same timing pattern as Solve start, for token exit.
        /// </summary>
        private void checkBoxTokenExit_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxTokenExit.Checked)
                {
                    this.m_SelectedDALI.m_SetOnAllEvents = 0;
                    this.m_SelectedDALI.m_SetOnTokOutput = 1;
                }
                else
                {
                    this.m_SelectedDALI.m_SetOnTokOutput = 0;
                }
                this.ReDrawTimingAndBetween();
            }
        }

        /// <summary>
        /// Same timing pattern as Solve start, for recalculating when the value is used.
        /// </summary>
        private void checkBoxWhenUsed_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                if (this.checkBoxWhenUsed.Checked)
                {
                    this.m_SelectedDALI.m_SetOnAllEvents = 0;
                    this.m_SelectedDALI.m_SetWhenUsed = 1;
                }
                else
                {
                    this.m_SelectedDALI.m_SetWhenUsed = 0;
                }
                this.ReDrawTimingAndBetween();
            }
        }

        /// <summary>
        /// The selected index is used directly as m_PresentAs, so the list order Expression, Text,
        /// Choice, Date/Time - Short, Date/Time - Calendar gives the values 0 to 4. If the host's
        /// CheckDisplayType returns true, the user sees a message and m_PresentAs keeps its old
        /// value. The ReDraw that follows then sets the list back to that old value. The item is
        /// reselected in the host list before the redraw, and ReDraw looks it up there.
        /// </summary>
        private void comboBoxPresentationTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.m_IsRedrawing)
            {
                // Saves first, so text edits survive ReDraw reloading every control from the item.
                this.SaveWhatYouSee();
                byte displayType = (byte) this.comboBoxPresentationTypes.SelectedIndex;
                if (this.m_Host.CheckDisplayType(this.m_SelectedDALI, displayType))
                {
                    this.m_Host.UserMessageInfo("This function cannot be shown with the selected display type", (int)enumMessageType.Error);
                }
                else
                {
                    this.m_SelectedDALI.m_PresentAs = displayType;
                }
                this.m_Host.m_DAList.SelectDALI(this.m_SelectedDALI);
                this.ReDraw();
                this.ReSize();
            }
        }

        /// <summary>
        /// Records where on the form the left button was pressed. For example, a cursor at (500,
        /// 300) over a form at (400, 250) gives an offset of (100, 50).
        /// </summary>
        public void DialogDAEditor_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.m_LMouseDown = true;
                this.m_LastMousePos = Cursor.Position;
                this.m_OffsetPos.X = Cursor.Position.X - base.Left;
                this.m_OffsetPos.Y = Cursor.Position.Y - base.Top;
            }
        }

        /// <summary>
        /// While the left button is down, keeps that offset so the form follows the cursor. With an
        /// offset of (100, 50), a cursor at (600, 320) moves the form to (500, 270).
        /// </summary>
        public void DialogDAEditor_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.m_moving)
            {
                this.m_moving = true;
                if (this.m_LMouseDown)
                {
                    base.Left = Cursor.Position.X - this.m_OffsetPos.X;
                    base.Top = Cursor.Position.Y - this.m_OffsetPos.Y;
                }
                this.m_moving = false;
            }
        }

        /// <summary>
        /// Releasing the left button ends the drag, and later moves leave the form where it is.
        /// </summary>
        public void DialogDAEditor_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.m_LMouseDown = false;
            }
        }

        /// <summary>
        /// Saves before the user resizes, because ResizeEnd rebuilds every control from the item.
        /// </summary>
        private void DialogDAEditor_ResizeBegin(object sender, EventArgs e)
        {
            this.m_UserResizing = Control.MouseButtons != MouseButtons.None;
            if (!this.m_UserResizing) return;
            this.SaveWhatYouSee();
        }

        /// <summary>
        /// The new form width becomes the expression editor's minimum width before the layout is
        /// rebuilt, so the rebuilt editor is at least as wide as the resized form.
        /// </summary>
        private void DialogDAEditor_ResizeEnd(object sender, EventArgs e)
        {
            if (!this.m_UserResizing) return;
            this.m_UserResizing = false;
            this.m_ControlExpressionDisplay.m_MinWidth = base.Width;
            this.ReDraw();
        }

        /// <summary>
        /// Host native command 7 runs every time the form closes, whichever path closed it.
        /// </summary>
        private void DialogDAEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_Host.RunNativeCmd(7);
        }

        /// <summary>
        /// Wired to a double-click on the label panel; switches to the full editor and rebuilds the
        /// layout.
        /// </summary>
        private void panelAttrQuickEdit_DoubleClick(object sender, EventArgs e)
        {
            this.m_IsMinimal = false;
            this.ReDraw();
        }

        /// <summary>
        /// Creates and places all controls. The positions and sizes set here are only starting
        /// values, because ReDraw and ReSize restack and resize the panels at run time. The
        /// precision box has a maximum of 15 and starts hidden. The order of the presentation list
        /// defines m_PresentAs, and all checkboxes have TabStop off. The form is a top-most fixed
        /// tool window without a control box, and its own mouse events drive the drag handlers. The
        /// standard tooltip waits 2000 ms and stays 10000 ms; the slow one stays 20000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelLabelExpression = new System.Windows.Forms.Panel();
            this.labelExpression = new System.Windows.Forms.Label();
            this.panelSaveGraph = new System.Windows.Forms.Panel();
            this.labelRecording = new System.Windows.Forms.Label();
            this.panelGraphics = new System.Windows.Forms.Panel();
            this.labelGraphicsSetup = new System.Windows.Forms.Label();
            this.groupBoxAttrDisp = new System.Windows.Forms.GroupBox();
            this.checkBoxEnumeration = new System.Windows.Forms.CheckBox();
            this.checkBoxDescription = new System.Windows.Forms.CheckBox();
            this.textBoxSuffixEdit = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxDisplayTimingEdit = new System.Windows.Forms.CheckBox();
            this.labelPrecision = new System.Windows.Forms.Label();
            this.numericUpDownPrecisionEdit = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDisplayValueEdit = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayExpressionEdit = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayNameEdit = new System.Windows.Forms.CheckBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.panelValue = new System.Windows.Forms.Panel();
            this.panelTiming = new System.Windows.Forms.Panel();
            this.labelTiming = new System.Windows.Forms.Label();
            this.groupBoxEvents2 = new System.Windows.Forms.GroupBox();
            this.checkBoxSetOnUpStreamSet = new System.Windows.Forms.CheckBox();
            this.checkBoxWhenUsed = new System.Windows.Forms.CheckBox();
            this.groupBoxEvents = new System.Windows.Forms.GroupBox();
            this.checkBoxEnd = new System.Windows.Forms.CheckBox();
            this.checkBoxTokenExit = new System.Windows.Forms.CheckBox();
            this.checkBoxTokenEntry = new System.Windows.Forms.CheckBox();
            this.checkBoxAtStart = new System.Windows.Forms.CheckBox();
            this.labelPresentAs = new System.Windows.Forms.Label();
            this.comboBoxPresentationTypes = new System.Windows.Forms.ComboBox();
            this.panelPresentAs = new System.Windows.Forms.Panel();
            this.panelBetween = new System.Windows.Forms.Panel();
            this.checkBoxBetween = new System.Windows.Forms.CheckBox();
            this.labelBetweenSolves = new System.Windows.Forms.Label();
            this.toolTipFast = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxEnumeration = new System.Windows.Forms.TextBox();
            this.ButtonFontEdit = new System.Windows.Forms.Button();
            this.ButtonSelectPenEdit = new System.Windows.Forms.Button();
            this.buttonMore = new System.Windows.Forms.Button();
            this.toolTipStd = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAttributeNames = new System.Windows.Forms.Button();
            this.toolTipSlow = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxRefNames = new System.Windows.Forms.GroupBox();
            this.panelAttributes = new System.Windows.Forms.Panel();
            this.panelExp = new System.Windows.Forms.Panel();
            this.panelEnumeration = new System.Windows.Forms.Panel();
            this.labelEnumeration = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelDRTitle = new System.Windows.Forms.Panel();
            this.panelLabelExpression.SuspendLayout();
            this.panelGraphics.SuspendLayout();
            this.groupBoxAttrDisp.SuspendLayout();
            this.numericUpDownPrecisionEdit.BeginInit();
            this.panelValue.SuspendLayout();
            this.panelTiming.SuspendLayout();
            this.groupBoxEvents2.SuspendLayout();
            this.groupBoxEvents.SuspendLayout();
            this.panelPresentAs.SuspendLayout();
            this.panelBetween.SuspendLayout();
            this.groupBoxRefNames.SuspendLayout();
            this.panelEnumeration.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelDRTitle.SuspendLayout();
            base.SuspendLayout();
            this.panelLabelExpression.Controls.Add(this.labelExpression);
            this.panelLabelExpression.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelLabelExpression.Location = new System.Drawing.Point(0, 0);
            this.panelLabelExpression.Margin = new System.Windows.Forms.Padding(0);
            this.panelLabelExpression.Name = "panelLabelExpression";
            this.panelLabelExpression.Size = new System.Drawing.Size(200, 0x3d);
            this.panelLabelExpression.TabIndex = 1;
            this.panelLabelExpression.DoubleClick += new System.EventHandler(this.panelAttrQuickEdit_DoubleClick);
            this.labelExpression.AutoSize = true;
            this.labelExpression.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelExpression.Location = new System.Drawing.Point(8, 0);
            this.labelExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExpression.Name = "labelExpression";
            this.labelExpression.Size = new System.Drawing.Size(0xa8, 0x28);
            this.labelExpression.TabIndex = 0x80;
            this.labelExpression.Text = "Name   Expression\r\nDescription";
            this.labelExpression.Click += new System.EventHandler(this.label4_Click);
            this.panelSaveGraph.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelSaveGraph.Location = new System.Drawing.Point(0x131, 0x32c);
            this.panelSaveGraph.Margin = new System.Windows.Forms.Padding(4);
            this.panelSaveGraph.Name = "panelSaveGraph";
            this.panelSaveGraph.Size = new System.Drawing.Size(0x1b1, 0x28);
            this.panelSaveGraph.TabIndex = 0x79;
            this.labelRecording.AutoSize = true;
            this.labelRecording.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelRecording.Location = new System.Drawing.Point(4, 10);
            this.labelRecording.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRecording.Name = "labelRecording";
            this.labelRecording.Size = new System.Drawing.Size(140, 20);
            this.labelRecording.TabIndex = 0x87;
            this.labelRecording.Text = "Data recording:";
            this.panelGraphics.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelGraphics.Controls.Add(this.labelGraphicsSetup);
            this.panelGraphics.Controls.Add(this.groupBoxAttrDisp);
            this.panelGraphics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelGraphics.Location = new System.Drawing.Point(0, 0x36b);
            this.panelGraphics.Margin = new System.Windows.Forms.Padding(4);
            this.panelGraphics.Name = "panelGraphics";
            this.panelGraphics.Size = new System.Drawing.Size(0x229, 0xa4);
            this.panelGraphics.TabIndex = 0x7d;
            this.labelGraphicsSetup.AutoSize = true;
            this.labelGraphicsSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelGraphicsSetup.Location = new System.Drawing.Point(8, 0x11);
            this.labelGraphicsSetup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelGraphicsSetup.Name = "labelGraphicsSetup";
            this.labelGraphicsSetup.Size = new System.Drawing.Size(0x4e, 20);
            this.labelGraphicsSetup.TabIndex = 0x86;
            this.labelGraphicsSetup.Text = "Display:";
            this.groupBoxAttrDisp.Controls.Add(this.checkBoxEnumeration);
            this.groupBoxAttrDisp.Controls.Add(this.checkBoxDescription);
            this.groupBoxAttrDisp.Controls.Add(this.textBoxSuffixEdit);
            this.groupBoxAttrDisp.Controls.Add(this.label6);
            this.groupBoxAttrDisp.Controls.Add(this.checkBoxDisplayTimingEdit);
            this.groupBoxAttrDisp.Controls.Add(this.labelPrecision);
            this.groupBoxAttrDisp.Controls.Add(this.numericUpDownPrecisionEdit);
            this.groupBoxAttrDisp.Controls.Add(this.checkBoxDisplayValueEdit);
            this.groupBoxAttrDisp.Controls.Add(this.checkBoxDisplayExpressionEdit);
            this.groupBoxAttrDisp.Controls.Add(this.checkBoxDisplayNameEdit);
            this.groupBoxAttrDisp.Location = new System.Drawing.Point(0xc0, 0);
            this.groupBoxAttrDisp.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAttrDisp.Name = "groupBoxAttrDisp";
            this.groupBoxAttrDisp.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAttrDisp.Size = new System.Drawing.Size(0x14e, 0x97);
            this.groupBoxAttrDisp.TabIndex = 0x81;
            this.groupBoxAttrDisp.TabStop = false;
            this.checkBoxEnumeration.AutoSize = true;
            this.checkBoxEnumeration.Checked = true;
            this.checkBoxEnumeration.CheckState = CheckState.Checked;
            this.checkBoxEnumeration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxEnumeration.Location = new System.Drawing.Point(0x8e, 0x31);
            this.checkBoxEnumeration.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEnumeration.Name = "checkBoxEnumeration";
            this.checkBoxEnumeration.Size = new System.Drawing.Size(0x55, 0x16);
            this.checkBoxEnumeration.TabIndex = 0x8a;
            this.checkBoxEnumeration.TabStop = false;
            this.checkBoxEnumeration.Text = "Choices";
            this.toolTipStd.SetToolTip(this.checkBoxEnumeration, "Display the choices in the associated attribute display.");
            this.checkBoxEnumeration.UseVisualStyleBackColor = true;
            this.checkBoxEnumeration.CheckedChanged += new System.EventHandler(this.checkBoxEnumeration_CheckedChanged);
            this.checkBoxDescription.AutoSize = true;
            this.checkBoxDescription.Checked = true;
            this.checkBoxDescription.CheckState = CheckState.Checked;
            this.checkBoxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxDescription.Location = new System.Drawing.Point(0x8e, 0x17);
            this.checkBoxDescription.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDescription.Name = "checkBoxDescription";
            this.checkBoxDescription.Size = new System.Drawing.Size(0x69, 0x16);
            this.checkBoxDescription.TabIndex = 0x11;
            this.checkBoxDescription.TabStop = false;
            this.checkBoxDescription.Text = "Description";
            this.toolTipStd.SetToolTip(this.checkBoxDescription, "Display the name in the associated attribute display.");
            this.checkBoxDescription.UseVisualStyleBackColor = true;
            this.checkBoxDescription.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.textBoxSuffixEdit.AcceptsReturn = true;
            this.textBoxSuffixEdit.BackColor = System.Drawing.SystemColors.HighlightText;
            this.textBoxSuffixEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxSuffixEdit.HideSelection = false;
            this.textBoxSuffixEdit.Location = new System.Drawing.Point(210, 0x4e);
            this.textBoxSuffixEdit.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSuffixEdit.Name = "textBoxSuffixEdit";
            this.textBoxSuffixEdit.ScrollBars = ScrollBars.Vertical;
            this.textBoxSuffixEdit.Size = new System.Drawing.Size(0x6c, 0x17);
            this.textBoxSuffixEdit.TabIndex = 5;
            this.toolTipFast.SetToolTip(this.textBoxSuffixEdit, "Add a suffix to the associated attribute display (eg for uinits)");
            this.textBoxSuffixEdit.TextChanged += new System.EventHandler(this.textBoxSuffixEdit_TextChanged_1);
            this.textBoxSuffixEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSuffixEdit_KeyUp);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(130, 0x51);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x2a, 0x11);
            this.label6.TabIndex = 0x10;
            this.label6.Text = "Suffix";
            this.checkBoxDisplayTimingEdit.AutoSize = true;
            this.checkBoxDisplayTimingEdit.Checked = true;
            this.checkBoxDisplayTimingEdit.CheckState = CheckState.Checked;
            this.checkBoxDisplayTimingEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxDisplayTimingEdit.Location = new System.Drawing.Point(13, 0x4f);
            this.checkBoxDisplayTimingEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDisplayTimingEdit.Name = "checkBoxDisplayTimingEdit";
            this.checkBoxDisplayTimingEdit.Size = new System.Drawing.Size(0x4a, 0x16);
            this.checkBoxDisplayTimingEdit.TabIndex = 12;
            this.checkBoxDisplayTimingEdit.TabStop = false;
            this.checkBoxDisplayTimingEdit.Text = "Timing";
            this.toolTipStd.SetToolTip(this.checkBoxDisplayTimingEdit, "Display  recalculation timing in the associated attribute display.");
            this.checkBoxDisplayTimingEdit.UseVisualStyleBackColor = true;
            this.checkBoxDisplayTimingEdit.CheckedChanged += new System.EventHandler(this.checkBoxDisplayTimingEdit_CheckedChanged);
            this.labelPrecision.AutoSize = true;
            this.labelPrecision.Location = new System.Drawing.Point(130, 0x6f);
            this.labelPrecision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPrecision.Name = "labelPrecision";
            this.labelPrecision.Size = new System.Drawing.Size(0x42, 0x11);
            this.labelPrecision.TabIndex = 11;
            this.labelPrecision.Text = "Precision";
            this.labelPrecision.Visible = false;
            this.numericUpDownPrecisionEdit.Location = new System.Drawing.Point(210, 0x6d);
            this.numericUpDownPrecisionEdit.Margin = new System.Windows.Forms.Padding(4);
            int[] bits = new int[4];
            bits[0] = 15;
            this.numericUpDownPrecisionEdit.Maximum = new decimal(bits);
            this.numericUpDownPrecisionEdit.Name = "numericUpDownPrecisionEdit";
            this.numericUpDownPrecisionEdit.Size = new System.Drawing.Size(0x3f, 0x17);
            this.numericUpDownPrecisionEdit.TabIndex = 4;
            this.numericUpDownPrecisionEdit.TabStop = false;
            this.numericUpDownPrecisionEdit.Visible = false;
            this.numericUpDownPrecisionEdit.ValueChanged += new System.EventHandler(this.numericUpDownPrecisionEdit_ValueChanged);
            this.checkBoxDisplayValueEdit.AutoSize = true;
            this.checkBoxDisplayValueEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxDisplayValueEdit.Location = new System.Drawing.Point(13, 0x6d);
            this.checkBoxDisplayValueEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDisplayValueEdit.Name = "checkBoxDisplayValueEdit";
            this.checkBoxDisplayValueEdit.Size = new System.Drawing.Size(0x42, 0x16);
            this.checkBoxDisplayValueEdit.TabIndex = 9;
            this.checkBoxDisplayValueEdit.TabStop = false;
            this.checkBoxDisplayValueEdit.Text = "Value";
            this.toolTipStd.SetToolTip(this.checkBoxDisplayValueEdit, "Display the value in the associated attribute display.");
            this.checkBoxDisplayValueEdit.UseVisualStyleBackColor = true;
            this.checkBoxDisplayValueEdit.CheckedChanged += new System.EventHandler(this.checkBoxDisplayValueEdit_CheckedChanged);
            this.checkBoxDisplayExpressionEdit.AutoSize = true;
            this.checkBoxDisplayExpressionEdit.Checked = true;
            this.checkBoxDisplayExpressionEdit.CheckState = CheckState.Checked;
            this.checkBoxDisplayExpressionEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxDisplayExpressionEdit.Location = new System.Drawing.Point(13, 0x31);
            this.checkBoxDisplayExpressionEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDisplayExpressionEdit.Name = "checkBoxDisplayExpressionEdit";
            this.checkBoxDisplayExpressionEdit.Size = new System.Drawing.Size(0x68, 0x16);
            this.checkBoxDisplayExpressionEdit.TabIndex = 8;
            this.checkBoxDisplayExpressionEdit.TabStop = false;
            this.checkBoxDisplayExpressionEdit.Text = "Expression";
            this.toolTipStd.SetToolTip(this.checkBoxDisplayExpressionEdit, "Display the expression in the associated attribute display.");
            this.checkBoxDisplayExpressionEdit.UseVisualStyleBackColor = true;
            this.checkBoxDisplayExpressionEdit.CheckedChanged += new System.EventHandler(this.checkBoxDisplayExpressionEdit_CheckedChanged);
            this.checkBoxDisplayNameEdit.AutoSize = true;
            this.checkBoxDisplayNameEdit.Checked = true;
            this.checkBoxDisplayNameEdit.CheckState = CheckState.Checked;
            this.checkBoxDisplayNameEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxDisplayNameEdit.Location = new System.Drawing.Point(13, 0x17);
            this.checkBoxDisplayNameEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDisplayNameEdit.Name = "checkBoxDisplayNameEdit";
            this.checkBoxDisplayNameEdit.Size = new System.Drawing.Size(0x46, 0x16);
            this.checkBoxDisplayNameEdit.TabIndex = 7;
            this.checkBoxDisplayNameEdit.TabStop = false;
            this.checkBoxDisplayNameEdit.Text = "Name";
            this.toolTipStd.SetToolTip(this.checkBoxDisplayNameEdit, "Display the name in the associated attribute display.");
            this.checkBoxDisplayNameEdit.UseVisualStyleBackColor = true;
            this.checkBoxDisplayNameEdit.CheckedChanged += new System.EventHandler(this.checkBoxDisplayNameEdit_CheckedChanged);
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelValue.Location = new System.Drawing.Point(4, 9);
            this.labelValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(0x98, 20);
            this.labelValue.TabIndex = 0x7f;
            this.labelValue.Text = "Computed Value:";
            this.textBoxValue.BackColor = SystemColors.Control;
            this.textBoxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxValue.Location = new System.Drawing.Point(0x10f, 7);
            this.textBoxValue.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.ReadOnly = true;
            this.textBoxValue.ScrollBars = ScrollBars.Vertical;
            this.textBoxValue.Size = new System.Drawing.Size(0xb0, 0x17);
            this.textBoxValue.TabIndex = 0x7e;
            this.textBoxValue.TabStop = false;
            this.panelValue.Controls.Add(this.textBoxValue);
            this.panelValue.Controls.Add(this.labelValue);
            this.panelValue.Location = new System.Drawing.Point(12, 0x184);
            this.panelValue.Margin = new System.Windows.Forms.Padding(4);
            this.panelValue.Name = "panelValue";
            this.panelValue.Size = new System.Drawing.Size(0x1c4, 0x2f);
            this.panelValue.TabIndex = 0x80;
            this.panelTiming.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelTiming.Controls.Add(this.labelTiming);
            this.panelTiming.Controls.Add(this.groupBoxEvents2);
            this.panelTiming.Controls.Add(this.groupBoxEvents);
            this.panelTiming.Location = new System.Drawing.Point(8, 0x21e);
            this.panelTiming.Margin = new System.Windows.Forms.Padding(4);
            this.panelTiming.Name = "panelTiming";
            this.panelTiming.Size = new System.Drawing.Size(0x319, 0xa9);
            this.panelTiming.TabIndex = 130;
            this.labelTiming.AutoSize = true;
            this.labelTiming.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelTiming.Location = new System.Drawing.Point(4, 12);
            this.labelTiming.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTiming.Name = "labelTiming";
            this.labelTiming.Size = new System.Drawing.Size(160, 40);
            this.labelTiming.TabIndex = 0x80;
            this.labelTiming.Text = "Calculation timing\r\nwithin a solve";
            this.groupBoxEvents2.Controls.Add(this.checkBoxSetOnUpStreamSet);
            this.groupBoxEvents2.Controls.Add(this.checkBoxWhenUsed);
            this.groupBoxEvents2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxEvents2.Location = new System.Drawing.Point(0x204, 0x11);
            this.groupBoxEvents2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEvents2.Name = "groupBoxEvents2";
            this.groupBoxEvents2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEvents2.Size = new System.Drawing.Size(0xe9, 0x4e);
            this.groupBoxEvents2.TabIndex = 0x53;
            this.groupBoxEvents2.TabStop = false;
            this.groupBoxEvents2.Text = "or";
            this.checkBoxSetOnUpStreamSet.AutoSize = true;
            this.checkBoxSetOnUpStreamSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxSetOnUpStreamSet.Location = new System.Drawing.Point(8, 25);
            this.checkBoxSetOnUpStreamSet.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSetOnUpStreamSet.Name = "checkBoxSetOnUpStreamSet";
            this.checkBoxSetOnUpStreamSet.Size = new System.Drawing.Size(182, 0x16);
            this.checkBoxSetOnUpStreamSet.TabIndex = 2;
            this.checkBoxSetOnUpStreamSet.TabStop = false;
            this.checkBoxSetOnUpStreamSet.Text = "With upstream attribute";
            this.toolTipStd.SetToolTip(this.checkBoxSetOnUpStreamSet, "Recalculate the attribute when something it refers to changes.");
            this.checkBoxSetOnUpStreamSet.UseVisualStyleBackColor = true;
            this.checkBoxSetOnUpStreamSet.CheckedChanged += new System.EventHandler(this.checkBoxSetOnUpStreamSet_CheckedChanged);
            this.checkBoxWhenUsed.AutoSize = true;
            this.checkBoxWhenUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxWhenUsed.Location = new System.Drawing.Point(8, 0x31);
            this.checkBoxWhenUsed.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWhenUsed.Name = "checkBoxWhenUsed";
            this.checkBoxWhenUsed.Size = new System.Drawing.Size(0x69, 0x16);
            this.checkBoxWhenUsed.TabIndex = 1;
            this.checkBoxWhenUsed.TabStop = false;
            this.checkBoxWhenUsed.Text = "When used";
            this.toolTipSlow.SetToolTip(this.checkBoxWhenUsed, "Recalculate the attribute whenever its value is needed by something in the model\r\n(another attribute which refers to it changes or a block event occurs which requires its value)");
            this.checkBoxWhenUsed.UseVisualStyleBackColor = true;
            this.checkBoxWhenUsed.CheckedChanged += new System.EventHandler(this.checkBoxWhenUsed_CheckedChanged);
            this.groupBoxEvents.Controls.Add(this.checkBoxEnd);
            this.groupBoxEvents.Controls.Add(this.checkBoxTokenExit);
            this.groupBoxEvents.Controls.Add(this.checkBoxTokenEntry);
            this.groupBoxEvents.Controls.Add(this.checkBoxAtStart);
            this.groupBoxEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxEvents.Location = new System.Drawing.Point(0x10f, 0x11);
            this.groupBoxEvents.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEvents.Name = "groupBoxEvents";
            this.groupBoxEvents.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEvents.Size = new System.Drawing.Size(0xe9, 0x8f);
            this.groupBoxEvents.TabIndex = 0x51;
            this.groupBoxEvents.TabStop = false;
            this.groupBoxEvents.Text = "Limit re-calculation to";
            this.checkBoxEnd.AutoSize = true;
            this.checkBoxEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxEnd.Location = new System.Drawing.Point(0x10, 0x6f);
            this.checkBoxEnd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEnd.Name = "checkBoxEnd";
            this.checkBoxEnd.Size = new System.Drawing.Size(0x69, 0x16);
            this.checkBoxEnd.TabIndex = 5;
            this.checkBoxEnd.TabStop = false;
            this.checkBoxEnd.Text = "Solve finish";
            this.toolTipStd.SetToolTip(this.checkBoxEnd, "Recalculate the attribute at the end of every solve.");
            this.checkBoxEnd.UseVisualStyleBackColor = true;
            this.checkBoxEnd.CheckedChanged += new System.EventHandler(this.checkBoxEnd_CheckedChanged);
            this.checkBoxTokenExit.AutoSize = true;
            this.checkBoxTokenExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxTokenExit.Location = new System.Drawing.Point(0x10, 0x52);
            this.checkBoxTokenExit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTokenExit.Name = "checkBoxTokenExit";
            this.checkBoxTokenExit.Size = new System.Drawing.Size(0x62, 0x16);
            this.checkBoxTokenExit.TabIndex = 3;
            this.checkBoxTokenExit.TabStop = false;
            this.checkBoxTokenExit.Text = "Token exit";
            this.toolTipStd.SetToolTip(this.checkBoxTokenExit, "Recalculate the attribute when a token leaves the block or subsystem it is in.");
            this.checkBoxTokenExit.UseVisualStyleBackColor = true;
            this.checkBoxTokenExit.CheckedChanged += new System.EventHandler(this.checkBoxTokenExit_CheckedChanged);
            this.checkBoxTokenEntry.AutoSize = true;
            this.checkBoxTokenEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxTokenEntry.Location = new System.Drawing.Point(0x10, 0x36);
            this.checkBoxTokenEntry.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTokenEntry.Name = "checkBoxTokenEntry";
            this.checkBoxTokenEntry.Size = new System.Drawing.Size(0x6c, 0x16);
            this.checkBoxTokenEntry.TabIndex = 2;
            this.checkBoxTokenEntry.TabStop = false;
            this.checkBoxTokenEntry.Text = "Token entry";
            this.toolTipStd.SetToolTip(this.checkBoxTokenEntry, "Recalculate the attribute when a token enters the block or subsystem it is in.");
            this.checkBoxTokenEntry.UseVisualStyleBackColor = true;
            this.checkBoxTokenEntry.CheckedChanged += new System.EventHandler(this.checkBoxTokenEntry_CheckedChanged);
            this.checkBoxAtStart.AutoSize = true;
            this.checkBoxAtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxAtStart.Location = new System.Drawing.Point(0x10, 0x1a);
            this.checkBoxAtStart.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAtStart.Name = "checkBoxAtStart";
            this.checkBoxAtStart.Size = new System.Drawing.Size(100, 0x16);
            this.checkBoxAtStart.TabIndex = 0;
            this.checkBoxAtStart.TabStop = false;
            this.checkBoxAtStart.Text = "Solve start";
            this.toolTipStd.SetToolTip(this.checkBoxAtStart, "Recalculate the attribute at the start of every solve.");
            this.toolTipFast.SetToolTip(this.checkBoxAtStart, " ");
            this.checkBoxAtStart.UseVisualStyleBackColor = true;
            this.checkBoxAtStart.CheckedChanged += new System.EventHandler(this.checkBoxAtStart_CheckedChanged);
            this.labelPresentAs.AutoSize = true;
            this.labelPresentAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelPresentAs.Location = new System.Drawing.Point(4, 7);
            this.labelPresentAs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPresentAs.Name = "labelPresentAs";
            this.labelPresentAs.Size = new System.Drawing.Size(0x70, 20);
            this.labelPresentAs.TabIndex = 132;
            this.labelPresentAs.Text = "Present as :";
            this.comboBoxPresentationTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxPresentationTypes.FormattingEnabled = true;
            this.comboBoxPresentationTypes.Items.AddRange(new object[] { "Expression", "Text", "Choice", "Date/Time - Short", "Date/Time - Calendar" });
            this.comboBoxPresentationTypes.Location = new System.Drawing.Point(0x10f, 7);
            this.comboBoxPresentationTypes.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPresentationTypes.Name = "comboBoxPresentationTypes";
            this.comboBoxPresentationTypes.Size = new System.Drawing.Size(0xa1, 0x19);
            this.comboBoxPresentationTypes.TabIndex = 3;
            this.toolTipFast.SetToolTip(this.comboBoxPresentationTypes, "To define how the attribute is viewed");
            this.comboBoxPresentationTypes.SelectedIndexChanged += new System.EventHandler(this.comboBoxPresentationTypes_SelectedIndexChanged);
            this.panelPresentAs.Controls.Add(this.comboBoxPresentationTypes);
            this.panelPresentAs.Controls.Add(this.labelPresentAs);
            this.panelPresentAs.Location = new System.Drawing.Point(13, 0x1d0);
            this.panelPresentAs.Margin = new System.Windows.Forms.Padding(4);
            this.panelPresentAs.Name = "panelPresentAs";
            this.panelPresentAs.Size = new System.Drawing.Size(0x1c4, 0x2c);
            this.panelPresentAs.TabIndex = 0x85;
            this.panelBetween.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelBetween.Controls.Add(this.checkBoxBetween);
            this.panelBetween.Controls.Add(this.labelBetweenSolves);
            this.panelBetween.Location = new System.Drawing.Point(0, 730);
            this.panelBetween.Margin = new System.Windows.Forms.Padding(4);
            this.panelBetween.Name = "panelBetween";
            this.panelBetween.Size = new System.Drawing.Size(0x306, 0x41);
            this.panelBetween.TabIndex = 0x87;
            this.checkBoxBetween.AutoSize = true;
            this.checkBoxBetween.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxBetween.Location = new System.Drawing.Point(0x10c, 11);
            this.checkBoxBetween.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBetween.Name = "checkBoxBetween";
            this.checkBoxBetween.Size = new System.Drawing.Size(0xb8, 0x16);
            this.checkBoxBetween.TabIndex = 0x88;
            this.checkBoxBetween.TabStop = false;
            this.checkBoxBetween.Text = "Reset to previous value";
            this.toolTipStd.SetToolTip(this.checkBoxBetween, "If this button is set the the attribute reverts to its pre-solve value at the end of every solve.  ");
            this.checkBoxBetween.UseVisualStyleBackColor = true;
            this.checkBoxBetween.CheckedChanged += new System.EventHandler(this.checkBoxBetween_CheckedChanged);
            this.labelBetweenSolves.AutoSize = true;
            this.labelBetweenSolves.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelBetweenSolves.Location = new System.Drawing.Point(4, 12);
            this.labelBetweenSolves.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBetweenSolves.Name = "labelBetweenSolves";
            this.labelBetweenSolves.Size = new System.Drawing.Size(0x8f, 20);
            this.labelBetweenSolves.TabIndex = 0x87;
            this.labelBetweenSolves.Text = "Between Solves";
            this.textBoxEnumeration.AcceptsReturn = true;
            this.textBoxEnumeration.Location = new System.Drawing.Point(191, 2);
            this.textBoxEnumeration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxEnumeration.Multiline = true;
            this.textBoxEnumeration.Name = "textBoxEnumeration";
            this.textBoxEnumeration.ScrollBars = ScrollBars.Vertical;
            this.textBoxEnumeration.Size = new System.Drawing.Size(0x1b3, 0x49);
            this.textBoxEnumeration.TabIndex = 1;
            this.toolTipFast.SetToolTip(this.textBoxEnumeration, "You can change the choices associated with the attribute here.");
            this.textBoxEnumeration.WordWrap = false;
            this.ButtonFontEdit.FlatStyle = FlatStyle.Flat;
            this.ButtonFontEdit.Image = WindowsFormsControlLibrary1.Properties.Resources.brush_3_16;
            this.ButtonFontEdit.Location = new System.Drawing.Point(0x20, 0x20);
            this.ButtonFontEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonFontEdit.Name = "ButtonFontEdit";
            this.ButtonFontEdit.Size = new System.Drawing.Size(0x20, 0x20);
            this.ButtonFontEdit.TabIndex = 13;
            this.ButtonFontEdit.TabStop = false;
            this.toolTipFast.SetToolTip(this.ButtonFontEdit, "Change the font of the associated attribute display");
            this.ButtonFontEdit.UseVisualStyleBackColor = true;
            this.ButtonFontEdit.Click += new System.EventHandler(this.ButtonFontEdit_Click);
            this.ButtonSelectPenEdit.Anchor = AnchorStyles.None;
            this.ButtonSelectPenEdit.FlatStyle = FlatStyle.Flat;
            this.ButtonSelectPenEdit.Image = WindowsFormsControlLibrary1.Properties.Resources.colors2;
            this.ButtonSelectPenEdit.ImageAlign = ContentAlignment.BottomRight;
            this.ButtonSelectPenEdit.Location = new System.Drawing.Point(0, 0x20);
            this.ButtonSelectPenEdit.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonSelectPenEdit.Name = "ButtonSelectPenEdit";
            this.ButtonSelectPenEdit.Size = new System.Drawing.Size(0x20, 0x20);
            this.ButtonSelectPenEdit.TabIndex = 0x7e;
            this.ButtonSelectPenEdit.TabStop = false;
            this.toolTipFast.SetToolTip(this.ButtonSelectPenEdit, "Change the colour of the associated attribute display.");
            this.ButtonSelectPenEdit.UseVisualStyleBackColor = true;
            this.ButtonSelectPenEdit.Click += new System.EventHandler(this.ButtonSelectPenEdit_Click);
            this.buttonMore.Anchor = AnchorStyles.None;
            this.buttonMore.FlatStyle = FlatStyle.Flat;
            this.buttonMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonMore.Image = WindowsFormsControlLibrary1.Properties.Resources.arrow_216_16;
            this.buttonMore.Location = new System.Drawing.Point(0, 0);
            this.buttonMore.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(0x20, 0x20);
            this.buttonMore.TabIndex = 0x81;
            this.buttonMore.TabStop = false;
            this.toolTipFast.SetToolTip(this.buttonMore, "Expand");
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            this.toolTipStd.AutoPopDelay = 0x2710;
            this.toolTipStd.InitialDelay = 0x7d0;
            this.toolTipStd.ReshowDelay = 100;
            this.buttonAttributeNames.Anchor = AnchorStyles.None;
            this.buttonAttributeNames.FlatStyle = FlatStyle.Flat;
            this.buttonAttributeNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonAttributeNames.Image = WindowsFormsControlLibrary1.Properties.Resources.list_ingredients_16;
            this.buttonAttributeNames.Location = new System.Drawing.Point(0x20, 0);
            this.buttonAttributeNames.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAttributeNames.Name = "buttonAttributeNames";
            this.buttonAttributeNames.Size = new System.Drawing.Size(0x20, 0x20);
            this.buttonAttributeNames.TabIndex = 0x88;
            this.toolTipStd.SetToolTip(this.buttonAttributeNames, "attribute list");
            this.buttonAttributeNames.UseVisualStyleBackColor = true;
            this.buttonAttributeNames.Click += new System.EventHandler(this.buttonAttributeNames_Click);
            this.toolTipSlow.AutoPopDelay = 0x4e20;
            this.toolTipSlow.InitialDelay = 0x7d0;
            this.toolTipSlow.ReshowDelay = 100;
            this.groupBoxRefNames.Controls.Add(this.panelAttributes);
            this.groupBoxRefNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxRefNames.Location = new System.Drawing.Point(0x2ff, 0x15);
            this.groupBoxRefNames.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxRefNames.Name = "groupBoxRefNames";
            this.groupBoxRefNames.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxRefNames.Size = new System.Drawing.Size(0x109, 0x2ea);
            this.groupBoxRefNames.TabIndex = 0x88;
            this.groupBoxRefNames.TabStop = false;
            this.groupBoxRefNames.Text = "Target Attributes";
            this.panelAttributes.BackColor = SystemColors.Control;
            this.panelAttributes.Location = new System.Drawing.Point(7, 0x26);
            this.panelAttributes.Name = "panelAttributes";
            this.panelAttributes.Size = new System.Drawing.Size(0xfb, 0x2bd);
            this.panelAttributes.TabIndex = 0x8a;
            this.panelExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelExp.Location = new System.Drawing.Point(0x145, 0);
            this.panelExp.Margin = new System.Windows.Forms.Padding(0);
            this.panelExp.Name = "panelExp";
            this.panelExp.Size = new System.Drawing.Size(0x1b6, 180);
            this.panelExp.TabIndex = 0x81;
            this.panelEnumeration.Controls.Add(this.textBoxEnumeration);
            this.panelEnumeration.Controls.Add(this.labelEnumeration);
            this.panelEnumeration.Location = new System.Drawing.Point(9, 0xeb);
            this.panelEnumeration.Margin = new System.Windows.Forms.Padding(0);
            this.panelEnumeration.Name = "panelEnumeration";
            this.panelEnumeration.Size = new System.Drawing.Size(0x285, 0x70);
            this.panelEnumeration.TabIndex = 0x84;
            this.labelEnumeration.AutoSize = true;
            this.labelEnumeration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelEnumeration.Location = new System.Drawing.Point(3, 0);
            this.labelEnumeration.Name = "labelEnumeration";
            this.labelEnumeration.Size = new System.Drawing.Size(0x4d, 20);
            this.labelEnumeration.TabIndex = 0x7c;
            this.labelEnumeration.Text = "Choices";
            this.panelButtons.Anchor = AnchorStyles.None;
            this.panelButtons.Controls.Add(this.ButtonFontEdit);
            this.panelButtons.Controls.Add(this.ButtonSelectPenEdit);
            this.panelButtons.Controls.Add(this.buttonMore);
            this.panelButtons.Controls.Add(this.buttonAttributeNames);
            this.panelButtons.Location = new System.Drawing.Point(0x431, 0xba);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(0x40, 0x45);
            this.panelButtons.TabIndex = 0x89;
            this.panelDRTitle.Controls.Add(this.labelRecording);
            this.panelDRTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelDRTitle.Location = new System.Drawing.Point(0, 0x32c);
            this.panelDRTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelDRTitle.Name = "panelDRTitle";
            this.panelDRTitle.Size = new System.Drawing.Size(200, 0x2b);
            this.panelDRTitle.TabIndex = 0x81;
            base.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(0x509, 0x41c);
            this.ControlBox = false;
            base.Controls.Add(this.panelDRTitle);
            base.Controls.Add(this.panelButtons);
            base.Controls.Add(this.panelEnumeration);
            base.Controls.Add(this.panelExp);
            base.Controls.Add(this.groupBoxRefNames);
            base.Controls.Add(this.panelBetween);
            base.Controls.Add(this.panelPresentAs);
            base.Controls.Add(this.panelTiming);
            base.Controls.Add(this.panelValue);
            base.Controls.Add(this.panelGraphics);
            base.Controls.Add(this.panelSaveGraph);
            base.Controls.Add(this.panelLabelExpression);
            this.DoubleBuffered = true;
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(300, 300);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "DialogDAEditor";
            this.toolTipFast.SetToolTip(this, "Attributes");
            this.TopMost = true;
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogDAEditor_FormClosed);
            base.ResizeBegin += new System.EventHandler(this.DialogDAEditor_ResizeBegin);
            base.ResizeEnd += new System.EventHandler(this.DialogDAEditor_ResizeEnd);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DialogDAEditor_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DialogDAEditor_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DialogDAEditor_MouseUp);
            this.panelLabelExpression.ResumeLayout(false);
            this.panelLabelExpression.PerformLayout();
            this.panelGraphics.ResumeLayout(false);
            this.panelGraphics.PerformLayout();
            this.groupBoxAttrDisp.ResumeLayout(false);
            this.groupBoxAttrDisp.PerformLayout();
            this.numericUpDownPrecisionEdit.EndInit();
            this.panelValue.ResumeLayout(false);
            this.panelValue.PerformLayout();
            this.panelTiming.ResumeLayout(false);
            this.panelTiming.PerformLayout();
            this.groupBoxEvents2.ResumeLayout(false);
            this.groupBoxEvents2.PerformLayout();
            this.groupBoxEvents.ResumeLayout(false);
            this.groupBoxEvents.PerformLayout();
            this.panelPresentAs.ResumeLayout(false);
            this.panelPresentAs.PerformLayout();
            this.panelBetween.ResumeLayout(false);
            this.panelBetween.PerformLayout();
            this.groupBoxRefNames.ResumeLayout(false);
            this.panelEnumeration.ResumeLayout(false);
            this.panelEnumeration.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelDRTitle.ResumeLayout(false);
            this.panelDRTitle.PerformLayout();
            base.ResumeLayout(false);
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void label1_Click_1(object sender, EventArgs e)
        {
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form without saving; unlike OnReturn, it does not call SaveWhatYouSee.
        /// </summary>
        public void OnClose()
        {
            this.Close();
        }

        /// <summary>
        /// Reached through the child editors' BroadcastResize. It only refits the form with ReSize
        /// and does not reload any control.
        /// </summary>
        public void OnResize()
        {
            this.ReSize();
        }

        /// <summary>
        /// A result of 0 from SaveWhatYouSee means everything was stored, so the dialog result is
        /// set to OK and the form closes. Any other result keeps the form open and asks the host to
        /// redraw everything, for example when the expression editor's own save fails.
        /// </summary>
        public void OnReturn()
        {
            if (this.SaveWhatYouSee() == 0)
            {
                base.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.m_Host.AllReDraw();
            }
        }

        /// <summary>
        /// Returns 0 when pending edits were stored, and 1 when there is no selected item, the
        /// item's return type is 0x3e7, or the expression editor's own save returns non-zero. It
        /// stores the choices text, expression, recording settings and precision in that order. The
        /// suffix and graphics then go through WriteDataToHost, and host command 19 runs only when
        /// graphics changed. ReDraw does nothing while this runs.
        /// </summary>
        public int SaveWhatYouSee()
        {
            if (this.m_SelectedDALI == null)
            {
                return 1;
            }
            if (this.m_SelectedDALI.m_ReturnType == 0x3e7)
            {
                return 1;
            }
            this.m_IsSaving = true;
            if (this.m_ControlDisplayEnumeration)
            {
                // The choices text goes both to the list item and to the graphics editor's
                // selected item; the second is skipped when it is null.
                this.m_SelectedDALI.m_Enumeration = this.textBoxEnumeration.Text;
                if (this.m_Host.m_GrEdit.m_SelectedDAListItem != null)
                {
                    this.m_Host.m_GrEdit.m_SelectedDAListItem.m_Enumeration = this.textBoxEnumeration.Text;
                }
            }
            if (this.m_ControlExpressionDisplay.SaveWhatYouSee() != 0)
            {
                this.m_IsSaving = false;
                return 1;
            }
            if (this.m_ControlSaveGraph != null)
            {
                this.m_ControlSaveGraph.SaveWhatYouSee();
            }
            this.m_Precision = (byte) this.numericUpDownPrecisionEdit.Value;
            // When the graphics editor has no selected item yet, it is given the item currently
            // selected in the host list.
            this.GraphicsItem();
            // The suffix is flagged as changed on every successful save, whether or not its text
            // actually changed.
            this.m_Host.m_GrEdit.m_SuffixChanged = 1;
            this.WriteDataToHost();
            if (this.m_GraphicsHasChanged)
            {
                this.m_Host.RunNativeCmd(19);
            }
            this.m_IsSaving = false;
            return 0;
        }

        /// <summary>
        /// Rebuilds the whole form from the host's selected item. It does nothing while saving or
        /// already redrawing, and when no item is selected it stops after ReDrawSetup. Each section
        /// panel is placed at the bottom of the one before it and given height 0 when its m_Control
        /// switch is off, so hidden sections take no space. m_IsRedrawing stays true throughout, so
        /// events raised by loading values are ignored. At the end, BindIntoScreen places the form
        /// and m_FirstDraw is cleared.
        /// </summary>
        public void ReDraw()
        {
            if (!this.m_IsSaving && !this.m_IsRedrawing)
            {
                this.m_IsRedrawing = true;
                // Cleared before ReDrawSetup. That method sets it true for modes 0 to 6 of the
                // full view and leaves it false in the compact view.
                this.m_Margined = false;
                // Colour from the host, applied to the computed value's text below.
                Color colourFromAttributes = this.m_Host.GetColourFromAttributes();
                this.ReDrawSetup();
                if (!this.m_Margined)
                {
                    this.LeftMargin = 0;
                }
                else
                {
                    this.LeftMargin = this.m_DefaultLeftMargin;
                }
                this.m_SelectedDALI = this.m_Host.m_DAList.FindSelectedDALI();
                if (this.m_SelectedDALI == null)
                {
                    this.m_IsRedrawing = false;
                }
                else
                {
                    int num = 0;
                    int val = this.LeftMargin;
                    int tabIndex = 0;
                    this.panelLabelExpression.Top = 0;
                    this.panelLabelExpression.Left = 0;
                    this.panelExp.Top = 0;
                    this.panelExp.Left = this.LeftMargin;
                    this.m_ControlExpressionDisplay.m_DALI = this.m_SelectedDALI;
                    this.m_ControlExpressionDisplay.Top = 0;
                    this.m_ControlExpressionDisplay.Left = 0;
                    Rectangle bounds = Screen.FromControl(this).Bounds;
                    // The expression editor may grow to 70 % of the screen, e.g. 1344 × 756 on a
                    // 1920 × 1080 screen.
                    this.m_ControlExpressionDisplay.m_MaxWidth = (int) (bounds.Width * 0.7);
                    this.m_ControlExpressionDisplay.m_MaxHeight = (int) (bounds.Height * 0.7);
                    this.m_ControlExpressionDisplay.m_IsMinimal = this.m_IsMinimal;
                    this.m_ControlExpressionDisplay.ReDraw();
                    this.panelExp.Width = this.m_ControlExpressionDisplay.Width;
                    this.panelExp.Height = this.m_ControlExpressionDisplay.Height;
                    if (!this.m_Margined)
                    {
                        this.panelLabelExpression.Hide();
                    }
                    else
                    {
                        this.panelLabelExpression.Show();
                    }
                    if (this.panelExp.Right > val)
                    {
                        val = this.panelExp.Right;
                    }
                    num = this.panelExp.Bottom;
                    this.panelValue.Top = num;
                    // The value row is shown only when the current value text differs from the
                    // expression text. An expression 5 whose value is also 5 shows no value row.
                    if (this.m_ControlDisplayValue && (this.m_SelectedDALI.m_CurrentValue != this.m_SelectedDALI.m_Expression))
                    {
                        this.textBoxValue.Text = this.m_SelectedDALI.m_CurrentValue;
                        this.textBoxValue.ForeColor = colourFromAttributes;
                        this.panelValue.Height = (int) (38f * this.m_Host.m_DpiRatio);
                        // Width of the value box from the text length. At 96 DPI an 8.25 pt font
                        // gives 8.25 × 96 / 72 = 11 px per character. Ten characters give 110 +
                        // 100 = 210 px at ratio 1, and the panel is then LeftMargin + 210 + 20.
                        double num3 = (this.textBoxValue.Font.Size * this.m_Host.m_DpiX) / 72f;
                        float height = this.textBoxValue.Font.GetHeight();
                        int length = this.textBoxValue.Text.Length;
                        this.textBoxValue.Width = ((int) (length * num3)) + ((int) (100f * this.m_Host.m_DpiRatio));
                        this.panelValue.Width = (this.LeftMargin + this.textBoxValue.Width) + ((int) (20f * this.m_Host.m_DpiRatio));
                        if (this.panelValue.Width > val)
                        {
                            val = this.panelValue.Width;
                        }
                        this.textBoxValue.Left = this.LeftMargin;
                        this.panelValue.Left = 0;
                    }
                    else
                    {
                        this.panelValue.Height = 0;
                    }
                    num = this.panelValue.Bottom;
                    if (!this.m_Margined)
                    {
                        this.labelValue.Hide();
                    }
                    else
                    {
                        this.labelValue.Show();
                    }
                    this.panelPresentAs.Top = num;
                    if (this.m_ControlPresentAs)
                    {
                        // Set while m_IsRedrawing is true, so the presentation handler ignores the
                        // change.
                        this.comboBoxPresentationTypes.SelectedIndex = this.m_SelectedDALI.m_PresentAs;
                        this.panelPresentAs.Height = (int) (42f * this.m_Host.m_DpiRatio);
                        this.panelPresentAs.Width = (this.LeftMargin + this.comboBoxPresentationTypes.Width) + ((int) (50f * this.m_Host.m_DpiRatio));
                        if (this.panelPresentAs.Width > val)
                        {
                            val = this.panelPresentAs.Width;
                        }
                        this.comboBoxPresentationTypes.Left = this.LeftMargin;
                        this.comboBoxPresentationTypes.TabIndex = tabIndex;
                        tabIndex++;
                        this.panelPresentAs.Left = 0;
                    }
                    else
                    {
                        this.panelPresentAs.Height = 0;
                    }
                    num = this.panelPresentAs.Bottom;
                    this.panelEnumeration.Top = num;
                    // The choices panel stays at height 0 unless the item is presented as Choice
                    // (index 2), even when the choices section is switched on.
                    this.panelEnumeration.Height = 0;
                    if (this.m_ControlDisplayEnumeration)
                    {
                        this.textBoxEnumeration.Text = this.m_SelectedDALI.m_Enumeration;
                        if (this.m_SelectedDALI.m_PresentAs == 2)
                        {
                            double num5 = (this.textBoxEnumeration.Font.Size * this.m_Host.m_DpiX) / 72f;
                            float num6 = this.textBoxEnumeration.Font.GetHeight();
                            Size size = this.um.GetTextSize(this.textBoxEnumeration.Text);
                            int width = size.Width;
                            int height = size.Height;
                            // Box width is the Width from GetTextSize plus 30, multiplied by the
                            // per-character width. A Width of 10 with 11 px per character gives
                            // 440. With a margin of 160 that totals 160 + 440 + 10 = 610, under
                            // the 1200 cap. Past the cap the box is cut to 1200 − margin − 20
                            // scaled pixels.
                            int textWidth = (int) ((width + 30) * num5);
                            if (((this.LeftMargin + textWidth) + ((int) (10f * this.m_Host.m_DpiRatio))) > this.MaxPanelWidth)
                            {
                                textWidth = (this.MaxPanelWidth - this.LeftMargin) - ((int) (20f * this.m_Host.m_DpiRatio));
                            }
                            this.textBoxEnumeration.Width = textWidth;
                            // Height is the Height from GetTextSize plus 4, multiplied by the
                            // font's line height. For example, 3 and a 13 px line give 91.
                            this.textBoxEnumeration.Height = (int) ((height + 4) * num6);
                            this.textBoxEnumeration.Top = 0;
                            this.textBoxEnumeration.Left = 0;
                            this.panelEnumeration.Width = (this.LeftMargin + this.textBoxEnumeration.Width) + ((int) (10f * this.m_Host.m_DpiRatio));
                            if (this.panelEnumeration.Width > val)
                            {
                                val = this.panelEnumeration.Width;
                            }
                            this.panelEnumeration.Height = this.textBoxEnumeration.Height + ((int) (5f * this.m_Host.m_DpiRatio));
                            this.textBoxEnumeration.Left = this.LeftMargin;
                            this.textBoxEnumeration.Top = (int) (5f * this.m_Host.m_DpiRatio);
                            this.labelEnumeration.Top = (int) (5f * this.m_Host.m_DpiRatio);
                            this.panelEnumeration.Left = 0;
                        }
                    }
                    num = this.panelEnumeration.Bottom;
                    this.panelTiming.Top = num;
                    if (this.m_ControlDisplayTiming)
                    {
                        // m_IsRedrawing is already true here, so the CheckedChanged events raised
                        // inside ReDrawTimingAndBetween return without writing to the item. The
                        // flag is set again before layout continues.
                        this.ReDrawTimingAndBetween();
                        this.m_IsRedrawing = true;
                        if (this.panelTiming.Width > val)
                        {
                            val = this.panelTiming.Width;
                        }
                        this.groupBoxEvents.Left = this.LeftMargin;
                        this.groupBoxEvents2.Left = this.groupBoxEvents.Right + ((int) (10f * this.m_Host.m_DpiRatio));
                        this.panelTiming.Left = 0;
                        this.panelTiming.Height = this.groupBoxEvents.Bottom + ((int) (10f * this.m_Host.m_DpiRatio));
                    }
                    else
                    {
                        this.panelTiming.Height = 0;
                    }
                    num = this.panelTiming.Bottom;
                    this.panelBetween.Top = num;
                    if (this.m_ControlDisplayTiming)
                    {
                        if (this.panelBetween.Width > val)
                        {
                            val = this.panelBetween.Width;
                        }
                        // The reset checkbox is indented 10 scaled pixels past the margin, and the
                        // panel ends 15 scaled pixels below it.
                        this.checkBoxBetween.Left = this.LeftMargin + ((int) (10f * this.m_Host.m_DpiRatio));
                        this.panelBetween.Left = 0;
                        this.panelBetween.Height = this.checkBoxBetween.Bottom + ((int) (15f * this.m_Host.m_DpiRatio));
                    }
                    else
                    {
                        this.panelBetween.Height = 0;
                    }
                    if (!this.m_Margined)
                    {
                        this.labelTiming.Hide();
                        this.labelBetweenSolves.Hide();
                    }
                    else
                    {
                        this.labelTiming.Show();
                        this.labelBetweenSolves.Show();
                    }
                    num = this.panelBetween.Bottom;
                    this.panelSaveGraph.Top = num;
                    if (this.m_ControlDisplayData)
                    {
                        // The recording editor is given this form, the host and the current item
                        // on every draw, and its result control is cleared before it redraws. Its
                        // panel's height follows the editor's bottom edge plus 10 scaled pixels.
                        this.m_ControlSaveGraph.m_DlgDAEditor = this;
                        this.m_ControlSaveGraph.m_Host = this.m_Host;
                        this.m_ControlSaveGraph.m_SelectedDALI = this.m_SelectedDALI;
                        this.m_ControlSaveGraph.m_SimResultControl = null;
                        this.m_ControlSaveGraph.Left = 0;
                        this.m_ControlSaveGraph.Top = 0;
                        if (this.panelSaveGraph.Width > val)
                        {
                            val = this.panelSaveGraph.Width;
                        }
                        // Beside its title, as ReSize places it; at 0 the title panel covers it.
                        this.panelSaveGraph.Left = this.LeftMargin;
                        this.m_ControlSaveGraph.ReDraw();
                        this.panelSaveGraph.Height = this.m_ControlSaveGraph.Bottom + ((int) (10f * this.m_Host.m_DpiRatio));
                        this.panelDRTitle.Show();
                    }
                    else
                    {
                        this.panelSaveGraph.Height = 0;
                        this.panelDRTitle.Hide();
                    }
                    if (!this.m_Margined)
                    {
                        this.labelRecording.Hide();
                    }
                    else
                    {
                        this.labelRecording.Show();
                    }
                    num = this.panelSaveGraph.Bottom;
                    this.panelGraphics.Top = num;
                    if (this.m_ControlDisplayGraphicsSetup)
                    {
                        // Loads the display group from the graphics editor's item while
                        // m_IsRedrawing stays true, so its checkbox events are ignored.
                        this.ReDrawGraphicsArea();
                        this.m_IsRedrawing = true;
                        if (this.panelGraphics.Width > val)
                        {
                            val = this.panelGraphics.Width;
                        }
                        this.groupBoxAttrDisp.Left = this.LeftMargin;
                        this.panelGraphics.Left = 0;
                        this.panelGraphics.Height = this.groupBoxAttrDisp.Bottom + ((int) (10f * this.m_Host.m_DpiRatio));
                    }
                    else
                    {
                        this.panelGraphics.Height = 0;
                    }
                    num = this.panelGraphics.Bottom;
                    if (!this.m_Margined)
                    {
                        this.labelGraphicsSetup.Hide();
                    }
                    else
                    {
                        this.labelGraphicsSetup.Show();
                    }
                    // The icon buttons sit at the top, just right of the expression panel,
                    // whatever its new width.
                    this.panelButtons.Left = this.panelExp.Right;
                    this.panelButtons.Top = 0;
                    if (this.panelButtons.Right > val)
                    {
                        val = this.panelButtons.Right;
                    }
                    if (this.m_ShowAttributes == 2)
                    {
                        this.groupBoxRefNames.Show();
                    }
                    else
                    {
                        this.groupBoxRefNames.Hide();
                    }
                    // Places the form once all panels have their final positions. On the first
                    // draw this is where the target-point placement happens.
                    this.BindIntoScreen();
                    this.m_IsRedrawing = false;
                    this.m_FirstDraw = false;
                }
            }
        }

        /// <summary>
        /// Loads the display group from the graphics editor's selected item: display flags,
        /// precision and suffix. In mode 3 the group is hidden instead. When the graphics editor
        /// has no selected item, the controls are left as they are. m_IsReDrawing2 stops re-entry
        /// from the CheckedChanged handlers it triggers.
        /// </summary>
        private void ReDrawGraphicsArea()
        {
            if (!this.m_IsReDrawing2)
            {
                this.m_IsReDrawing2 = true;
                if (this.m_Mode == 3)
                {
                    this.groupBoxAttrDisp.Hide();
                }
                else if (this.m_Host.m_GrEdit.m_SelectedDAListItem != null)
                {
                    // Assigning the property unpacks the stored code into the six flags read
                    // below.
                    this.m_DisplayCode = this.m_Host.m_GrEdit.m_SelectedDAListItem.m_DisplayCode;
                    if (this.m_DisplayName)
                    {
                        this.checkBoxDisplayNameEdit.Checked = true;
                    }
                    else
                    {
                        this.checkBoxDisplayNameEdit.Checked = false;
                    }
                    if (this.m_DisplayExpression)
                    {
                        this.checkBoxDisplayExpressionEdit.Checked = true;
                    }
                    else
                    {
                        this.checkBoxDisplayExpressionEdit.Checked = false;
                    }
                    if (this.m_DisplayValue)
                    {
                        this.checkBoxDisplayValueEdit.Checked = true;
                        // The precision value is loaded, and the box shown, only when the value
                        // bit is on.
                        this.numericUpDownPrecisionEdit.Value = this.m_Host.m_GrEdit.m_DisplayPrecision;
                        this.numericUpDownPrecisionEdit.Show();
                        this.labelPrecision.Show();
                    }
                    else
                    {
                        this.checkBoxDisplayValueEdit.Checked = false;
                        this.numericUpDownPrecisionEdit.Hide();
                        this.labelPrecision.Hide();
                    }
                    if (this.m_DisplayTiming)
                    {
                        this.checkBoxDisplayTimingEdit.Checked = true;
                    }
                    else
                    {
                        this.checkBoxDisplayTimingEdit.Checked = false;
                    }
                    if (this.m_DisplayDescription)
                    {
                        this.checkBoxDescription.Checked = true;
                    }
                    else
                    {
                        this.checkBoxDescription.Checked = false;
                    }
                    if (this.m_DisplayEnumeration)
                    {
                        this.checkBoxEnumeration.Checked = true;
                    }
                    else
                    {
                        this.checkBoxEnumeration.Checked = false;
                    }
                    // Setting the suffix text raises TextChanged when the text differs, and that
                    // sets m_GraphicsHasChanged.
                    this.textBoxSuffixEdit.Text = this.m_Host.m_GrEdit.m_Suffix;
                }
                this.m_IsReDrawing2 = false;
            }
        }

        /// <summary>
        /// Sets the section switches, the margin and the visibility of the side buttons from m_Mode
        /// and m_IsMinimal. It does not touch the contents of any control. In the full view each
        /// mode has its own set of sections; for example, mode 1 keeps only data recording, and
        /// mode 3 only the expression and description. In the compact view every extra section is
        /// off, and only the name, target and the expression editor's compact state vary by mode.
        /// </summary>
        public void ReDrawSetup()
        {
            if (!this.m_IsMinimal)
            {
                switch (this.m_Mode)
                {
                    case 0:
                    case 6:
                        this.m_ControlDisplayName = true;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlDisplayValue = true;
                        this.m_ControlDisplayDescription = true;
                        this.m_ControlDisplayEnumeration = true;
                        this.m_ControlPresentAs = true;
                        this.m_ControlDisplayTiming = true;
                        this.m_ControlDisplayData = true;
                        this.m_ControlDisplayGraphicsSetup = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = false;
                        this.m_Margined = true;
                        this.buttonMore.Hide();
                        this.buttonAttributeNames.Show();
                        break;

                    case 1:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = false;
                        this.m_ControlDisplayDescription = false;
                        this.m_ControlDisplayEnumeration = false;
                        this.m_ControlDisplayValue = false;
                        this.m_ControlPresentAs = false;
                        this.m_ControlDisplayTiming = false;
                        this.m_ControlDisplayData = true;
                        this.m_ControlDisplayGraphicsSetup = false;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.m_Margined = true;
                        this.buttonMore.Hide();
                        this.buttonAttributeNames.Hide();
                        break;

                    case 2:
                        this.m_ControlDisplayName = true;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlDisplayDescription = true;
                        this.m_ControlDisplayEnumeration = true;
                        this.m_ControlDisplayValue = false;
                        this.m_ControlPresentAs = true;
                        this.m_ControlDisplayTiming = true;
                        this.m_ControlDisplayData = true;
                        this.m_ControlDisplayGraphicsSetup = false;
                        this.m_ControlExpressionDisplay.m_IsMinimal = false;
                        this.m_Margined = true;
                        this.buttonMore.Hide();
                        this.groupBoxEvents2.Show();
                        this.buttonAttributeNames.Hide();
                        this.buttonAttributeNames.Show();
                        break;

                    case 3:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlDisplayDescription = true;
                        this.m_ControlDisplayEnumeration = false;
                        this.m_ControlDisplayValue = false;
                        this.m_ControlPresentAs = false;
                        this.m_ControlDisplayTiming = false;
                        this.m_ControlDisplayData = false;
                        this.m_ControlDisplayGraphicsSetup = false;
                        this.m_Margined = true;
                        this.m_ControlExpressionDisplay.Show();
                        this.buttonMore.Hide();
                        this.buttonAttributeNames.Hide();
                        break;

                    case 4:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = true;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlDisplayDescription = true;
                        this.m_ControlDisplayEnumeration = true;
                        this.m_ControlDisplayValue = true;
                        this.m_ControlPresentAs = true;
                        this.m_ControlDisplayTiming = true;
                        this.m_ControlDisplayData = true;
                        this.m_ControlDisplayGraphicsSetup = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = false;
                        this.m_Margined = true;
                        this.buttonMore.Hide();
                        this.groupBoxEvents2.Hide();
                        this.buttonAttributeNames.Show();
                        break;

                    case 5:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = true;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlDisplayDescription = true;
                        this.m_ControlDisplayEnumeration = true;
                        this.m_ControlDisplayValue = true;
                        this.m_ControlPresentAs = true;
                        this.m_ControlDisplayTiming = true;
                        this.m_ControlDisplayData = true;
                        this.m_ControlDisplayGraphicsSetup = false;
                        this.m_ControlExpressionDisplay.m_IsMinimal = false;
                        this.m_Margined = true;
                        this.buttonMore.Hide();
                        this.groupBoxEvents2.Hide();
                        this.buttonAttributeNames.Show();
                        break;
                }
            }
            else
            {
                // While the host's solve window is up, the compact view switches every section off
                // and shows only the More button. It returns before the mode switch.
                if (this.m_Host.m_SolveWinIsUp)
                {
                    this.m_ControlDisplayName = false;
                    this.m_ControlDisplayTarget = false;
                    this.m_ControlDisplayAttr = false;
                    this.m_ControlDisplayValue = false;
                    this.m_ControlDisplayDescription = false;
                    this.m_ControlDisplayEnumeration = false;
                    this.m_ControlPresentAs = false;
                    this.m_ControlDisplayTiming = false;
                    this.m_ControlDisplayData = false;
                    this.m_ControlDisplayGraphicsSetup = false;
                    this.m_ControlExpressionDisplay.m_IsMinimal = true;
                    this.m_Margined = false;
                    this.buttonMore.Show();
                    this.buttonAttributeNames.Hide();
                    this.ButtonSelectPenEdit.Hide();
                    this.ButtonFontEdit.Hide();
                    return;
                }
                switch (this.m_Mode)
                {
                    case 0:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = false;
                        this.buttonMore.Show();
                        break;

                    case 6:
                        this.m_ControlDisplayName = true;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = false;
                        this.buttonMore.Show();
                        break;

                    case 2:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.ButtonFontEdit.Hide();
                        this.ButtonSelectPenEdit.Hide();
                        this.buttonMore.Show();
                        break;

                    case 3:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.m_ControlExpressionDisplay.Show();
                        this.buttonMore.Hide();
                        break;

                    case 4:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = true;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.buttonMore.Show();
                        break;

                    case 5:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = true;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.buttonMore.Hide();
                        break;

                    case 7:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.buttonMore.Show();
                        this.ButtonFontEdit.Hide();
                        this.ButtonSelectPenEdit.Hide();
                        break;

                    default:
                        this.m_ControlDisplayName = false;
                        this.m_ControlDisplayTarget = false;
                        this.m_ControlDisplayAttr = true;
                        this.m_ControlExpressionDisplay.m_IsMinimal = true;
                        this.buttonMore.Show();
                        break;
                }
                // Shared tail of the compact view. Every section below the expression is off,
                // there is no margin, and the attribute-names, colour and font buttons are shown.
                this.m_ControlDisplayValue = false;
                this.m_ControlDisplayDescription = false;
                this.m_ControlDisplayEnumeration = false;
                this.m_ControlPresentAs = false;
                this.m_ControlDisplayTiming = false;
                this.m_ControlDisplayData = false;
                this.m_ControlDisplayGraphicsSetup = false;
                this.m_Margined = false;
                this.buttonAttributeNames.Show();
                this.ButtonSelectPenEdit.Show();
                this.ButtonFontEdit.Show();
            }
        }

        /// <summary>
        /// Restacks the panels using the heights ReDraw left on them, then sizes the form to fit.
        /// val tracks the running bottom and num the furthest right edge; a section adds to them
        /// only when its switch is on. When m_ShowAttributes is 2, the target attribute group goes
        /// to the right of everything and may make the form taller.
        /// </summary>
        public void ReSize()
        {
            int num = 0;
            int val = 0;
            this.panelLabelExpression.Top = 0;
            this.panelLabelExpression.Left = 0;
            if (!this.m_Margined)
            {
                this.LeftMargin = 0;
            }
            else
            {
                this.LeftMargin = this.m_DefaultLeftMargin;
            }
            this.panelExp.Top = val;
            this.panelLabelExpression.Top = val;
            this.panelLabelExpression.Left = 0;
            // The expression panel is 20 scaled pixels wider than the editor's right edge.
            this.panelExp.Width = this.m_ControlExpressionDisplay.Right + ((int) (20f * this.m_Host.m_DpiRatio));
            this.panelExp.Left = this.LeftMargin;
            this.panelExp.Height = this.m_ControlExpressionDisplay.Height;
            this.panelButtons.Left = this.panelExp.Right;
            if (this.panelButtons.Right > num)
            {
                num = this.panelButtons.Right;
            }
            val = this.panelExp.Bottom;
            this.panelValue.Top = val;
            if (this.m_ControlDisplayValue && (this.m_SelectedDALI.m_CurrentValue != this.m_SelectedDALI.m_Expression))
            {
                val = this.panelValue.Bottom;
                if (this.panelValue.Right > num)
                {
                    num = this.panelValue.Right;
                }
            }
            this.panelPresentAs.Top = val;
            if (this.m_ControlPresentAs)
            {
                val = this.panelPresentAs.Bottom;
                if (this.panelPresentAs.Right > num)
                {
                    num = this.panelPresentAs.Right;
                }
            }
            this.panelEnumeration.Top = val;
            if (this.m_ControlDisplayEnumeration)
            {
                val = this.panelEnumeration.Bottom;
                if (this.panelEnumeration.Right > num)
                {
                    num = this.panelEnumeration.Right;
                }
            }
            this.panelTiming.Top = val;
            if (this.m_ControlDisplayTiming)
            {
                val = this.panelTiming.Bottom;
                if (this.panelTiming.Width > num)
                {
                    num = this.panelTiming.Right;
                }
                this.panelBetween.Top = val;
                if (this.panelBetween.Right > num)
                {
                    num = this.panelBetween.Right;
                }
                val = this.panelBetween.Bottom;
            }
            this.panelSaveGraph.Top = val;
            this.panelDRTitle.Top = val;
            this.panelDRTitle.Left = 0;
            if (this.m_ControlDisplayData)
            {
                this.panelSaveGraph.Width = this.m_ControlSaveGraph.Right + ((int) (20f * this.m_Host.m_DpiRatio));
                this.panelSaveGraph.Left = this.LeftMargin;
                this.panelSaveGraph.Height = this.m_ControlSaveGraph.Height;
                val = this.panelSaveGraph.Bottom;
                if (this.panelSaveGraph.Right > num)
                {
                    num = this.panelSaveGraph.Right;
                }
            }
            this.panelGraphics.Top = val;
            if (this.m_ControlDisplayGraphicsSetup)
            {
                val = this.panelGraphics.Bottom;
                if (this.panelGraphics.Right > num)
                {
                    num = this.panelGraphics.Right;
                }
            }
            if (this.m_ShowAttributes == 2)
            {
                this.groupBoxRefNames.Left = num;
                num = this.groupBoxRefNames.Right;
                if (this.groupBoxRefNames.Bottom > val)
                {
                    val = this.groupBoxRefNames.Bottom;
                }
            }
            // Border and title sizes are the difference between the outer and client sizes. For
            // example, a height of 500 with a client height of 470 gives 30, so content ending at
            // 400 makes the form 430 high.
            int deltaHeight = base.Height - base.ClientSize.Height;
            int deltaWidth = base.Width - base.ClientSize.Width;
            // The full view adds 10 scaled pixels of padding in both directions; the compact view
            // fits the content exactly.
            if (this.m_IsMinimal)
            {
                base.Height = val + deltaHeight;
                base.Width = num + deltaWidth;
            }
            else
            {
                base.Width = (num + deltaWidth) + ((int) (this.m_Host.m_DpiRatio * 10f));
                base.Height = (val + deltaHeight) + ((int) (this.m_Host.m_DpiRatio * 10f));
            }
            this.panelButtons.Left = this.panelExp.Right;
            this.panelButtons.Top = 0;
            this.BindIntoScreen();
        }

        /// <summary>
        /// Receives text picked in the attribute manager and puts it into the expression editor,
        /// which is given focus first.
        /// </summary>
        public void InsertText(string s)
        {
            this.m_ControlExpressionDisplay.textBoxExpression.Focus();
            this.m_ControlExpressionDisplay.InsertExpressionText(s);
        }

        /// <summary>
        /// Ctrl key combinations are passed to the host's shortcut handling with this box as the
        /// target. Enter saves and, on success, closes the form.
        /// </summary>
        private void textBoxSuffixEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                this.m_Host.ShortCut(sender, e, this.textBoxSuffixEdit);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.m_IsSaving = true;
                // A failed save clears the saving flag and leaves the form open.
                if (this.SaveWhatYouSee() == 1)
                {
                    this.m_IsSaving = false;
                }
                else
                {
                    this.WriteDataToHost();
                    this.m_Host.m_GrEdit.m_SuffixChanged = 1;
                    // OnReturn saves a second time and closes the form when that succeeds. The
                    // host is then asked to synchronise attributes.
                    this.OnReturn();
                    this.m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
                    this.m_IsSaving = false;
                }
            }
        }

        private void textBoxSuffixEdit_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any edit to the suffix marks the graphics as changed, so the next successful save runs
        /// host command 19.
        /// </summary>
        private void textBoxSuffixEdit_TextChanged_1(object sender, EventArgs e)
        {
            this.m_GraphicsHasChanged = true;
        }

        /// <summary>
        /// Copies the suffix box into the graphics editor, then has the host write all graphics
        /// data. Every display, colour and font change goes through here.
        /// </summary>
        private void WriteDataToHost()
        {
            this.m_Host.m_GrEdit.m_Suffix = this.textBoxSuffixEdit.Text;
            this.m_Host.WriteGraphicsData();
        }

        /// <summary>
        /// The graphics editor's selected item. When it has none yet it is given the item currently
        /// selected in the host list.
        /// </summary>
        private IPM_DAListItem GraphicsItem()
        {
            if (this.m_Host.m_GrEdit.m_SelectedDAListItem == null)
            {
                this.m_Host.m_GrEdit.m_SelectedDAListItem = this.m_Host.m_DAList.FindSelectedDALI();
            }
            return this.m_Host.m_GrEdit.m_SelectedDAListItem;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the three tooltips, so disposing it releases them together with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same bit values as the arithmetic in m_DisplayCode. Flags allows them to be combined,
        /// e.g. Name | Value is 5.
        /// </summary>
        [Flags]
        public enum DisplayCodes
        {
            Description = 0x10,
            Enumeration = 0x20,
            Expression = 2,
            Name = 1,
            Timing = 8,
            Value = 4
        }
    }
}
