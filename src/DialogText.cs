/*
 * Edits one text label held by the host: the text box shows the host's current string in its font
 * and colour, and the font and colour pickers write their choices into m_Host.m_GrEdit before
 * calling Redraw. Redraw sizes the text box from the measured text and lfHeight, lines the buttons
 * up below it and places the form near m_Host.m_LastDP inside the current monitor. The colour
 * picker and OK both call WriteGraphicsData and then RunNativeCmd(19); Cancel only closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Timers;
using IPMXData1;


namespace WindowsFormsControlLibrary1
{
    public partial class DialogText : Form
    {
		bool m_IsReDrawing = false;
		IPM_UtilityMethods um;
		public HostForDialog m_Host;	// The calling 'host' main form

        /// <summary>
        /// The host is dereferenced without a null check by every handler and by Redraw, so it must
        /// not be null.
        /// </summary>
        public DialogText(HostForDialog host)
		{
			InitializeComponent();
			um = new IPM_UtilityMethods();
            m_Host = host;
			ButtonFontEdit.FlatAppearance.BorderSize = 0;
			ButtonOK.FlatAppearance.BorderSize = 0;
			ButtonSelectPenEdit.FlatAppearance.BorderSize = 0;
        }
        private void ButtonOk_Click(object sender, EventArgs e)
        {
			// Trailing spaces and line breaks are dropped before the text is stored, and the box
			// is updated to match.
			textBoxExpression.Text = textBoxExpression.Text.TrimEnd();
			m_Host.m_GrEdit.m_TextString = textBoxExpression.Text;
			m_Host.m_GrEdit.m_TextStringChanged = 1;
			m_Host.m_GrEdit.m_DefaultTextFontChanged = 1;
			m_Host.m_GrEdit.m_DefaultColourChanged = 1;
			// All three change flags are set before the data is written and the native command is
			// run.
			m_Host.WriteGraphicsData();
			m_Host.RunNativeCmd(19);
            Close();
        }
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        public void Redraw()
        {
			m_IsReDrawing = true;
			Graphics g = this.CreateGraphics();
			float dpi = g.DpiX;
			float ratio = g.DpiX / 96f;	// the graphics dpi is 96 so we get the ratio of this to the system dpi.
			g.Dispose();
			Size TextSize = um.GetTextSize(m_Host.m_GrEdit.m_TextString);
			// Example at 96 dpi (ratio 1) with lfHeight 2 and a measured size of 40 x 10: height
			// is 2 x 15 = 30 and width is (int)(2 x 70 x 0.66) = 92.
			float grScaleFactor = m_Host.m_GrEdit.lfHeight * ratio;

			textBoxExpression.ForeColor = m_Host.GetColourFromAttributes();
			textBoxExpression.Font = m_Host.GetEnlargedFontFromAttributes();
			textBoxExpression.Left = (int)(5 * ratio);
			textBoxExpression.Top = (int)(5 * (ratio));
			textBoxExpression.Height = (int)(grScaleFactor * (TextSize.Height + 5));
			textBoxExpression.Width = (int)(grScaleFactor * (TextSize.Width + 30) * 0.66);
			textBoxExpression.Text = m_Host.m_GrEdit.m_TextString;
			textBoxExpression.SelectionLength = 0;

			// OK sits 10 scaled units below the box and is right-aligned with it. The colour and
			// font buttons are chained leftwards 3 units apart and centred vertically on OK.
			ButtonOK.Top = textBoxExpression.Bottom + (int)(10 * ratio);
			ButtonOK.Left = textBoxExpression.Right - ButtonOK.Width;

			ButtonSelectPenEdit.Top = ButtonOK.Top + (ButtonOK.Height - ButtonSelectPenEdit.Height) / 2;
			ButtonSelectPenEdit.Left = ButtonOK.Left - (int)(3 * ratio) - ButtonSelectPenEdit.Width;
			ButtonFontEdit.Top = ButtonOK.Top + (ButtonOK.Height - ButtonFontEdit.Height) / 2;
			ButtonFontEdit.Left = ButtonSelectPenEdit.Left - (int)(3 * ratio) - ButtonFontEdit.Width;

			this.Height = ButtonOK.Bottom + (int)(40 * ratio);
			this.Width = textBoxExpression.Right + (int)(20 * ratio);
			Rectangle MonitorDimensions = Screen.FromControl(this).Bounds;
			// The form starts 20 pixels left of and below the last click point, then each edge is
			// pulled back inside the monitor bounds.
			this.Left = m_Host.m_LastDP.X - 20;
			this.Top = m_Host.m_LastDP.Y + 20;
			if (this.Left < MonitorDimensions.Left) 
			{ 
				this.Left = MonitorDimensions.Left;
			}
			if (this.Top < MonitorDimensions.Top) 
			{ 
				this.Top = MonitorDimensions.Top;
			}
			int r = this.Right;
			int bd = MonitorDimensions.Right;
			if (r > bd) 
			{ 
				// Shifts left by the overflow so the right edge meets the monitor's edge.
				this.Left -= r - bd;
			}
			int rb = this.Bottom;
			int bdb = MonitorDimensions.Bottom;
			// Within 30 scaled pixels of the bottom, the form moves up so its bottom lands 40
			// scaled pixels above the monitor's bottom; with m_DpiRatio 1 and the bottom 10 past
			// the edge, Top drops by 50.
			if (rb > bdb - (int)(m_Host.m_DpiRatio * 30F))
			{
				this.Top -= rb - bdb + (int)(m_Host.m_DpiRatio * 40F);
			}
			// if too wide or high, redo
			if(this.Width > MonitorDimensions.Width - (int)(m_Host.m_DpiRatio * 80F))
			{
				// The form is narrowed to the monitor width less 80 scaled pixels and the box to
				// 30 less than that, and the buttons are realigned to the box's new right edge.
				this.Left = (int)(m_Host.m_DpiRatio * 20F);
				this.Width = MonitorDimensions.Width - (int)(m_Host.m_DpiRatio * 80F);
				textBoxExpression.Width = this.Width - (int)(m_Host.m_DpiRatio * 30F);
				ButtonOK.Left = textBoxExpression.Right - ButtonOK.Width;
				ButtonSelectPenEdit.Left = ButtonOK.Left - (int)(3 * ratio) - ButtonSelectPenEdit.Width;
				ButtonFontEdit.Left = ButtonSelectPenEdit.Left - (int)(3 * ratio) - ButtonFontEdit.Width;
			}
			if (this.Height > MonitorDimensions.Height - (int)(m_Host.m_DpiRatio * 80F))
			{
				// The text box takes the form height less 100 scaled pixels, and all three buttons
				// are laid out again below it.
				this.Top = (int)(m_Host.m_DpiRatio * 20F);
				this.Height = MonitorDimensions.Height - (int)(m_Host.m_DpiRatio * 80F);
				textBoxExpression.Height = this.Height - (int)(m_Host.m_DpiRatio * 100F);
				ButtonOK.Top = textBoxExpression.Bottom + (int)(10 * ratio);
				ButtonOK.Left = textBoxExpression.Right - ButtonOK.Width;

				ButtonSelectPenEdit.Top = ButtonOK.Top + (ButtonOK.Height - ButtonSelectPenEdit.Height) / 2;
				ButtonSelectPenEdit.Left = ButtonOK.Left - (int)(3 * ratio) - ButtonSelectPenEdit.Width;
				ButtonFontEdit.Top = ButtonOK.Top + (ButtonOK.Height - ButtonFontEdit.Height) / 2;
				ButtonFontEdit.Left = ButtonSelectPenEdit.Left - (int)(3 * ratio) - ButtonFontEdit.Width;
			}
			m_IsReDrawing = false;
		}

		private void ButtonFontEdit_Click(object sender, EventArgs e)
		{
			// The picker opens on the label's current font.
			Font ExistingFont = m_Host.GetFontFromAttributes();
            FontDialog FontD = new FontDialog();
			FontD.MinSize = 2;
			// Mono's dialog, given a minimum alone, lists no sizes and throws when the font is set.
			FontD.MaxSize = 1638;
			FontD.Font = ExistingFont;
			if (FontD.ShowDialog() == DialogResult.OK)
			{
				// Bold maps to weight 700 and regular to 400. The point size is scaled by 1.67 and
				// truncated, so 12 pt gives lfHeight 20.
				m_Host.m_GrEdit.FontFaceName = FontD.Font.Name;
				if (FontD.Font.Italic) { m_Host.m_GrEdit.lfItalic = 1; }
				else { m_Host.m_GrEdit.lfItalic = 0; }
				if (FontD.Font.Strikeout) { m_Host.m_GrEdit.lfStrikeOut = 1; }
				else { m_Host.m_GrEdit.lfStrikeOut = 0; }
				if (FontD.Font.Underline) { m_Host.m_GrEdit.lfUnderline = 1; }
				else { m_Host.m_GrEdit.lfUnderline = 0; }
				if (FontD.Font.Bold) { m_Host.m_GrEdit.lfWeight = 700; }
				else { m_Host.m_GrEdit.lfWeight = 400; }
				m_Host.m_GrEdit.lfHeight = (int)(FontD.Font.Size * 1.67);

                m_Host.m_GrEdit.lfCharSet = FontD.Font.GdiCharSet;

                m_Host.m_GrEdit.m_DefaultTextFontChanged = 1;
				// The typed text is saved first because Redraw refills the box from m_TextString
				// and would otherwise discard unsaved edits.
				m_Host.m_GrEdit.m_TextString = textBoxExpression.Text;
				m_Host.m_GrEdit.m_TextStringChanged = 1;
				m_Host.m_GrEdit.m_DefaultTextFontChanged = 1;
				m_Host.m_GrEdit.m_DefaultColourChanged = 1;
				Redraw();
			}
		}

		private void ButtonSelectPenEdit_Click(object sender, EventArgs e)
		{
			ColorDialog ColorD = new ColorDialog();
			if (ColorD.ShowDialog() == DialogResult.OK)
			{

				// Unlike the font picker, a colour choice is written to the host and the command
				// is run at once, before OK is pressed.
				m_Host.m_GrEdit.m_DefaultColourR = ColorD.Color.R;
				m_Host.m_GrEdit.m_DefaultColourG = ColorD.Color.G;
				m_Host.m_GrEdit.m_DefaultColourB = ColorD.Color.B;
				m_Host.m_GrEdit.m_DefaultColourChanged = 1;
                m_Host.WriteGraphicsData();
                m_Host.RunNativeCmd(19);
				// The typed text is saved first, as for the font, since Redraw refills the box.
				m_Host.m_GrEdit.m_TextString = textBoxExpression.Text;
				Redraw();
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			if (textBoxExpression.Text.Length == 0)
			{
				textBoxExpression.Text = System.Environment.NewLine;
			}
			else
			{
				textBoxExpression.Text = textBoxExpression.Text.Insert(textBoxExpression.SelectionStart,System.Environment.NewLine);
			}
			textBoxExpression.SelectionStart = textBoxExpression.SelectionStart + Environment.NewLine.Length;
  		}
	}
}
