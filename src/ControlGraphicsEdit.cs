/*
 * Edits the drawing settings of one canvas item, which are held in the host's m_GrEdit record.
 * Each click or check handler writes a new value into that record and sets the matching ...Changed
 * flag to 1. Most handlers then call ReDraw, which hides every optional control, shows and stacks
 * only those that suit m_ObjType, resizes the panel and may raise BroadcastResizeParent. While
 * ReDraw runs, m_IsReDrawing is true, so the CheckedChanged and ValueChanged handlers fired by
 * ReDraw's own assignments return without writing back. The OK button and the Return key end
 * editing through BroadcastReturn, and the OK button first pushes the record to the host with
 * WriteGraphicsData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StaticHelperLibrary1;

namespace WindowsFormsControlLibrary1
{
	/// <summary>
	/// Summary description for ControlGraphicsEdit.
	/// </summary>
	public partial class ControlGraphicsEdit : System.Windows.Forms.UserControl
	{
        private uint m_DataSize = 0;
        private UInt64 m_UID = 0;
        public bool m_RealCancel = false;
        /// <summary>
        /// True only while ReDraw runs. The value handlers check it so that values ReDraw loads
        /// into the controls are not echoed back into m_GrEdit as user edits.
        /// </summary>
        public bool m_IsReDrawing = false;
        /// <summary>
        /// Every handler reads and writes the item's settings through m_Host.m_GrEdit, so this must
        /// be set before any event fires; the constructor sets it first.
        /// </summary>
        public HostForDialog m_Host;  // usercontrols need a reference to their parent
        public event VoidEvent BroadcastReturn;
        public event VoidEvent BroadcastResizeParent;  // Used to resize a parent that contains this control

        public System.EventHandler OnResized;
        public System.EventHandler OnEditText;
        /// <summary>
        /// Screen horizontal DPI divided by 96, used to scale the fixed pixel gaps in ReDraw. For
        /// example, at 144 DPI the ratio is 1.5 and a 10-pixel gap becomes 15.
        /// </summary>
        public float m_DpiRatio = 1F;
        /// <summary>
        /// Bit values match the ones the m_DisplayCode getter adds: Name 1, Expression 2, Value 4,
        /// Timing 8, all in the low four bits.
        /// </summary>
        [Flags]
        public enum DisplayCodes
        {
            Name = 1,
            Expression = 2,
            Value = 4,
            Timing = 8
        };
        /// <summary>
        /// False after construction. Only buttonLineFont_Click sets it true, and that makes ReDraw
        /// show the full pen-width group instead of the compact button that opens it.
        /// </summary>
        private bool m_ShowPenThickness = false;
        private bool m_DisplayName = false;
        private bool m_DisplayExpression = false;
        private bool m_DisplayValue = false;
        private bool m_DisplayTiming = false;
        /// <summary>
        /// Packed into the upper four bits of m_DisplayCode by multiplying it by 16.
        /// </summary>
        private byte m_Precision = 0;

        /// <summary>
        /// The size comes from the host's edit record through GetSize, not from a field of this
        /// control.
        /// </summary>
        public int GetDataSize()
        {
            return m_Host.m_GrEdit.GetSize();
        }

        public UInt64 GetMemLocation()
        {
            return m_UID;
        }

        /// <summary>
        /// All pushes of the edited settings to the host pass through WriteGraphicsData.
        /// </summary>
        private void WriteDataToHost()
        {
            m_Host.WriteGraphicsData();
        }

        /// <summary>
        /// Rebuilds the panel layout for the current item type. The result is a set of visible
        /// controls plus a control height equal to the last stacked control's bottom plus a margin.
        /// </summary>
        public void ReDraw()
        {
            // Stops a nested call from a handler that fires while the layout is being rebuilt from
            // restarting the layout halfway.
            if (m_IsReDrawing) return;

            m_IsReDrawing = true;

            // Hides every optional control first so that each case below only has to show what it
            // needs. Without this, controls from the previous item type would stay visible.
            ButtonSelectPenEdit.Hide();
            buttonLineFont.Hide();
            groupBoxPen.Hide();
            Button_LineStdThicknessEdit.Hide();
            ButtonFontEdit.Hide();
            ButtonLineBoldThicknessEdit.Hide();
            buttonLineThickerEdit.Hide();
            buttonLineThinnerEdit.Hide();
            groupBoxFont.Hide();
            checkBoxDisplayTimingEdit.Hide();
            numericUpDownRadiusEdit.Hide();
            checkBoxFillEdit.Hide();
            labelRadius.Hide();

            // The starting point is below the pen group when it is expanded, or below the OK
            // button when it is collapsed. The invalid and image cases keep this value.
            int NextY;  // where to place the next stacked item
            if (m_ShowPenThickness)
            {
                NextY = groupBoxPen.Bottom;
            }
            else
            {
                NextY = ButtonRedoEdit.Bottom;
            }
            switch (m_Host.m_GrEdit.m_ObjType)
            {
                // Lines and 1-bit signals get the colour button plus either the four thickness
                // buttons in their group or the single button that expands them.
                case (int)CGraphicBase.ObjTypes.eGraphicLine:
                case (int)CGraphicBase.ObjTypes.eGraphicSignal1bit: // set line properties
                    ButtonSelectPenEdit.Show();
                    if (m_ShowPenThickness)
                    {
                        Button_LineStdThicknessEdit.Show();
                        ButtonLineBoldThicknessEdit.Show();
                        buttonLineThickerEdit.Show();
                        buttonLineThinnerEdit.Show();
                        groupBoxPen.Show();
                        NextY = groupBoxPen.Bottom;
                    }
                    else
                    {
                        buttonLineFont.Show();
                        NextY = ButtonRedoEdit.Bottom;
                    }
                    break;

                // For images the panel opens a file picker at once instead of showing controls. On
                // OK it stores the name, flags the change, pushes the data and runs host command
                // 19.
                case (int)CGraphicBase.ObjTypes.eGraphicImage:
                    OpenFileDialog f = new OpenFileDialog();
                    f.Filter =
                        "Image Files(*.BMP;*.JPG;*.GIF;* PNG)|*.BMP;*.JPG;*.GIF; *.PNG";
                    f.Title = "Image filename";
                    f.InitialDirectory = "";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        m_Host.m_GrEdit.m_ImageFileNameChanged = 1;
                        m_Host.m_GrEdit.m_ImageFileName = f.FileName;
                        WriteDataToHost();
                        m_Host.RunNativeCmd(19);
                    }
                    // The guard is cleared here, before BroadcastReturn is raised, so a ReDraw
                    // reached from that event's handlers is not ignored.
                    m_IsReDrawing = false;
                    BroadcastReturn();   // put us back into mouse control
                    break;

                // Arcs show thickness controls only when unfilled, then the radius label, the
                // radius box and the fill check box. At 96 DPI with the designer sizes and the pen
                // group collapsed, NextY = 62, so the label top is 72, the box top 74 and the
                // label bottom 104. The check box top is 114 and its bottom 134, so NextY = 139
                // and the height becomes 169.
                case (int)CGraphicBase.ObjTypes.eGraphic1pArc:
                    if (m_Host.m_GrEdit.m_IsFilled == 0)
                    {   // pen only option
                        if (m_ShowPenThickness)
                        {
                            Button_LineStdThicknessEdit.Show();
                            ButtonLineBoldThicknessEdit.Show();
                            buttonLineThickerEdit.Show();
                            buttonLineThinnerEdit.Show();
                            groupBoxPen.Show();
                            NextY = groupBoxPen.Bottom;
                        }
                        else
                        {
                            buttonLineFont.Show();
                            NextY = ButtonRedoEdit.Bottom;
                        }
                    }
                    ButtonSelectPenEdit.Show();
                    NextY += (int)(10.0F * m_DpiRatio);
                    labelRadius.Top = NextY;
                    labelRadius.Show();
                    NextY = labelRadius.Bottom + (int)(10.0F * m_DpiRatio);
                    numericUpDownRadiusEdit.Top = labelRadius.Top + (int)(2.0F * m_DpiRatio);
                    numericUpDownRadiusEdit.Show();
                    checkBoxFillEdit.Top = NextY;
                    checkBoxFillEdit.Show();
                    NextY = checkBoxFillEdit.Bottom + (int)(5.0F * m_DpiRatio);

                    // The check box is set while the guard is on, so
                    // checkBoxFillEdit_CheckedChanged returns without flagging a change.
                    if (m_Host.m_GrEdit.m_IsFilled == 1)
                    {
                        checkBoxFillEdit.Checked = true;
                    }
                    else
                    {
                        checkBoxFillEdit.Checked = false;
                    }
                    break;

                // Rectangles follow the arc layout without the radius controls and with a 12-pixel
                // gap below the fill box.
                case (int)CGraphicBase.ObjTypes.eGraphicRect:
                    ButtonSelectPenEdit.Show();
                    if (m_Host.m_GrEdit.m_IsFilled == 0)
                    {   // pen only option
                        if (m_ShowPenThickness)
                        {
                            Button_LineStdThicknessEdit.Show();
                            ButtonLineBoldThicknessEdit.Show();
                            buttonLineThickerEdit.Show();
                            buttonLineThinnerEdit.Show();
                            groupBoxPen.Show();
                            NextY = groupBoxPen.Bottom;
                        }
                        else
                        {
                            buttonLineFont.Show();
                            NextY = ButtonRedoEdit.Bottom;
                        }
                    }
                    NextY += (int)(10.0F * m_DpiRatio);
                    checkBoxFillEdit.Top = NextY;
                    checkBoxFillEdit.Show();
                    NextY = checkBoxFillEdit.Bottom + (int)(12.0F * m_DpiRatio);

                    if (m_Host.m_GrEdit.m_IsFilled == 1)
                    {
                        checkBoxFillEdit.Checked = true;
                    }
                    else
                    {
                        checkBoxFillEdit.Checked = false;
                    }
                    break;

                // Text items anchor the font group at the pen group's bottom whether or not that
                // group is visible.
                case (int)CGraphicBase.ObjTypes.eGraphicText:
                    ButtonSelectPenEdit.Show();
                    NextY = groupBoxPen.Bottom;
                    groupBoxFont.Top = NextY + (int)(10.0F * m_DpiRatio);
                    ButtonFontEdit.Show();
                    groupBoxFont.Show();
                    NextY = groupBoxFont.Bottom;
                    break;

                case (int)CGraphicBase.ObjTypes.eGraphicMultiStateText:
                    ButtonSelectPenEdit.Show();
                    NextY = groupBoxPen.Bottom;
                    groupBoxFont.Show();
                    groupBoxFont.Top = NextY + (int)(10.0F * m_DpiRatio);
                    ButtonFontEdit.Show();
                    NextY = groupBoxFont.Bottom;
                    break;

                // Attribute and benchmark items share one layout: colour, then the font group,
                // with 10 scaled pixels below it.
                case (int)CGraphicBase.ObjTypes.eGraphicAttribute:
                case (int)CGraphicBase.ObjTypes.eGraphicBenchMark:
                case (int)CGraphicBase.ObjTypes.eGraphicBenchMarkGroup:
                    ButtonSelectPenEdit.Show();
                    NextY = groupBoxPen.Bottom;
                    groupBoxFont.Top = NextY + (int)(10.0F * m_DpiRatio);
                    groupBoxFont.Show();
                    ButtonFontEdit.Show();
                    NextY = groupBoxFont.Bottom + (int)(10.0F * m_DpiRatio);
                    break;

                // Attribute values add the timing check box below the font group. Their display
                // code is loaded from the selected list item through the m_DisplayCode setter,
                // whose check box change is ignored because the guard is on.
                case (int)CGraphicBase.ObjTypes.eGraphicAttributeValue:
                    ButtonSelectPenEdit.Show();
                    NextY = groupBoxPen.Bottom;
                    groupBoxFont.Top = NextY + (int)(10.0F * m_DpiRatio);
                    groupBoxFont.Show();
                    ButtonFontEdit.Show();
                    NextY = groupBoxFont.Bottom + (int)(10.0F * m_DpiRatio);

                    checkBoxDisplayTimingEdit.Top = NextY;
                    checkBoxDisplayTimingEdit.Show();
                    m_DisplayCode = m_Host.m_GrEdit.m_SelectedDAListItem.m_DisplayCode;
                    NextY = checkBoxDisplayTimingEdit.Bottom;
                    break;
                // Button text combines the line layout with the font group and the fill check box
                // stacked below it.
                case (int)CGraphicBase.ObjTypes.eGraphicButtonText:
                    ButtonSelectPenEdit.Show();
                    if (m_ShowPenThickness)
                    {
                        Button_LineStdThicknessEdit.Show();
                        ButtonLineBoldThicknessEdit.Show();
                        buttonLineThickerEdit.Show();
                        buttonLineThinnerEdit.Show();
                        groupBoxPen.Show();
                        NextY = groupBoxPen.Bottom;
                    }
                    else
                    {
                        buttonLineFont.Show();
                        NextY = ButtonRedoEdit.Bottom;
                    }
                    groupBoxFont.Show();
                    groupBoxFont.Top = NextY + (int)(10.0F * m_DpiRatio);
                    ButtonFontEdit.Show();
                    NextY = groupBoxFont.Bottom + (int)(10.0F * m_DpiRatio);

                    checkBoxFillEdit.Top = NextY;
                    checkBoxFillEdit.Show();
                    NextY = checkBoxFillEdit.Bottom + (int)(12.0F * m_DpiRatio);

                    if (m_Host.m_GrEdit.m_IsFilled == 1)
                    {
                        checkBoxFillEdit.Checked = true;
                    }
                    else
                    {
                        checkBoxFillEdit.Checked = false;
                    }
                    break;

                // Ruler groups always show the full thickness group, whatever m_ShowPenThickness
                // says.
                case (int)CGraphicBase.ObjTypes.eGraphicRulerItemsGroup:
                    ButtonSelectPenEdit.Show();
                    groupBoxPen.Show();
                    NextY = groupBoxPen.Bottom;
                    Button_LineStdThicknessEdit.Show();
                    ButtonLineBoldThicknessEdit.Show();
                    buttonLineThickerEdit.Show();
                    buttonLineThinnerEdit.Show();
                    break;

                case (int)CGraphicBase.ObjTypes.eGraphicInvalid:
                    break;

                // Other types show the four thickness buttons in every case. The group frame
                // around them appears only when expanded.
                default:
                    ButtonSelectPenEdit.Show();
                    if (m_ShowPenThickness)
                    {
                        groupBoxPen.Show();
                        NextY = groupBoxPen.Bottom;
                    }
                    else
                    {
                        NextY = ButtonRedoEdit.Bottom;
                    }
                    Button_LineStdThicknessEdit.Show();
                    ButtonLineBoldThicknessEdit.Show();
                    buttonLineThickerEdit.Show();
                    buttonLineThinnerEdit.Show();
                    break;
            }

            // Refreshed on every redraw while the guard is on, so
            // numericUpDownRadiusEdit_ValueChanged does not write it back. The value must lie
            // within the box's Minimum to Maximum range (the designer leaves the defaults of 0 to
            // 100), or NumericUpDown throws ArgumentOutOfRangeException.
            numericUpDownRadiusEdit.Value = m_Host.m_GrEdit.m_CornerRadius;

            // The old height is kept so the parent is told only when the panel grows, not when it
            // shrinks. For example, NextY = 139 at a ratio of 1 gives a height of 169.
            int Dy = this.Height;
            this.Height = NextY + (int)(30.0F * m_DpiRatio);

            if (Dy < this.Height && BroadcastResizeParent != null)
            {
                BroadcastResizeParent();
            }

            // Focus goes to the colour button so that its KeyDown handler receives the Return key.
            ButtonSelectPenEdit.Focus();
            m_IsReDrawing = false;

        }

        /// <summary>
        /// The getter packs the flags with precision in the high four bits. For example, precision
        /// 2 with name and timing set gives 32 + 1 + 8 = 41. The setter unpacks the same fields and
        /// mirrors bit 8 into the timing check box.
        /// </summary>
        public byte m_DisplayCode
        {
            get
            {
                byte Retval = 0;
                Retval += (byte)(m_Precision * 16);
                if (m_DisplayName) Retval++;
                if (m_DisplayExpression) Retval += 2;
                if (m_DisplayValue) Retval += 4;
                if (m_DisplayTiming) Retval += 8;
                return Retval;
            }
            set
            {
                m_Precision = (byte)(value / 16);
                m_DisplayName = (value & 0x01) == 0x01;
                m_DisplayExpression = (value & 0x02) == 0x02;
                m_DisplayValue = (value & 0x04) == 0x04;
                if ((value & 0x08) == 0x08)
                {
                    checkBoxDisplayTimingEdit.CheckState = CheckState.Checked;
                    m_DisplayTiming = true;
                }
                else
                {
                    checkBoxDisplayTimingEdit.CheckState = CheckState.Unchecked;
                    m_DisplayTiming = false;
                }
            }
        }
        /// <summary>
        /// The host is stored before InitializeComponent because later handlers depend on it. The
        /// DPI ratio is read from a Graphics object created for this control.
        /// </summary>
        public ControlGraphicsEdit(HostForDialog host)
        {
            m_Host = host;
            InitializeComponent();
            Graphics g = CreateGraphics();
            float ph = g.DpiX;
            m_DpiRatio = g.DpiX / 96F;
            this.Height = 200;

            ButtonRedoEdit.FlatAppearance.BorderSize = 0;
            ButtonSelectPenEdit.FlatAppearance.BorderSize = 0;
            buttonLineFont.FlatAppearance.BorderSize = 0;
            m_ShowPenThickness = false;
        }

        /// <summary>
        /// On OK the chosen colour's red, green and blue bytes are stored and flagged. ReDraw runs
        /// even after Cancel.
        /// </summary>
        private void ButtonSelectPenEdit_Click(object sender, System.EventArgs e)
        {
            ColorDialog colordlg = new ColorDialog();
            DialogResult result = colordlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                m_Host.m_GrEdit.m_DefaultColourR = colordlg.Color.R;
                m_Host.m_GrEdit.m_DefaultColourG = colordlg.Color.G;
                m_Host.m_GrEdit.m_DefaultColourB = colordlg.Color.B;
                m_Host.m_GrEdit.m_DefaultColourChanged = 1;
            }
            ReDraw();
        }

        /// <summary>
        /// Sets the standard width of 1 and flags it. The bold button sets 10.
        /// </summary>
        private void Button_LineStdThicknessEdit_Click(object sender, System.EventArgs e)
        {
            m_Host.m_GrEdit.DefaultThickness = 1;
            m_Host.m_GrEdit.m_DefaultThicknessChanged = 1;
            ReDraw();
        }

        private void ButtonLineBoldThicknessEdit_Click(object sender, System.EventArgs e)
        {
            m_Host.m_GrEdit.DefaultThickness = 10;
            m_Host.m_GrEdit.m_DefaultThicknessChanged = 1;
            ReDraw();
        }

        /// <summary>
        /// Ignored during ReDraw. Otherwise it stores 1 or 0 and flags the change, then calls
        /// ReDraw, because arcs and rectangles show thickness controls only when unfilled.
        /// </summary>
        private void checkBoxFillEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_IsReDrawing) return;
            if (checkBoxFillEdit.Checked==true)
            {
                m_Host.m_GrEdit.m_IsFilled = 1;
            }
            else
            {
                m_Host.m_GrEdit.m_IsFilled = 0;
            }
            m_Host.m_GrEdit.m_IsFilledChanged = 1;
            ReDraw();
        }

        private void ButtonSelectFillNonStdEdit_Click(object sender, System.EventArgs e)
        {
            ColorDialog colordlg = new ColorDialog();
            colordlg.ShowDialog();
        }

        /// <summary>
        /// The radius is written straight to the record with no ReDraw, since no layout depends on
        /// it.
        /// </summary>
        private void numericUpDownRadiusEdit_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_IsReDrawing) return;
            m_Host.m_GrEdit.m_CornerRadius = (int)numericUpDownRadiusEdit.Value;
            m_Host.m_GrEdit.m_CornerRadiusChanged = 1;
        }

        /// <summary>
        /// Builds the dialog's starting font from the record's fields: weight above 400 means bold,
        /// and the em size is lfHeight / 1.66. For example, lfHeight 20 gives 12.05, and an em size
        /// of 0 falls back to 2, which matches fd.MinSize.
        /// </summary>
        private void ButtonFontEdit_Click(object sender, System.EventArgs e)
        {
            FontStyle fstyle = FontStyle.Regular;

            if (this.m_Host.m_GrEdit.lfItalic == 1)  fstyle |= FontStyle.Italic;
            if (this.m_Host.m_GrEdit.lfStrikeOut == 1)  fstyle |= FontStyle.Strikeout;
            if (this.m_Host.m_GrEdit.lfUnderline == 1)  fstyle |= FontStyle.Underline;            
            if (this.m_Host.m_GrEdit.lfWeight > 400) fstyle |= FontStyle.Bold;

            FontFamily sansFontFamily = FontFamily.GenericSansSerif;
            string     sansFontName   = this.m_Host.m_GrEdit.FontFaceName;            
            float      mEMSize        = (float)(this.m_Host.m_GrEdit.lfHeight / 1.66);
            if (mEMSize == 0) mEMSize = 2.0F;
            Font myFont = new Font(sansFontName, mEMSize, fstyle);

            FontDialog fd = new FontDialog();
            fd.MinSize = 2;
            // Mono's dialog, given a minimum alone, lists no sizes and throws when the font is set.
            fd.MaxSize = 1638;
            fd.Font = myFont;

            DialogResult result = fd.ShowDialog();
            // On OK the values are mapped back: bold gives a weight of 700, otherwise 400, and the
            // height is the size × 1.67, truncated. Picking 12 stores (int)20.04 = 20.
            if (result == DialogResult.OK)
            {
                this.m_Host.m_GrEdit.FontFaceName = fd.Font.Name;
                if (fd.Font.Italic == true)
                {
                    this.m_Host.m_GrEdit.lfItalic = 1;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfItalic = 0;
                }
                if (fd.Font.Strikeout == true)
                {
                     this.m_Host.m_GrEdit.lfStrikeOut = 1;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfStrikeOut = 0;
                }
                if (fd.Font.Underline == true)
                {
                     this.m_Host.m_GrEdit.lfUnderline = 1;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfUnderline = 0;
                }
                if (fd.Font.Bold == true)
                {
                    this.m_Host.m_GrEdit.lfWeight = 700;
                }
                else
                {
                    this.m_Host.m_GrEdit.lfWeight = 400;
                }
                this.m_Host.m_GrEdit.lfHeight = (int)(fd.Font.Size * 1.67);
                this.m_Host.m_GrEdit.lfCharSet = fd.Font.GdiCharSet;

                m_Host.m_GrEdit.m_DefaultTextFontChanged = 1;                
           }
           ReDraw();
        }

        /// <summary>
        /// Unlike the image case in ReDraw, this only stores the file name and flag. It neither
        /// pushes data to the host nor redraws.
        /// </summary>
        private void ButtonInsImageEdit_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter =
                "Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF";
            f.Title = "Image filename";
            f.InitialDirectory = "";
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_Host.m_GrEdit.m_ImageFileNameChanged = 1;
                m_Host.m_GrEdit.m_ImageFileName = f.FileName;
            }
        }

        /// <summary>
        /// Ignored during ReDraw. A user toggle updates the flag and writes the repacked display
        /// code to the selected list item.
        /// </summary>
        private void checkBoxTimingEdit_CheckedChanged(object sender, System.EventArgs e)
        {
			if(m_IsReDrawing)  return;
            if (checkBoxDisplayTimingEdit.CheckState == CheckState.Checked)
                m_DisplayTiming = true;
            else
                m_DisplayTiming = false;
            m_Host.m_GrEdit.m_DisplayCodeChanged = 1;
            m_Host.m_GrEdit.m_SelectedDAListItem.m_DisplayCode = m_DisplayCode;
        }

        private void textBoxSuffix_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Ignored during ReDraw. Otherwise it pushes data to the host, flags the suffix and raises
        /// OnResized with this control as sender.
        /// </summary>
        private void textBoxSuffixEdit_TextChanged(object sender, System.EventArgs e)
        {
            if (m_IsReDrawing) return;
            WriteDataToHost();
            m_Host.m_GrEdit.m_SuffixChanged = 1;
            OnResized(this, new EventArgs());
        }

        /// <summary>
        /// Each click changes the width by exactly one and flags it. The thinner button subtracts
        /// one.
        /// </summary>
        private void buttonLineThickerEdit_Click(object sender, System.EventArgs e)
        {
            m_Host.m_GrEdit.DefaultThickness += 1;
            m_Host.m_GrEdit.m_DefaultThicknessChanged = 1;
            ReDraw();
        }

        private void buttonLineThinnerEdit_Click(object sender, System.EventArgs e)
        {
            m_Host.m_GrEdit.DefaultThickness -= 1;
            m_Host.m_GrEdit.m_DefaultThicknessChanged = 1;
            ReDraw();
        }

        private void groupBoxFont_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The order is: push the edited record to the host, raise BroadcastReturn, then run host
        /// command 19.
        /// </summary>
        private void RedoEdit_Click(object sender, System.EventArgs e)
        {
            WriteDataToHost();
            BroadcastReturn();
            //Update the user interface graphics
            m_Host.RunNativeCmd(19);
        }

        /// <summary>
        /// Return without Ctrl records the cursor's screen position in m_Host.m_LastDP and then
        /// raises BroadcastReturn if anything subscribes.
        /// </summary>
        private void ControlGraphicsEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Control == false)
            {
                Point DP = Cursor.Position;
                m_Host.m_LastDP = DP;
                if (BroadcastReturn != null)
                {
                    BroadcastReturn();
                }
            }
        }

        /// <summary>
        /// The same Return handling, for when the colour button holds focus, as it does after every
        /// ReDraw.
        /// </summary>
        private void ButtonSelectPenEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Control == false)
            {
                Point DP = Cursor.Position;
                m_Host.m_LastDP = DP;
                if (BroadcastReturn != null)
                {
                    BroadcastReturn();
                }
            }
        }

        /// <summary>
        /// Expands the thickness controls: it sets the flag, redraws with the pen group shown and
        /// then raises this control's Resize event.
        /// </summary>
        private void buttonLineFont_Click(object sender, System.EventArgs e)
        {
            m_ShowPenThickness = true;
            buttonLineFont.Hide();
            ReDraw();
            OnResize(new EventArgs());
        }
    }
}
