/*
 * Shows and edits a block's generic attributes through five ControlDALIDisplay children: name,
 * description, state icon, state and display capacity. ReDraw binds each child to its item from
 * the host, redraws it, and stacks the children top to bottom, with the state icon and the state
 * sharing one row. ReSize repeats that layout without rebinding when a child reports a size
 * change. Both set this control's height, and the block editor's panelStdAttr height, to the
 * stacked total. SaveWhatYouSee holds the m_IsReDrawing flag while it saves, so layout requests
 * raised during a save are ignored.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsControlLibrary1
{
	public class ControlGenericAttributes : UserControl
	{
		/// <summary>
		/// Supplies the DPI ratio, the items bound to each display, and the AllDone call that ends
		/// the dialog.
		/// </summary>
		public HostForDialog m_Host;
		/// <summary>
		/// The constructor does not set this; it must be assigned before ReDraw, ReSize or OnReturn
		/// runs, since each of them goes through it.
		/// </summary>
		public DialogBlockEditor m_DlgBlockEditor;
		public ControlCalendarSelector m_ControlCalendarSelector;
		private ControlDALIDisplay m_ControlTagDisplay;
		private ControlDALIDisplay m_ControlStateIconDisplay;
		private ControlDALIDisplay m_ControlTokenDisplayCapacity;
		private ControlDALIDisplay m_ControlStateDisplay;
		private ControlDALIDisplay m_ControlDescrDisplay;
		/// <summary>
		/// Re-entry guard: while it is true, ReDraw and ReSize return at once, so a resize reported
		/// by a child during layout or saving does not start a nested layout.
		/// </summary>
		private bool m_IsReDrawing;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Every display gets the same wiring: return and resize notifications routed back here, a
		/// back-reference, labels, a 3D border, and size limits scaled by the host DPI ratio. No
		/// items are bound yet; ReDraw does that.
		/// </summary>
		public ControlGenericAttributes     (HostForDialog Host)
		{
			InitializeComponent();
			m_Host = Host;
		 	m_ControlTagDisplay = new ControlDALIDisplay();
		 	m_ControlStateIconDisplay = new ControlDALIDisplay();
		 	m_ControlStateDisplay = new ControlDALIDisplay();
		 	m_ControlDescrDisplay = new ControlDALIDisplay();
			m_ControlTokenDisplayCapacity = new ControlDALIDisplay();
			
		 	m_ControlTagDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_ControlStateIconDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_ControlStateDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_ControlDescrDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_ControlTokenDisplayCapacity.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_ControlTagDisplay.BroadcastResize += new VoidEvent(OnResize);
		 	m_ControlStateIconDisplay.BroadcastResize += new VoidEvent(OnResize);
		 	m_ControlStateDisplay.BroadcastResize += new VoidEvent(OnResize);
		 	m_ControlDescrDisplay.BroadcastResize += new VoidEvent(OnResize);
		 	m_ControlTokenDisplayCapacity.BroadcastResize += new VoidEvent(OnResize);
			
			m_ControlTagDisplay.SetToolTip("Enter the name of the block.", 5000);
			m_ControlStateIconDisplay.SetToolTip("Enter an expression or value to define the index of the display icon.", 7000);
			m_ControlStateDisplay.SetToolTip("Enter an expression or value to define the state of the model element.", 7000);
			m_ControlDescrDisplay.SetToolTip("Enter the description of the model element.", 5000);
			m_ControlTokenDisplayCapacity.SetToolTip("Enter an expression or value to define the number of separate items that can be displayed.", 7000);
			
		 	m_ControlTagDisplay.m_ControlGenericAttr = this;
		 	m_ControlStateIconDisplay.m_ControlGenericAttr = this;
		 	m_ControlStateDisplay.m_ControlGenericAttr = this;
		 	m_ControlDescrDisplay.m_ControlGenericAttr = this;
		 	m_ControlTokenDisplayCapacity.m_ControlGenericAttr = this;
		 	m_ControlTagDisplay.m_ShowLabels = true;
		 	m_ControlStateIconDisplay.m_ShowLabels = true;
		 	m_ControlStateDisplay.m_ShowLabels = true;
		 	m_ControlDescrDisplay.m_ShowLabels = true;
		 	m_ControlTokenDisplayCapacity.m_ShowLabels = true;
		 	m_ControlTagDisplay.BorderStyle = BorderStyle.Fixed3D;
		 	m_ControlStateIconDisplay.BorderStyle = BorderStyle.Fixed3D;
		 	m_ControlStateDisplay.BorderStyle = BorderStyle.Fixed3D;
		 	m_ControlDescrDisplay.BorderStyle = BorderStyle.Fixed3D;
		 	m_ControlTokenDisplayCapacity.BorderStyle = BorderStyle.Fixed3D;
		 	this.Controls.Add(m_ControlTagDisplay);
		 	this.Controls.Add(m_ControlStateIconDisplay);
		 	this.Controls.Add(m_ControlStateDisplay);
		 	this.Controls.Add(m_ControlDescrDisplay);
		 	this.Controls.Add(m_ControlTokenDisplayCapacity);
		 	
		 	// The limits are 800 by 65 pixels at a ratio of 1. At a ratio of 1.25 they become 1000
		 	// and 81, because the cast truncates 81.25.
		 	m_ControlTagDisplay.m_MaxWidth = (int) (800.0 * m_Host.m_DpiRatio);
		 	m_ControlStateIconDisplay.m_MaxWidth = (int) (800.0 * m_Host.m_DpiRatio);
		 	m_ControlStateDisplay.m_MaxWidth = (int) (800.0 * m_Host.m_DpiRatio);
		 	m_ControlDescrDisplay.m_MaxWidth = (int) (800.0 * m_Host.m_DpiRatio);
		 	m_ControlTokenDisplayCapacity.m_MaxWidth = (int) (800.0 * m_Host.m_DpiRatio);
		 	m_ControlTagDisplay.m_MaxHeight = (int) (65.0 * m_Host.m_DpiRatio);
		 	m_ControlStateIconDisplay.m_MaxHeight = (int) (65.0 * m_Host.m_DpiRatio);
		 	m_ControlTokenDisplayCapacity.m_MaxHeight = (int) (65.0 * m_Host.m_DpiRatio);
		 	m_ControlStateDisplay.m_MaxHeight = (int) (65.0 * m_Host.m_DpiRatio);
		 	m_ControlDescrDisplay.m_MaxHeight = (int) (65.0 * m_Host.m_DpiRatio);
		 	m_ControlTagDisplay.m_Host = m_Host;
		 	m_ControlStateIconDisplay.m_Host = m_Host;
		 	m_ControlStateDisplay.m_Host = m_Host;
		 	m_ControlDescrDisplay.m_Host = m_Host;
		 	m_ControlTokenDisplayCapacity.m_Host = m_Host;
		}

		/// <summary>
		/// Saves every panel through the block editor before telling the host the dialog is
		/// finished.
		/// </summary>
		public void OnReturn()
		{
			m_DlgBlockEditor.SaveWhatYouSee();
			m_Host.AllDone();
		}

		public void OnResize() { ReSize(); }

		/// <summary>
		/// Repeats ReDraw's layout with the items already bound, for when a child has changed size.
		/// The tag display is placed only if it has an item, since ReDraw hides it otherwise.
		/// </summary>
		public void ReSize()
		{
			if (m_IsReDrawing) return;
			m_IsReDrawing = true;
			int nextControlTopPosition = 10;
			int rightMost = 0;
			
			if (m_ControlTagDisplay.m_DALI != null)
			{
				m_ControlTagDisplay.Top = nextControlTopPosition;
				if (m_ControlTagDisplay.Right > rightMost) rightMost = m_ControlTagDisplay.Right;
				m_ControlTagDisplay.Left = (int) (10.0 * m_Host.m_DpiRatio);
				nextControlTopPosition = m_ControlTagDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			}
			
			m_ControlDescrDisplay.Top = nextControlTopPosition;
			m_ControlDescrDisplay.Left = (int) (10.0 * m_Host.m_DpiRatio);
			nextControlTopPosition = m_ControlDescrDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);

			m_ControlStateIconDisplay.Top = nextControlTopPosition;
			m_ControlStateIconDisplay.Left = (int) (10.0 * m_Host.m_DpiRatio);
			// l holds where the row below would start if the state icon were the taller of the
			// pair.
			int l = m_ControlStateIconDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			
			m_ControlStateDisplay.Top = nextControlTopPosition;
			m_ControlStateDisplay.Left = m_ControlStateIconDisplay.Right + (int) (8.0 * m_Host.m_DpiRatio);
			nextControlTopPosition = m_ControlStateDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			
			// The next row starts below the taller of the icon and state displays. With a gap of
			// 8, an icon ending at 100 and a state ending at 90 give 108 and 98, so the capacity
			// row starts at 108.
			if (l > nextControlTopPosition) nextControlTopPosition = l;
			
			m_ControlTokenDisplayCapacity.Top = nextControlTopPosition;
			m_ControlTokenDisplayCapacity.Left = (int) (10.0 * m_Host.m_DpiRatio);
			
			nextControlTopPosition = m_ControlTokenDisplayCapacity.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			// The parent panel is resized too, so it always matches this control's stacked height.
			this.Height = nextControlTopPosition;
			m_DlgBlockEditor.m_BlockControl.panelStdAttr.Height = this.Height;
			m_IsReDrawing = false;
		}

		/// <summary>
		/// Binds each display to its item from the host, redraws it so its size is known, then
		/// positions it; tab order follows the visual order. Each display must be redrawn before
		/// its Bottom or Right is read, because the next position is taken from them.
		/// </summary>
		public void ReDraw()
		{
			if (m_IsReDrawing) return;
			m_IsReDrawing = true;
			int tabIndex = 0;
			int nextControlTopPosition = 10;
			int rightMost = 0;
			
			IPM_DAListItem dali = m_Host.GetNameDALI();
			// Without a name item the tag display is hidden, and the description takes the first
			// row at 10 pixels with tab index 0.
			if (dali != null)
			{
				m_ControlTagDisplay.m_DALI = dali;
				m_ControlTagDisplay.TabIndex = tabIndex;
				tabIndex++;
				m_ControlTagDisplay.ReDraw();
				m_ControlTagDisplay.Top = nextControlTopPosition;
				if (m_ControlTagDisplay.Right > rightMost) rightMost = m_ControlTagDisplay.Right;
				m_ControlTagDisplay.Left = (int) (10.0 * m_Host.m_DpiRatio);
				nextControlTopPosition = m_ControlTagDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			}
			else
			{
				m_ControlTagDisplay.Hide();
			}
			
			dali = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_BLOCKDESCRIPTION);
			m_ControlDescrDisplay.m_DALI = dali;
			m_ControlDescrDisplay.Top = nextControlTopPosition;
			m_ControlDescrDisplay.Left = (int) (10.0 * m_Host.m_DpiRatio);
			m_ControlDescrDisplay.TabIndex = tabIndex;
			tabIndex++;
			m_ControlDescrDisplay.ReDraw();
			nextControlTopPosition = m_ControlDescrDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);

			dali = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_BLOCKSTATEICON);
			m_ControlStateIconDisplay.m_DALI = dali;
			m_ControlStateIconDisplay.Top = nextControlTopPosition;
			m_ControlStateIconDisplay.Left = (int) (10.0 * m_Host.m_DpiRatio);
			m_ControlStateIconDisplay.TabIndex = tabIndex;
			tabIndex++;
			m_ControlStateIconDisplay.ReDraw();
			int l = m_ControlStateIconDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			
			dali = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_BLOCKSTATE);
			m_ControlStateDisplay.m_DALI = dali;
			m_ControlStateDisplay.Top = nextControlTopPosition;
			// The state display sits to the right of the icon on the same row, so the icon must be
			// redrawn first to know its width.
			m_ControlStateDisplay.Left = m_ControlStateIconDisplay.Right + (int) (8.0 * m_Host.m_DpiRatio);
			m_ControlStateDisplay.TabIndex = tabIndex;
			tabIndex++;
			m_ControlStateDisplay.ReDraw();
			nextControlTopPosition = m_ControlStateDisplay.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			
			if (l > nextControlTopPosition) nextControlTopPosition = l;
			
			dali = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_BLOCKNUMSTATECAPACITY);
			m_ControlTokenDisplayCapacity.m_DALI = dali;
			m_ControlTokenDisplayCapacity.Top = nextControlTopPosition;
			m_ControlTokenDisplayCapacity.Left = (int) (10.0 * m_Host.m_DpiRatio);
			m_ControlTokenDisplayCapacity.TabIndex = tabIndex;
			tabIndex++;
			m_ControlTokenDisplayCapacity.ReDraw();
			nextControlTopPosition = m_ControlTokenDisplayCapacity.Bottom + (int) (8.0 * m_Host.m_DpiRatio);
			
			this.Height = nextControlTopPosition;
			m_DlgBlockEditor.m_BlockControl.panelStdAttr.Height = this.Height;
			m_IsReDrawing = false;
		}
		
		/// <summary>
		/// Hands activation to the description display.
		/// </summary>
		public void MakeActive() { m_ControlDescrDisplay.MakeActive(); }
		
		/// <summary>
		/// While the attribute editor is open, writes back only the displays whose item has
		/// m_SelectedInList equal to 0; the one it edits is left to it. The flag is held for the
		/// whole save, so any resize a child raises meanwhile is ignored.
		/// </summary>
		public void SaveWhatYouSee()
		{
			m_IsReDrawing = true;
			bool editorOpen = m_Host.m_DlgDAEditor != null && m_Host.m_DlgDAEditor.Visible;
			if (m_ControlTagDisplay != null && m_ControlTagDisplay.m_DALI != null
            && (!editorOpen || m_ControlTagDisplay.m_DALI.m_SelectedInList == 0)) m_ControlTagDisplay.SaveWhatYouSee();
			if (m_ControlStateIconDisplay != null && m_ControlStateIconDisplay.m_DALI != null
            && (!editorOpen || m_ControlStateIconDisplay.m_DALI.m_SelectedInList == 0)) m_ControlStateIconDisplay.SaveWhatYouSee();
			if (m_ControlTokenDisplayCapacity != null && m_ControlTokenDisplayCapacity.m_DALI != null
            && (!editorOpen || m_ControlTokenDisplayCapacity.m_DALI.m_SelectedInList == 0)) m_ControlTokenDisplayCapacity.SaveWhatYouSee();
			if (m_ControlStateDisplay != null && m_ControlStateDisplay.m_DALI != null
            && (!editorOpen || m_ControlStateDisplay.m_DALI.m_SelectedInList == 0)) m_ControlStateDisplay.SaveWhatYouSee();
			if (m_ControlDescrDisplay != null && m_ControlDescrDisplay.m_DALI != null
            && (!editorOpen || m_ControlDescrDisplay.m_DALI.m_SelectedInList == 0)) m_ControlDescrDisplay.SaveWhatYouSee();
 			m_IsReDrawing = false;
		} 
		
		/// <summary>
		/// Selects the block state item in the host list before opening the states dialog, then
		/// redraws so this panel shows the values as they stand after the dialog.
		/// </summary>
		private void buttonState_Click (object sender, EventArgs e)
		{
            m_Host.m_DAList.SelectSystemDALI(IPSYS_DALI.IPSYS_DALI_BLOCKSTATE);
            m_Host.OpenDialog(IPSYS_MESSAGE.IPC_OPENDIALOG_STATES);
            ReDraw();
		}

		private void groupBoxGenericBlockAttributes_Enter (object sender, EventArgs e)
		{}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Holds only the designer base settings; ReDraw and ReSize replace the height.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlGenericBlockAttributes";
			this.Size = new System.Drawing.Size(3000, 503);
			this.ResumeLayout(false);
		}
	}
}
