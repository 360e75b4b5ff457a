/*
 * Lets a block listen to chosen broadcasters. ReDraw refills a combo box with the names of
 * eligible broadcasters from the host's list and redraws m_ListenToCtrl, which shows the item
 * holding the chosen names. Picking a name appends it to that item's expression unless it is
 * already there, then redraws.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace WindowsFormsControlLibrary1
{
    public class ControlListener : UserControl
	{
		public HostForDialog m_Host;
		public DialogBlockEditor m_DlgBlockEditor;
		public ControlBlock m_SubsystemControl;
	    public ControlNewPoli m_NewListenerControl;
	    public ControlPOLILister m_ListenerListControl;
	    public ControlDALIDisplay m_ListenToCtrl;
		private bool m_IsReDrawing;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxNew;
		private System.Windows.Forms.ComboBox comboBoxBroadcasters;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ToolTip toolTipStd;
		private System.Windows.Forms.ToolTip toolTipFast;
		
		/// <summary>
		/// InitializeComponent runs first because the size limits and position below read this
		/// control's size and groupBoxNew's bottom. At the designer size and a ratio of 1, the
		/// limits are 914 wide and 231 high.
		/// </summary>
		public ControlListener(HostForDialog Host)
		{
			m_Host = Host;
			InitializeComponent();

			m_ListenToCtrl = new ControlDALIDisplay();
			m_ListenToCtrl.m_ShowLabels = true;
			m_ListenToCtrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			m_ListenToCtrl.m_IsMinimal = true;
			m_ListenToCtrl.m_Host = Host;

			m_ListenToCtrl.SetToolTip("List of Selected broadcasters", 10000);
			m_ListenToCtrl.m_MaxWidth = this.Width - (int) (m_Host.m_DpiRatio * 40);
			m_ListenToCtrl.m_MaxHeight = this.Height - groupBoxNew.Bottom;
			this.Controls.Add(m_ListenToCtrl);
			m_ListenToCtrl.BroadcastReturn += new VoidEvent(OnReturn);
			m_ListenToCtrl.m_DALI = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_LISTENER_BROADCASTERS);
			m_ListenToCtrl.Top = groupBoxNew.Bottom + (int) (m_Host.m_DpiRatio * 10);
			m_ListenToCtrl.Left = (int) (m_Host.m_DpiRatio * 15);
		}

		/// <summary>
		/// Saves the block editor, then ends the dialog through the host.
		/// </summary>
		public void OnReturn()
		{
			m_DlgBlockEditor.SaveWhatYouSee();
			m_Host.AllDone();
		}

		public void SaveWhatYouSee()
		{			
			m_ListenToCtrl.SaveWhatYouSee();
		}

		public void ReDraw()
		{
			if (m_IsReDrawing) return;
			m_IsReDrawing = true;
			
			// The list is rebuilt from scratch on each redraw, so names added, renamed or deleted
			// in the host list show up.
			comboBoxBroadcasters.Items.Clear();
			for (int xi = 0; xi < m_Host.m_POList.m_List.Count; xi++)
			{
				if (m_Host.m_POList.m_List[xi].m_InputOutput == IPSYS_IO.IPSYS_IO_BROADCASTER
                && m_Host.m_POList.m_List[xi].m_ParentLevel > 0
                // NOT subtype check on broadcasters because blocks that do aggregate are still broadcasters but have subtype of PARAM
                && m_Host.m_POList.m_List[xi].m_IsDeleted == 0)
					comboBoxBroadcasters.Items.Add(m_Host.m_POList.m_List[xi].m_Name);
			}

			m_ListenToCtrl.TabIndex = 0;
			m_ListenToCtrl.ReDraw();

			m_IsReDrawing = false;
		}

		private void comboBoxBroadcasters_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the list in ReDraw leaves no selection, reported as index -1, which is
			// ignored here, as is a selection raised while ReDraw runs (Mono re-selects the picked
			// name when ReDraw moves the focus off the open list).
			if (m_IsReDrawing || comboBoxBroadcasters.SelectedIndex < 0) return;
			
			bool iCheckForDuplicate = true;
			// Counts the names already in the expression and compares each with the chosen one; a
			// match blocks the add.
			int lNum = m_Host.CheckBasicArray(m_ListenToCtrl.m_DALI.m_Expression);
			for (int xj = 0; xj < lNum; xj++)
			{
				if (m_Host.GetBasicTextArrayText(m_ListenToCtrl.m_DALI.m_Expression, xj) == comboBoxBroadcasters.SelectedItem.ToString())
					iCheckForDuplicate = false;
			}

			if (iCheckForDuplicate)
			{
				// Saves what the display shows first, so edits not yet stored reach m_Expression
				// before the name is appended and the display redrawn.
				m_ListenToCtrl.SaveWhatYouSee();

				string sVal = comboBoxBroadcasters.SelectedItem.ToString();
				// Names are joined with a colon: an expression "A" plus "B" becomes "A:B", while
				// an empty expression becomes just "B".
				if (m_ListenToCtrl.m_DALI.m_Expression.Length > 0) m_ListenToCtrl.m_DALI.m_Expression += ":";
				m_ListenToCtrl.m_DALI.m_Expression += sVal;
				ReDraw();
				return;
			}

			m_Host.UserMessageInfo("This broadcaster is already in the list", IPSYS_USER_MESSAGE_TYPE.USER_MESSAGE_SHOW_MSG_OVERRIDE | IPSYS_USER_MESSAGE_TYPE.USER_MESSAGE_SHOW_MSG_AS_INFOBOX_OVERRIDE);
		}

		private void buttonExistingDelete_Click(object sender, EventArgs e)
		{
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{}

		/// <summary>
		/// Disposing components also disposes the two tooltips created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxNew = new System.Windows.Forms.GroupBox();
			this.comboBoxBroadcasters = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.toolTipStd = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipFast = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxNew.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxNew
			// 
			this.groupBoxNew.Controls.Add(this.comboBoxBroadcasters);
			this.groupBoxNew.Controls.Add(this.label10);
			this.groupBoxNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxNew.Location = new System.Drawing.Point(9, 4);
			this.groupBoxNew.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxNew.Name = "groupBoxNew";
			this.groupBoxNew.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxNew.Size = new System.Drawing.Size(331, 89);
			this.groupBoxNew.TabIndex = 102;
			this.groupBoxNew.TabStop = false;
			this.groupBoxNew.Text = "New Listener";
			// 
			// comboBoxBroadcasters
			// 
			this.comboBoxBroadcasters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBoxBroadcasters.FormattingEnabled = true;
			this.comboBoxBroadcasters.Location = new System.Drawing.Point(17, 47);
			this.comboBoxBroadcasters.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxBroadcasters.Name = "comboBoxBroadcasters";
			this.comboBoxBroadcasters.Size = new System.Drawing.Size(287, 25);
			this.comboBoxBroadcasters.TabIndex = 73;
			this.comboBoxBroadcasters.Text = "Select existing broadcaster";
			this.toolTipStd.SetToolTip(this.comboBoxBroadcasters, "Use this to add an existing broadcaster to the list\r\nof broadcasters that this block is listening to.");
			this.comboBoxBroadcasters.SelectedIndexChanged += new System.EventHandler(this.comboBoxBroadcasters_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(13, 27);
			this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(45, 17);
			this.label10.TabIndex = 72;
			this.label10.Text = "Name";
			// 
			// toolTipStd
			// 
			this.toolTipStd.AutoPopDelay = 10000;
			this.toolTipStd.InitialDelay = 2000;
			this.toolTipStd.ReshowDelay = 100;
			// 
			// toolTipFast
			// 
			this.toolTipFast.AutomaticDelay = 300;
			// 
			// ControlListener
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxNew);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlListener";
			this.Size = new System.Drawing.Size(954, 324);
			this.groupBoxNew.ResumeLayout(false);
			this.groupBoxNew.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
