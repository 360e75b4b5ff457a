/*
 * Lets the user mark entries of the host's m_DAList for recording and shows the recorded ones,
 * with a graph of the selected one. ReDraw rebuilds the drop-down from unrecorded entries and the
 * list box from recorded ones, using only top-level entries with m_indexL1 of 4 or less. It then
 * settles on a selection and hands it to ReDrawSelected. Picking from the drop-down sets m_IsSave
 * and calls ReDraw. Picking in the list selects that entry by name and redraws the graph. m_Host
 * must be set before ReDraw or either handler runs.
 */
using System;
using System.Windows.Forms;
using WindowsFormsControlLibrary1.Properties;


namespace WindowsFormsControlLibrary1
{
	public class ControlSimResults : UserControl
	{
		public HostForDialog m_Host;
		public DialogBlockEditor m_DlgBlockEditor;
		public ControlBlock m_SubsystemControl;
		public ControlResultSaveGraph m_ControlSaveGraph;
		private IPM_DAListItem m_SelectedDALI;
		/// <summary>
		/// Clearing and selecting list rows inside ReDraw raises SelectedIndexChanged; while this
		/// is true, ReDraw and the list handler return at once.
		/// </summary>
		private bool m_IsReDrawing;
		private System.ComponentModel.IContainer components;
		private GroupBox groupBoxNew;
		private ComboBox comboThisBlockDALIs;
		private Label label10;
		private Label labelExistingTP;
		private ListBox listBoxSaved;
		private Panel paneCurrent;
		private ToolTip toolTip1;
		private Panel panelSaveGraph;

		public ControlSimResults()
		{
			InitializeComponent();
		}

		public void ReDraw()
		{
			if (m_IsReDrawing)	{	return;	}
			m_IsReDrawing = true;
			// Scales the offset by DPI, e.g. ratio 1.5 gives 7.5, truncated to 7 pixels.
			groupBoxNew.Left = (int)( m_Host.m_DpiRatio * 5F);
			int i;
			bool someSaved = false;
			comboThisBlockDALIs.Items.Clear();
			listBoxSaved.Items.Clear();
			for (i=0;i<m_Host.m_DAList.m_List.Count;i++)
			{
				if (m_Host.m_DAList.m_List[i].m_ParentLevel == 0 && m_Host.m_DAList.m_List[i].m_indexL1 <= 4)
				{
					if (m_Host.m_DAList.m_List[i].m_IsSave == 0)
						comboThisBlockDALIs.Items.Add(m_Host.m_DAList.m_List[i].m_Name);
					else
					{
						someSaved = true;
						listBoxSaved.Items.Add(m_Host.m_DAList.m_List[i].m_Name);
						if (m_Host.m_DAList.m_List[i].m_SelectedInList == 1)
						{
							// If several entries are flagged, the last one wins. Otherwise the
							// previous m_SelectedDALI is kept.
							m_SelectedDALI = m_Host.m_DAList.m_List[i];
						}
					}
				}
			}
			if (someSaved == true)
			{
				if (m_SelectedDALI == null)
				{
					// someSaved guarantees at least one row, so index 0 exists.
					if (listBoxSaved.SelectedIndex == -1)
					{
						listBoxSaved.SelectedIndex = 0;
					}
					m_Host.m_DAList.SelectDataDALI(listBoxSaved.SelectedItem.ToString());
					m_SelectedDALI = m_Host.m_DAList.FindSelectedDALI();
				}
				for (i=0;i<listBoxSaved.Items.Count;i++)
				{
					if (m_SelectedDALI == null)
						break;
					// Matches by name. With duplicate names, the first row wins.
					if (listBoxSaved.Items[i].ToString() == m_SelectedDALI.m_Name)
					{
						listBoxSaved.SelectedIndex = i;
						break;
					}
				}
				ReDrawSelected();
				paneCurrent.Show();
			}
			else
				paneCurrent.Hide();
			m_IsReDrawing = false;
		}

		private void comboThisBlockDALIs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboThisBlockDALIs.SelectedIndex < 0) { return; }
			for (int i=0;i<m_Host.m_DAList.m_List.Count;i++)
			{
				// Every entry with that name and m_indexL1 of 4 or less is marked. No
				// m_ParentLevel test is made here.
				if (m_Host.m_DAList.m_List[i].m_Name == comboThisBlockDALIs.SelectedItem.ToString() &&
					m_Host.m_DAList.m_List[i].m_indexL1 <= 4)
				{
					m_Host.m_DAList.m_List[i].m_IsSave = 1;
					m_Host.m_DAList.SelectDALI(i);
				}
			}
			comboThisBlockDALIs.SelectedIndex = -1;

