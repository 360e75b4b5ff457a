/*
 * Lets the user build an expression string by clicking keypad and function buttons, keeps it in
 * m_DALI.m_Expression, and asks the host to evaluate it. Every button handler goes through
 * InsertExpressionText, which replaces the current selection with a snippet and writes the new
 * text back to m_DALI. Snippets that contain '#' placeholders are followed by
 * PositionFirstEditPoint, so a placeholder is selected ready to be typed over, and edit_next moves
 * between placeholders. ReDraw lays out the whole form from m_DALI and the m_Display flags, sizes
 * the window and clamps it to the screen rectangle captured in the constructor. m_DALI must be
 * assigned before ReDraw, Clear, InsertExpressionText or the equals button are used, because each
 * of them reads or writes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class DialogExpressionEditor : Form
    {
        public event VoidEvent BroadcastReturn;

        /// <summary>
        /// m_TargetPos is the host's m_LastDP taken at construction, and m_TargetPointOnThis is the
        /// point of the form that ReDraw places on it; with m_LastDP (400,300) the form starts at
        /// (350,250) before screen clamping.
        /// </summary>
        Point m_TargetPos, m_TargetPointOnThis;
        /// <summary>
        /// ReDraw sets this on entry and returns at once if it is already set, so a nested call
        /// made while a layout is in progress does not start a second layout.
        /// </summary>
        bool m_IsReDrawing = false;
        /// <summary>
        /// These flags are read only by ReDraw, and each one decides whether a category's function
        /// panel is shown beside its button; changing one has no visible effect until ReDraw runs
        /// again.
        /// </summary>
        public bool m_DisplayVariableNames = true;
        public bool m_DisplayMathsFunctions = true;
        public bool m_DisplayMatrixFunctions = false;
        public bool m_DisplayImportExportFunctions = false;
        public bool m_DisplayPracRandFunctions = true;
        public bool m_DisplayTimeFunctions = true;
        public bool m_DisplayArrayFunctions = true;
        public bool m_DisplayCondFunctions = true;
        public bool m_DisplayMiniDoc = false;

        HelpFinder m_HelpFinder;

        /// <summary>
        /// m_HelpPath is the page loaded into the mini-doc browser; handlers append "#" + m_HelpTag
        /// + "_mh" to jump to an anchor on it, so clicking sin navigates to m_HelpPath + "#sin_mh".
        /// </summary>
        public string m_HelpPath;
        public string m_HelpFile;
        public string m_HelpTag;

        /// <summary>
        /// fonthgt is overwritten during ReDraw, first with the expression box's font height and
        /// then with the result box's, so the width calculation uses the result box's font.
        /// </summary>
        public float fonthgt, fontwdt;

        /// <summary>
        /// The item being edited: its m_Expression and m_CurrentValue fill the two text boxes, and
        /// its m_Name appears in the window title.
        /// </summary>
        public IPM_DAListItem m_DALI;
        public HostForDialog m_Host;

        bool m_NoCalcs = false;

		IPM_UtilityMethods um;

        /// <summary>
        /// Captured once in the constructor; ReDraw clamps size and position against this stored
        /// rectangle rather than querying the screen again.
        /// </summary>
        Rectangle m_ScreenRect;
        /// <summary>
        /// Designer Y positions of the main controls, recorded by the constructor before any ReDraw
        /// moves them.
        /// </summary>
        int m_OrigExpPos = 0, m_OrigCurrentValPos = 0, m_OrigPanel1Pos = 0, m_OrigPanelArrayButtonsPos = 0, m_OrigGroupBoxFunctionsPos = 0, m_OrigGroupBoxRefNamesPos = 0;
        int m_OrigButtonEqualsPos = 0, m_OrigPanelRightButtonsPos = 0;
        public ControlAttrNames m_ControlAttributeNames;

        private IContainer components;
        private Panel panel1;
        private Button buttonSeven;
        private Button buttonMinus;
        private Button buttonTimes;
        private Button buttonDivide;
        private Button buttonThree;
        private Button buttonSix;
        private Button buttonNine;
        private Button buttonComma;
        private Button buttonTwo;
        private Button buttonFive;
        private Button buttonEight;
        private Button buttonZero;
        private Button buttonOne;
        private Button buttonFour;
        private TextBox textBoxCurrentVal;
        private Button buttonATan;
        private Button buttonACos;
        private Button buttonASin;
        private Button buttonTan;
        private Button buttonCos;
        private Button buttonSin;
        private Button buttonDifferential;
        private Button buttonIntegrate;
        private Button buttonLog;
        private Button buttonPower;
        private Button buttonE;
        private Button buttonPi;
        private Button buttonWeibullRange;
        private Button buttonBetaRange;
        private Button buttonNormalBestFit;
        private Button buttonGenericBestFit;
        private Button buttonGenericProb;
        private Button buttonLBrkt;
        private Button buttonPlus;
        private Button buttonRunningStDev;
        private Button buttonRunningMean;
        private Button buttonPoisson;
        private Button buttonRunningMin;
        private Button buttonBinomial;
        private Button buttonRunningMax;
        private Button buttonErlang;
        private Button buttonBeta;
        private Button buttonExponential;
        private Button buttonWeibull;
        private Button buttonEBMean;
        private Button buttonRunningSum;
        private Button buttonGeometricTrend;
        private Button buttonTrend;
        private Panel panelMiniDoc;
        private Button buttonveNext;
        public WebBrowser webBrowserMiniDoc;
        private Button buttonPoint;
        private Button buttonEquals;
        private ToolTip toolTipStd;
        private Button buttonUniform;
        private Button buttonOpenSqBrkt;
        public TextBox textBoxExpression;
        private Panel panelConditional;
        private Button buttonGreaterThan;
        private Button buttonIfElse;
        private Button buttonLessEquals;
        private Button buttonGreaterEquals;
        private Button buttonLessThan;
        private Button buttonNot;
        private Button buttonOr;
        private Button buttonAnd;
        private Button buttonNotEqualTo;
        private Button buttonEqualTo;
        private Button buttonTextInsert;
        private GroupBox groupBoxRefNames;
        private Button buttonDone;
        private Panel panelMathsFunctions;
        private Panel panelPracRandom;
        private Button buttonColon;
        private Panel panelArrayButtons;
        private Panel panelArrayFunctions;
        private Button buttonArraySum;
        private Button buttonArrayMax;
        private Button buttonArrayStdDev;
        private Button buttonArrayMin;
        private Button buttonArrayQuant;
        private Button buttonArrayMedian;
        private Button buttonArrayMean;
        private Button buttonPlusAnd;
        private Button buttonArrayIndex;
        private Button buttonif;
        private Panel panelTimeFunctions;
        private Button buttonTimeFuncThisStart;
        private Button buttonTimeFuncThisTime;
        private Button buttonTimeFuncElapsed;
        private Button buttonTimeFuncStart;
        private Button buttonTimeFuncNow;
        private Button buttonTimeFuncTimeSpan;
        private Button buttonTimeFuncDate;
        private Button buttonTriangle;
        private Button buttonNormalRange;
        private Button buttonNormal;
        private Button buttonMaths;
        private Button buttonUncertainty;
        private Button buttonDateTime;
        private Button buttonArray;
        private GroupBox groupBoxFunctions;
        private Button button2;
        private Button buttonConditional;
        private Button buttonAttributeNames;
        private Panel panelRightButtons;
        private Panel panelAttributes;
        private Button buttonAbs;
        private Button buttonInt;
        private Panel panelImportExportFunctions;
        private Button buttonWriteCSV;
        private Button buttonReadCSV;
        private Button buttonImportExport;
        private Panel panelMatrixFunctions;
        private Button buttontTranspose;
        private Button buttonDeterminant;
        private Button buttonMatrixRC;
        private Button buttonInverse;
        private Button buttonMatrix;
        private Button buttonEigens;
        private Button buttonEigenVec;
        private Button button15;
        private Button buttonMatrices;
        private Button buttonDeleteC;
        private Button button1;
        private Button buttonCols;
        private Button buttonRows;
        private Button buttonInsertCol;
        private Button buttonInsertRow;
        private Button buttonExtractR;
        private Button buttonExractC;
        private Button buttonReadCSVMatrix;
        private Button button_array_contains;
        private Button button_array_match;
        private Button button3;

        public DialogExpressionEditor(HostForDialog Host)
        {
            // InitializeComponent creates every control, so it must run before anything below
            // touches a control or reads its location.
            InitializeComponent();

            m_Host = Host;

            m_HelpFinder = new HelpFinder(m_Host);

            m_HelpPath = m_HelpFinder.GetHelpPathFor(0);
            m_HelpFile = m_HelpFinder.GetHelpFileFor(1);

            webBrowserMiniDoc.Navigate(m_HelpPath);
            // Manual start position makes Windows keep the Left and Top that ReDraw computes
            // instead of choosing its own placement.
            this.StartPosition = FormStartPosition.Manual;

			um = new IPM_UtilityMethods();

            this.m_TargetPos = m_Host.m_LastDP;
            this.m_TargetPointOnThis = new Point(50, 50);

            m_ScreenRect = Screen.FromControl(this).Bounds;

            // Picking a name in the attribute-names control raises BroadcastTextSelected, which
            // inserts that name at the expression caret through InsertExpressionText.
            m_ControlAttributeNames = new ControlAttrNames(Host, 0);
            m_ControlAttributeNames.BroadcastTextSelected += new AttributeTextSelected(InsertExpressionText);

            // Read here, after InitializeComponent and before any ReDraw, so the values are the
            // designer layout rather than a computed one.
            m_OrigExpPos = this.textBoxExpression.Location.Y;
            m_OrigCurrentValPos = this.textBoxCurrentVal.Location.Y;
            m_OrigPanel1Pos = this.panel1.Location.Y;
            m_OrigPanelArrayButtonsPos = this.panelArrayButtons.Location.Y;
            m_OrigGroupBoxFunctionsPos = this.groupBoxFunctions.Location.Y;
            m_OrigGroupBoxRefNamesPos = this.groupBoxRefNames.Location.Y;
            m_OrigButtonEqualsPos = this.buttonEquals.Location.Y;
            m_OrigPanelRightButtonsPos = this.panelRightButtons.Location.Y;

            buttonDone.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Switches to an edit-only mode: Done is shown, Equals and the result box are hidden, and
        /// m_NoCalcs is set. ReDraw moves these controls but never shows them again, so the mode
        /// lasts across later redraws.
        /// </summary>
        public void SetForMessageAttr()
        {
            buttonDone.Show();

            buttonEquals.Hide();
            textBoxCurrentVal.Hide(); // you never get to see the results of calcs

            m_NoCalcs = true;
        }

        /// <summary>
        /// Replaces the selected text with Str and leaves the caret just after it. With "sin(#)"
        /// and the '#' selected (start 4, length 1), inserting "3" removes the '#' to give "sin()",
        /// inserts at 4 to give "sin(6)"-style "sin(3)", and puts the caret at 4 + 1 = 5.
        /// </summary>
        public void InsertExpressionText(string Str)
        {
            // Focus comes first so the caret and selection set below are visible to the user.
            textBoxExpression.Focus();

            int prev = textBoxExpression.SelectionStart;

            // Assigning Text resets the selection, which is why the original start is saved in
            // prev and put back on the next line before the insert point is read.
            textBoxExpression.Text = this.textBoxExpression.Text.Remove(textBoxExpression.SelectionStart, textBoxExpression.SelectionLength);
            textBoxExpression.SelectionStart = prev;
            // On empty text the insert point can only be 0, so a plain assignment gives the same
            // result as Insert.
            if (textBoxExpression.Text.Length == 0)
            {
                textBoxExpression.Text = Str;
            }
            else
            {
                textBoxExpression.Text = textBoxExpression.Text.Insert(textBoxExpression.SelectionStart, Str);
            }
            textBoxExpression.SelectionStart = prev + Str.Length;
            textBoxExpression.SelectionLength = 0; // Mono keeps a slot's selection through the Text assignments
            textBoxExpression.ScrollToCaret();
            // Every button insertion is copied into the model straight away, so
            // m_DALI.m_Expression matches the box after each click.
            m_DALI.m_Expression = textBoxExpression.Text;
        }


        /// <summary>
        /// Empties both model strings, then ReDraw copies the empty strings into the boxes and
        /// shrinks the layout to fit.
        /// </summary>
        public void Clear()
        {
            this.m_DALI.m_Expression = "";
            this.m_DALI.m_CurrentValue = "";
            ReDraw();
        }

        public void ReDraw()
        {
            int maxw, hgt2, wdt2;
            // nh becomes the Y just below the two text boxes, where panel1 and both group boxes
            // start; nh2 is the X of the function panels; posh is the running Y inside
            // groupBoxFunctions and starts at 40.
            int nh = 0, nh2 = 130, posh = 40;
            int maxwdt = 0, maxh = 0;

            if (m_IsReDrawing) return;

            m_IsReDrawing = true;

            this.Text = "Expression Editor : " + m_DALI.m_Name;

			// Reloading the help page puts the mini-doc back at the top of the page on each
			// redraw.
			webBrowserMiniDoc.Navigate(this.m_HelpPath);

            // All category panels are hidden first and shown again only when their flag is set, so
            // turning a flag off takes effect on the next redraw.
            panelTimeFunctions.Hide();
            panelMathsFunctions.Hide();
            panelPracRandom.Hide();
            panelConditional.Hide();
            panelArrayFunctions.Hide();
            panelMatrixFunctions.Hide();
            panelImportExportFunctions.Hide();
            panelMiniDoc.Hide();

			textBoxExpression.Text = m_DALI.m_Expression;
            fonthgt = (float)this.textBoxExpression.Font.GetHeight();

            // The text size is scaled by the font's line height, so siz.Height acts as a line
            // count: 3 lines at a 15 px font give (3 + 2) * 15 + 1 = 76 px, which leaves two spare
            // lines.
            Size siz = um.GetTextSize(m_DALI.m_Expression);
            hgt2 = (int)(((float)(siz.Height + 2)) * fonthgt) + 1;

			textBoxCurrentVal.Text = m_DALI.m_CurrentValue;
            fonthgt = (float)this.textBoxCurrentVal.Font.GetHeight();

            siz = um.GetTextSize(m_DALI.m_CurrentValue);
            // Despite its name, wdt2 here holds the result box's height, with one spare line
            // instead of two.
            wdt2 = (int)(((float)(siz.Height + 1)) * fonthgt) + 1;

            // When both boxes fit within 230 px (scaled by m_DpiRatio), each keeps its natural
            // height with a 10 px gap. Otherwise their combined height is capped at 230 px, and nh
            // is fixed at 260 px.
            if ((hgt2 + wdt2) < (int)(m_Host.m_DpiRatio * 230f))
            {
                textBoxExpression.Height = hgt2;
                textBoxCurrentVal.Top = textBoxExpression.Bottom + (int)(m_Host.m_DpiRatio * 10f);
                textBoxCurrentVal.Height = wdt2;
                nh = textBoxCurrentVal.Bottom + (int)(m_Host.m_DpiRatio * 10f);
            }
            else
            {
                textBoxExpression.Height = hgt2;
                // The result box gets what remains of 230 px but at least 30 px. At a ratio of 1
                // with hgt2 = 220, the remainder of 10 is under 30, so the expression box shrinks
                // to 220 - 20 = 200 and the result box becomes 230 - 200 = 30.
                textBoxCurrentVal.Height = (int)(m_Host.m_DpiRatio * 230f) - hgt2;
                if (textBoxCurrentVal.Height < (int)(m_Host.m_DpiRatio * 30f))
                {
                    textBoxExpression.Height = textBoxExpression.Height - (int)(m_Host.m_DpiRatio * 30f - textBoxCurrentVal.Height);
                    textBoxCurrentVal.Height = (int)((float)(m_Host.m_DpiRatio * 230f) - textBoxExpression.Height);
                }
                textBoxCurrentVal.Top = textBoxExpression.Bottom + (int)(m_Host.m_DpiRatio * 10f);
                nh = (int)(m_Host.m_DpiRatio * 260f);
            }

            // Both widths come from siz, which now measures the current value, so the two boxes
            // end up the same width. A width of 40 characters at a 15 px font and ratio 1 gives 60
            // * 15 * 0.5 + 60 = 510 px.
            int wdt = (int)(((float)(siz.Width + 20)) * fonthgt * 0.5) + (int)(m_Host.m_DpiRatio * 60f);
            wdt2 = (int)(((float)(siz.Width + 20)) * fonthgt * 0.5) + (int)(m_Host.m_DpiRatio * 60f);
            if (wdt2 > wdt)
            {
                wdt = wdt2;
            }
            else
            {
                wdt2 = wdt;
            }
            textBoxCurrentVal.Width = wdt2;
            textBoxExpression.Width = wdt;

            buttonEquals.Top = textBoxExpression.Top;
            buttonEquals.Left = textBoxExpression.Right + (int)(m_Host.m_DpiRatio * 10f);

            this.panelRightButtons.Left = buttonEquals.Right + (int)(m_Host.m_DpiRatio * 10f);
            this.panelRightButtons.Top = textBoxExpression.Top;

            maxh = nh;
            maxwdt = this.panelRightButtons.Right + (int)(m_Host.m_DpiRatio * 10f);

            if (textBoxExpression.SelectionStart > textBoxExpression.Text.Length)
            {
                textBoxExpression.SelectionStart = textBoxExpression.Text.Length;
            }
            // The caret and selection are saved, the box is focused, and then they are written
            // back, so the caret stays where it was across the focus change.
            int pos = textBoxExpression.SelectionStart;
            int selpos = textBoxExpression.SelectionLength;
            textBoxExpression.Focus();
            textBoxExpression.SelectionStart = pos;
            textBoxExpression.SelectionLength = selpos;

            // panel1 starts at nh with panelArrayButtons 10 px below it, and maxh is replaced by
            // that panel's bottom edge rather than compared with nh.
            this.panel1.Top = nh;
			this.panelArrayButtons.Top = this.panel1.Bottom + (int)(m_Host.m_DpiRatio * 10f);

            maxh = this.panelArrayButtons.Bottom;
            // The category buttons form a column, and every function panel is placed 10 px to the
            // right of it at the X saved in nh2.
            maxw = this.buttonConditional.Right + (int)(m_Host.m_DpiRatio*10f);
            nh2 = this.buttonConditional.Right + (int)(m_Host.m_DpiRatio * 10f);

            // groupBoxFunctions keeps its designer Left and only gets its Top here, at the same
            // height as panel1.
            this.groupBoxFunctions.Top = nh;
            // Each category follows one pattern: its button goes at posh, then either its panel is
            // placed on that row and posh grows by the panel height, or posh grows by the button
            // height plus 10. With posh 40 and a 100 px conditional panel, the next button goes at
            // 140; with the panel hidden and a 25 px button at ratio 1, it goes at 75.
            this.buttonConditional.Top = posh;

            if (m_DisplayCondFunctions)
            {
                panelConditional.Left = nh2;
                panelConditional.Top = posh;
                panelConditional.Show();
                posh = posh + panelConditional.Height;

				if (this.panelConditional.Right > maxw)
				{
					maxw = this.panelConditional.Right;
				}

			}
			else
            {
                posh = posh + this.buttonConditional.Height + (int)(m_Host.m_DpiRatio * 10f);
            }

            this.buttonUncertainty.Top = posh;

            if (m_DisplayPracRandFunctions)
            {
                panelPracRandom.Left = nh2;
                panelPracRandom.Top = posh;
                panelPracRandom.Show();
                posh = posh + panelPracRandom.Height;

				if (this.panelPracRandom.Right > maxw)
				{
					maxw = this.panelPracRandom.Right;
				}

			}
			else
            {
                posh = posh + this.buttonUncertainty.Height + (int)(m_Host.m_DpiRatio * 10f);
            }

            this.buttonDateTime.Top = posh;

            if (m_DisplayTimeFunctions)
            {
                panelTimeFunctions.Left = nh2;
                panelTimeFunctions.Top = posh;
                panelTimeFunctions.Show();
                posh = posh + panelTimeFunctions.Height;

				if (this.panelTimeFunctions.Right > maxw)
				{
					maxw = this.panelTimeFunctions.Right;
				}

			}
            else
            {
                posh = posh + this.buttonDateTime.Height + (int)(m_Host.m_DpiRatio * 10f);
            }

            this.buttonArray.Top = posh;

            // The array flag also shows panelArrayButtons below panel1, as well as the array
            // function panel.
            if (m_DisplayArrayFunctions)
            {
                this.panelArrayButtons.Show();
                this.panelArrayFunctions.Top = posh;
                this.panelArrayFunctions.Left = nh2;
                posh = posh + panelArrayFunctions.Height;
                panelArrayFunctions.Show();

				if (this.panelArrayFunctions.Right > maxw)
				{
					maxw = this.panelArrayFunctions.Right;
				}

			}
			else
            {
                posh = posh + this.buttonArray.Height + (int)(m_Host.m_DpiRatio * 10f);
            }
            this.buttonMaths.Top = posh;

            if (m_DisplayMathsFunctions)
            {
                this.panelMathsFunctions.Top = posh;
                this.panelMathsFunctions.Left = nh2;
                posh = posh + this.panelMathsFunctions.Height;
                this.panelMathsFunctions.Show();

				if (this.panelMathsFunctions.Right > maxw)
				{
					maxw = this.panelMathsFunctions.Right;
				}

			}
			else
            {
                posh = posh + this.buttonMaths.Height + (int)(m_Host.m_DpiRatio * 10f);
            }

            this.buttonMatrices.Top = posh;

            if (m_DisplayMatrixFunctions)
            {
                this.panelMatrixFunctions.Top = posh;
                this.panelMatrixFunctions.Left = nh2;
                posh = posh + this.panelMatrixFunctions.Height;
                this.panelMatrixFunctions.Show();

				if (this.panelMatrixFunctions.Right > maxw)
				{
					maxw = this.panelMatrixFunctions.Right;
				}

			}
			else
            {
                posh = posh + this.buttonMatrix.Height + (int)(m_Host.m_DpiRatio * 10f);
            }

            this.buttonImportExport.Top = posh;

            if (m_DisplayImportExportFunctions)
            {
                this.panelImportExportFunctions.Top = posh;
                this.panelImportExportFunctions.Left = nh2;
                posh = posh + this.panelImportExportFunctions.Height;
                this.panelImportExportFunctions.Show();

				if (this.panelImportExportFunctions.Right > maxw)
				{
					maxw = this.panelImportExportFunctions.Right;
				}

			}
			else
            {
                posh = posh + this.buttonImportExport.Height + (int)(m_Host.m_DpiRatio * 10f);
            }
            // The mini-doc panel has no category button: it is stacked at posh with its designer
            // Left only when the flag is set, and adds no height otherwise.
            if (m_DisplayMiniDoc)
            {
                panelMiniDoc.Top = posh;
                panelMiniDoc.Show();
                webBrowserMiniDoc.Show();
                posh = posh + panelMiniDoc.Height;

				if (this.panelMiniDoc.Right > maxw)
				{
					maxw = this.panelMiniDoc.Right;
				}

			}
			// A 10 px bottom margin is added, and then the group box takes the accumulated height
			// and the widest panel edge plus 10 px.
			posh = posh + (int)(m_Host.m_DpiRatio * 10f);

			maxw = (maxw + (int)(m_Host.m_DpiRatio * 10f));
			this.groupBoxFunctions.Height = posh;
			this.groupBoxFunctions.Width = maxw;

            // wdt is reused as the X for the reference-names group: 10 px right of the functions
            // group, which also extends the required form width.
            wdt = (this.groupBoxFunctions.Right + (int)(m_Host.m_DpiRatio * 10f));
            if (wdt > maxwdt)
            {
                maxwdt = wdt;
            }
            // When the function group's height exceeds maxh, maxh takes the group's bottom edge,
            // which is nh + posh.
            if (posh > maxh)
            {
                maxh = this.groupBoxFunctions.Bottom;
            }

            groupBoxRefNames.Top = nh;
            groupBoxRefNames.Left = wdt;
            // When names are shown, the attribute control is redrawn first so its size is current,
            // and then the panel and group box are sized around it: 8 px wider and 25 px taller,
            // which leaves room for the group caption. Otherwise the group shrinks to 100 by 80 px
            // and holds only the button that shows the names.
            if (m_DisplayVariableNames)
            {
                m_ControlAttributeNames.ReDraw();
                this.panelAttributes.Controls.Add(m_ControlAttributeNames);
                m_ControlAttributeNames.Top = 0;
                m_ControlAttributeNames.Left = 0;
                this.panelAttributes.Show();
                panelAttributes.Top = (int)(m_Host.m_DpiRatio * 18f);
                panelAttributes.Left = (int)(m_Host.m_DpiRatio * 2f);
                this.buttonAttributeNames.Hide();
                panelAttributes.Height = this.m_ControlAttributeNames.Height + (int)(m_Host.m_DpiRatio * 2f);
                panelAttributes.Width = this.m_ControlAttributeNames.Width;
                groupBoxRefNames.Width = panelAttributes.Width + (int)(m_Host.m_DpiRatio * 8f);
                groupBoxRefNames.Height = panelAttributes.Height + (int)(m_Host.m_DpiRatio * 25f);
            }
            else
            {
                panelAttributes.Hide();
                this.buttonAttributeNames.Show();
                groupBoxRefNames.Width = (int)(m_Host.m_DpiRatio * 100f);
                groupBoxRefNames.Height = (int)(m_Host.m_DpiRatio * 80f);
            }
            if (groupBoxRefNames.Bottom > maxh)
            {
                maxh = groupBoxRefNames.Bottom;
            }
            if (groupBoxRefNames.Right > maxwdt)
            {
                maxwdt = groupBoxRefNames.Right;
            }

            // The form gets a 60 px margin beyond the rightmost and lowest content edges.
            this.Width = maxwdt + (int)(m_Host.m_DpiRatio * 60f);
            this.Height = maxh + (int)(m_Host.m_DpiRatio * 60f);

            this.Left = m_TargetPos.X - m_TargetPointOnThis.X;
            this.Top = m_TargetPos.Y - m_TargetPointOnThis.Y;

            // Width and height are capped at the screen size minus 60 px before the form is moved,
            // so the moves below work with the final size.
            if (this.Height > (m_ScreenRect.Height - (int)(m_Host.m_DpiRatio * 60f)))
            {
                this.Height = m_ScreenRect.Height - (int)(m_Host.m_DpiRatio * 60f);
            }
            if (this.Width > (m_ScreenRect.Width - (int)(m_Host.m_DpiRatio * 60f)))
            {
                this.Width = m_ScreenRect.Width - (int)(m_Host.m_DpiRatio * 60f);
            }

            // bot holds the right edge. On a 1920 px screen, a 600 px form at Left 1500 ends at
            // 2100, so it moves to 1920 - 600 - 40 = 1280.
            int bot = this.Right;
            int lim = m_ScreenRect.Right;
            if (bot > lim)
            {
                this.Left = lim - this.Width - (int)(m_Host.m_DpiRatio * 40f);
            }

            int top = this.Bottom;
            lim = m_ScreenRect.Bottom;
            // A bottom edge within 60 px of the screen bottom moves the form up so that its bottom
            // sits 40 px above the screen bottom.
            if (top > (lim - (int)(m_Host.m_DpiRatio * 60f)))
            {
                this.Top = lim - (int)(m_Host.m_DpiRatio * 40f) - this.Height;
            }

            // These clamps run last, so when the form is too large for the moves above to fit it,
            // its top-left corner stays on screen.
            if (this.Left < m_ScreenRect.Left)
            {
                this.Left = m_ScreenRect.Left;
            }
            if (this.Top < m_ScreenRect.Top)
            {
                this.Top = m_ScreenRect.Top;
            }

            // The right-hand button panel is re-anchored 40 px inside the final form width,
            // replacing the position set beside Equals.
            panelRightButtons.Left = this.Width - (int)(m_Host.m_DpiRatio * 40f) - this.panelRightButtons.Width;

            m_IsReDrawing = false;
        }

        private void buttonNewLine_Click(object sender, EventArgs e)
        {
            // Environment.NewLine is inserted as one unit, so the caret lands after the whole line
            // break.
            InsertExpressionText(System.Environment.NewLine);
        }

        /// <summary>
        /// Keypad digit and operator handlers insert their literal at the caret, replacing any
        /// selected placeholder, and do not change the help page.
        /// </summary>
        private void buttonSeven_Click(object sender, EventArgs e)
        {
            InsertExpressionText("7");
        }


        private void buttonFour_Click(object sender, EventArgs e)
        {
            InsertExpressionText("4");
        }

        private void buttonOne_Click(object sender, EventArgs e)
        {
            InsertExpressionText("1");
        }

        private void buttonZero_Click(object sender, EventArgs e)
        {
            InsertExpressionText("0");
        }

        private void buttonEight_Click(object sender, EventArgs e)
        {
            InsertExpressionText("8");
        }

        private void buttonFive_Click(object sender, EventArgs e)
        {
            InsertExpressionText("5");
        }

        private void buttonTwo_Click(object sender, EventArgs e)
        {
            InsertExpressionText("2");
        }

        private void buttonNine_Click(object sender, EventArgs e)
        {
            InsertExpressionText("9");
        }

        private void buttonSix_Click(object sender, EventArgs e)
        {
            InsertExpressionText("6");
        }

        private void buttonThree_Click(object sender, EventArgs e)
        {
            InsertExpressionText("3");
        }

        private void buttonDivide_Click(object sender, EventArgs e)
        {
            InsertExpressionText("/");
        }

        private void buttonTimes_Click(object sender, EventArgs e)
        {
            InsertExpressionText("*");
        }

        private void buttonMinus_Click(object sender, EventArgs e)
        {
            InsertExpressionText("-");
        }

        private void buttonPlus_Click(object sender, EventArgs e)
        {
            InsertExpressionText("+");
        }

        /// <summary>
        /// Constants have no argument, so there is no placeholder to select; only the help anchor,
        /// here "pi_mh", is updated.
        /// </summary>
        private void buttonPi_Click(object sender, EventArgs e)
        {
            InsertExpressionText("pi()");
            m_HelpTag = "pi";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonE_Click(object sender, EventArgs e)
        {
            InsertExpressionText("e()");
            m_HelpTag = "e";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonPower_Click(object sender, EventArgs e)
        {
            InsertExpressionText("^");
            m_HelpTag = "power";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonLog_Click(object sender, EventArgs e)
        {
            // PositionFirstEditPoint selects the first '#' in the whole text, not necessarily the
            // one just inserted: with "sin(#)+" and the caret at the end, clicking log gives
            // "sin(#)+log(#)" and selects the '#' at index 4.
            InsertExpressionText("log(#)");

            PositionFirstEditPoint();
            m_HelpTag = "log";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Moves the caret one character left, and does nothing at the start of the text.
        /// </summary>
        private void buttonMoveLeft_Click(object sender, EventArgs e)
        {
            if (textBoxExpression.SelectionStart > 0) textBoxExpression.SelectionStart--;
            textBoxExpression.Focus();
        }

        /// <summary>
        /// Moves the caret one character right, and does nothing at the end of the text.
        /// </summary>
        private void buttonMoveRight_Click(object sender, EventArgs e)
        {
            if (textBoxExpression.SelectionStart < textBoxExpression.Text.Length) textBoxExpression.SelectionStart++;
            textBoxExpression.Focus();
        }

        private void buttonMoveLast_Click(object sender, EventArgs e)
        {
            textBoxExpression.SelectionStart = textBoxExpression.Text.Length;
            textBoxExpression.Focus();
        }

        /// <summary>
        /// Selects the next '#' placeholder, searching forward from the caret and then wrapping to
        /// search from the start up to the caret. With "a#b#" and the caret at 4, the forward scan
        /// finds nothing and the wrap finds index 1. With no '#' anywhere, the caret moves to the
        /// end.
        /// </summary>
        private void edit_next()
        {
            int n = textBoxExpression.SelectionStart;
            while (n < textBoxExpression.Text.Length)
            {
                if (textBoxExpression.Text[n] == '#')
                {
                    textBoxExpression.SelectionStart = n;
                    textBoxExpression.SelectionLength = 1;
                    textBoxExpression.Focus();
                    return;
                }
                n++;
            }

            n = 0;
            while (n <= textBoxExpression.SelectionStart && n < textBoxExpression.Text.Length)
            {
                if (textBoxExpression.Text[n] == '#')
                {
                    textBoxExpression.SelectionStart = n;
                    textBoxExpression.SelectionLength = 1;
                    textBoxExpression.Focus();
                    return;
                }
                n++;
            }

            textBoxExpression.SelectionStart = textBoxExpression.Text.Length;
            textBoxExpression.Focus();
        }

        private void buttonveNext_Click(object sender, EventArgs e)
        {
            edit_next();
        }

        /// <summary>
        /// Acts as backspace: it removes the single character before the caret whatever the
        /// selection length, and does nothing at position 0. m_DALI.m_Expression is not updated
        /// here; buttonEquals_Click_1 copies the box text before evaluating.
        /// </summary>
        private void buttonDeleteChar_Click(object sender, EventArgs e)
        {
            int pos = textBoxExpression.SelectionStart;
            if (textBoxExpression.SelectionStart > 0)
            {
                textBoxExpression.Focus();
                textBoxExpression.Text = this.textBoxExpression.Text.Remove(pos - 1, 1);
                // Replacing Text resets the caret, so it is put back one place left of where it
                // was.
                textBoxExpression.SelectionStart = pos - 1;
            }
        }

        private void buttonArrayFuncArray_Click(object sender, EventArgs e)
        {
            // Three placeholders are inserted; the first '#' is selected, and the Next button then
            // steps through the others.
            InsertExpressionText("array(#,#,#)");

            PositionFirstEditPoint();
            m_HelpTag = "array";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");

        }

        /// <summary>
        /// Scans from index 0 for the first '#' and selects it. If there is none, n equals the text
        /// length, so the caret goes to the end with nothing selected.
        /// </summary>
        public void PositionFirstEditPoint()
        {
            int n=0;
            while (n < textBoxExpression.Text.Length)
            {
                if (textBoxExpression.Text[n] == '#')
                {
                    textBoxExpression.Focus();
                    textBoxExpression.SelectionStart = n;
                    textBoxExpression.SelectionLength = 1;
                    return;
                }
                n++;
            }
            textBoxExpression.Focus();
            textBoxExpression.SelectionStart = n;
            textBoxExpression.SelectionLength = 0;
        }

        private void buttonComma_Click(object sender, EventArgs e)
        {
            InsertExpressionText(",");
        }

        /// <summary>
        /// Setting DialogResult before Close means a caller using ShowDialog receives Cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonACos_Click(object sender, EventArgs e)
        {
            InsertExpressionText("acos(#)");

            PositionFirstEditPoint();
            m_HelpTag = "acos";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonPoint_Click(object sender, EventArgs e)
        {
            InsertExpressionText(".");
        }

        /// <summary>
        /// A positive count from ExpressionPreliminaryCheck stops here and leaves the model and the
        /// result box unchanged. Otherwise the box text is copied into m_DALI, the host is asked to
        /// synchronise attributes, and m_DALI.m_CurrentValue is shown as it stands after that call.
        /// </summary>
        private void buttonEquals_Click_1(object sender, EventArgs e)
        {
            int errnum = this.ExpressionPreliminaryCheck(textBoxExpression.Text);

            if (errnum > 0)
                return;

            EventArgsOnSynchroniseAttributes onsa = new EventArgsOnSynchroniseAttributes();

            m_DALI.m_Expression = textBoxExpression.Text;
            m_Host.OnSynchroniseAttributes(onsa);
            this.textBoxCurrentVal.Text = m_DALI.m_CurrentValue;
        }

        /// <summary>
        /// Hover handlers only move the mini-doc to the function's anchor; they insert nothing.
        /// </summary>
        private void OnAcosHover(object sender, EventArgs e)
        {
            m_HelpTag = "acos";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonOpenHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown only while StartHelp runs, and is then set back to the
            // form's own cursor.
            Cursor.Current = Cursors.WaitCursor;
            m_Host.StartHelp("https://www.planner-docs.example/emporium/manuals/using-the-expression-editor/");
            Cursor.Current = this.Cursor;
        }

        private void OnASinHover(object sender, EventArgs e)
        {
            m_HelpTag = "asin";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonASin_Click(object sender, EventArgs e)
        {
            // Like the other trigonometric buttons, this inserts the function with one
            // placeholder, selects a placeholder for typing, and jumps the mini-doc to the
            // function's anchor.
            InsertExpressionText("asin(#)");

            PositionFirstEditPoint();
            m_HelpTag = "asin";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnSinHover(object sender, EventArgs e)
        {
            m_HelpTag = "sin";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Unlike the hover handler for sin, the click both inserts "sin(#)" and moves the help
        /// page.
        /// </summary>
        private void buttonSin_Click(object sender, EventArgs e)
        {
            InsertExpressionText("sin(#)");

            PositionFirstEditPoint();

            m_HelpTag = "sin";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonCos_Click(object sender, EventArgs e)
        {
            InsertExpressionText("cos(#)");

            PositionFirstEditPoint();

            m_HelpTag = "cos";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonTan_Click(object sender, EventArgs e)
        {
            InsertExpressionText("tan(#)");

            PositionFirstEditPoint();

            m_HelpTag = "tan";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonATan_Click(object sender, EventArgs e)
        {
            InsertExpressionText("atan(#)");

            PositionFirstEditPoint();

            m_HelpTag = "atan";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Same anchor as buttonATan_Click, so hovering over atan shows its help without changing
        /// the expression.
        /// </summary>
        private void OnAtanHover(object sender, EventArgs e)
        {
            m_HelpTag = "atan";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }
    }
}