			ReDraw();
		}

		private void listBoxSaved_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_IsReDrawing == true)	return;
			if (listBoxSaved.SelectedIndex >= 0)
			{
				m_Host.m_DAList.SelectDataDALI(listBoxSaved.SelectedItem.ToString());
				m_SelectedDALI = m_Host.m_DAList.FindSelectedDALI();
				ReDrawSelected();
			}
		}

		private void ReDrawSelected()
		{
			// The graph is created once and reused. Its fields are reassigned on every call.
			if (m_ControlSaveGraph == null)
			{
				m_ControlSaveGraph = new ControlResultSaveGraph();
				m_ControlSaveGraph.m_Host = m_Host;
				panelSaveGraph.Controls.Add(m_ControlSaveGraph);
			}
			m_ControlSaveGraph.m_SimResultControl = this;
			m_ControlSaveGraph.m_DlgDAEditor = null;
			m_ControlSaveGraph.m_SelectedDALI = m_SelectedDALI;
			m_ControlSaveGraph.ReDraw();
		}


		private void buttonView_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the two SelectedIndexChanged handlers that drive the panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxNew = new System.Windows.Forms.GroupBox();
			this.comboThisBlockDALIs = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.labelExistingTP = new System.Windows.Forms.Label();
			this.listBoxSaved = new System.Windows.Forms.ListBox();
			this.paneCurrent = new System.Windows.Forms.Panel();
			this.panelSaveGraph = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxNew.SuspendLayout();
			this.paneCurrent.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxNew
			// 
			this.groupBoxNew.Controls.Add(this.comboThisBlockDALIs);
			this.groupBoxNew.Controls.Add(this.label10);
			this.groupBoxNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxNew.Location = new System.Drawing.Point(539, 8);
			this.groupBoxNew.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxNew.Name = "groupBoxNew";
			this.groupBoxNew.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxNew.Size = new System.Drawing.Size(331, 89);
			this.groupBoxNew.TabIndex = 106;
			this.groupBoxNew.TabStop = false;
			this.groupBoxNew.Text = "Attribute to record";
			// 
			// comboThisBlockDALIs
			// 
			this.comboThisBlockDALIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboThisBlockDALIs.FormattingEnabled = true;
			this.comboThisBlockDALIs.Location = new System.Drawing.Point(17, 47);
			this.comboThisBlockDALIs.Margin = new System.Windows.Forms.Padding(4);
			this.comboThisBlockDALIs.Name = "comboThisBlockDALIs";
			this.comboThisBlockDALIs.Size = new System.Drawing.Size(287, 25);
			this.comboThisBlockDALIs.TabIndex = 73;
			this.comboThisBlockDALIs.Text = "Select block attribute";
			this.toolTip1.SetToolTip(this.comboThisBlockDALIs, "Use the pull down to pick the attribute you want to record");
			this.comboThisBlockDALIs.SelectedIndexChanged += new System.EventHandler(this.comboThisBlockDALIs_SelectedIndexChanged);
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
			// labelExistingTP
			// 
			this.labelExistingTP.AutoSize = true;
			this.labelExistingTP.Location = new System.Drawing.Point(28, 61);
			this.labelExistingTP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExistingTP.Name = "labelExistingTP";
			this.labelExistingTP.Size = new System.Drawing.Size(189, 17);
			this.labelExistingTP.TabIndex = 105;
			this.labelExistingTP.Text = "Currently recorded attributes";
			// 
			// listBoxSaved
			// 
			this.listBoxSaved.FormattingEnabled = true;
			this.listBoxSaved.ItemHeight = 16;
			this.listBoxSaved.Location = new System.Drawing.Point(31, 93);
			this.listBoxSaved.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxSaved.Name = "listBoxSaved";
			this.listBoxSaved.Size = new System.Drawing.Size(287, 132);
			this.listBoxSaved.TabIndex = 110;
			this.toolTip1.SetToolTip(this.listBoxSaved, "This is a list of the currently recorded attributes in the model.");
			this.listBoxSaved.SelectedIndexChanged += new System.EventHandler(this.listBoxSaved_SelectedIndexChanged);
			// 
			// paneCurrent
			// 
			this.paneCurrent.Controls.Add(this.panelSaveGraph);
			this.paneCurrent.Controls.Add(this.labelExistingTP);
			this.paneCurrent.Controls.Add(this.listBoxSaved);
			this.paneCurrent.Location = new System.Drawing.Point(8, 68);
			this.paneCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.paneCurrent.Name = "paneCurrent";
			this.paneCurrent.Size = new System.Drawing.Size(1043, 283);
			this.paneCurrent.TabIndex = 114;
			// 
			// panelSaveGraph
			// 
			this.panelSaveGraph.Location = new System.Drawing.Point(375, 4);
			this.panelSaveGraph.Margin = new System.Windows.Forms.Padding(4);
			this.panelSaveGraph.Name = "panelSaveGraph";
			this.panelSaveGraph.Size = new System.Drawing.Size(664, 275);
			this.panelSaveGraph.TabIndex = 111;
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 10000;
			this.toolTip1.InitialDelay = 2000;
			this.toolTip1.ReshowDelay = 100;
			// 
			// ControlSimResults
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxNew);
			this.Controls.Add(this.paneCurrent);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlSimResults";
			this.Size = new System.Drawing.Size(1051, 361);
			this.groupBoxNew.ResumeLayout(false);
			this.groupBoxNew.PerformLayout();
			this.paneCurrent.ResumeLayout(false);
			this.paneCurrent.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
