/*
 * Edits how a loader gets its load: a source method, the store to draw from, and minimum and
 * maximum load, each held as an item fetched from the host in the constructor. Three
 * ControlDALIDisplay children show the method and the two limits, and a ControlPool inside
 * panelPool picks the store. ReDraw refreshes all four and then lays them out through OnReSize,
 * which also runs when a child reports a size change. SaveWhatYouSee writes all four back.
 * m_BlockControl must be assigned before OnReturn runs.
 */
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Control to edit the loader's data
    /// </summary>
    public class ControlLoader : UserControl
	{
		IPM_DAListItem m_SourceTypeDALI;
		IPM_DAListItem m_StoreNameDALI;
		IPM_DAListItem m_MinLoadDALI;
		IPM_DAListItem m_MaxLoadDALI;
		public ControlDALIDisplay m_SourceTypeDisplay;
		public ControlDALIDisplay m_MinLoadDisplay;
		public ControlDALIDisplay m_MaxLoadDisplay;
	    ControlPool PoolControl;
		public HostForDialog m_Host;
		public ControlBlock m_BlockControl;
		/// <summary>
		/// Set while ReDraw refreshes the children, so OnReSize skips the resize notices they raise
		/// until one layout runs at the end.
		/// </summary>
		bool m_IsReDrawing;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panelPool;
		private System.Windows.Forms.ToolTip toolTip2;

		/// <summary>
		/// The store item must exist, since its expression is read to preselect the store. Each
		/// display is capped at this control's width and at 80 pixels high, scaled by the DPI
		/// ratio.
		/// </summary>
		public ControlLoader(HostForDialog Host)
		{
			InitializeComponent();
		 	m_Host = Host;
		 	m_SourceTypeDALI = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_LOADER_SOURCETYPEMETHOD);
		 	m_StoreNameDALI = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_LOADER_STORENAME);
		 	m_MinLoadDALI = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_LOADER_FEEDBACKMIN);
		 	m_MaxLoadDALI = m_Host.FindSystemDALI(IPSYS_DALI.IPSYS_DALI_LOADER_FEEDBACKMAX);
		 	m_SourceTypeDisplay = new ControlDALIDisplay();
		 	m_SourceTypeDisplay.SetToolTip("Method for getting load",5000);
		 	m_SourceTypeDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_SourceTypeDisplay.BroadcastResize += new VoidEvent(OnReSize);
		 	this.Controls.Add(m_SourceTypeDisplay);
		 	m_SourceTypeDisplay.m_Host = m_Host;
		 	m_SourceTypeDisplay.m_ShowLabels = true;
		 	m_SourceTypeDisplay.BorderStyle = BorderStyle.Fixed3D;
			m_SourceTypeDisplay.m_MaxWidth = this.Width;
		 	m_SourceTypeDisplay.m_MaxHeight = (int) (80.0 * m_Host.m_DpiRatio);
		 	m_SourceTypeDisplay.m_DALI = m_SourceTypeDALI;

		 	m_MinLoadDisplay = new ControlDALIDisplay();
		 	m_MinLoadDisplay.SetToolTip("Method for dealing with item",5000);
		 	m_MinLoadDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_MinLoadDisplay.BroadcastResize += new VoidEvent(OnReSize);
		 	this.Controls.Add(m_MinLoadDisplay);
		 	m_MinLoadDisplay.m_Host = m_Host;
		 	m_MinLoadDisplay.m_ShowLabels = true;
		 	m_MinLoadDisplay.BorderStyle = BorderStyle.Fixed3D;
			m_MinLoadDisplay.m_MaxWidth = this.Width;
		 	m_MinLoadDisplay.m_MaxHeight = (int) (80.0 * m_Host.m_DpiRatio);
		 	m_MinLoadDisplay.m_DALI = m_MinLoadDALI;

		 	m_MaxLoadDisplay = new ControlDALIDisplay();
		 	m_MaxLoadDisplay.SetToolTip("Method for dealing with item",5000);
		 	m_MaxLoadDisplay.BroadcastReturn += new VoidEvent(OnReturn);
		 	m_MaxLoadDisplay.BroadcastResize += new VoidEvent(OnReSize);
		 	this.Controls.Add(m_MaxLoadDisplay);
		 	m_MaxLoadDisplay.m_Host = m_Host;
		 	m_MaxLoadDisplay.m_ShowLabels = true;
		 	m_MaxLoadDisplay.BorderStyle = BorderStyle.Fixed3D;
			m_MaxLoadDisplay.m_MaxWidth = this.Width;
		 	m_MaxLoadDisplay.m_MaxHeight = (int) (80.0 * m_Host.m_DpiRatio);
		 	m_MaxLoadDisplay.m_DALI = m_MaxLoadDALI;

			PoolControl = new ControlPool();
		 	PoolControl.SetToolTip("Select the store to load the items from.");
			panelPool.Controls.Add(PoolControl);
			PoolControl.ShowQuantity = false;
			PoolControl.m_DALI = m_StoreNameDALI;
			PoolControl.m_Host = m_Host;
			PoolControl.m_SelectedPoolName = m_StoreNameDALI.m_Expression;
		}

		/// <summary>
		/// Saves through the block editor reached via m_BlockControl, then tells the host the
		/// dialog is finished.
		/// </summary>
		public void OnReturn()
		{
			m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
			m_Host.AllDone();
		}

		/// <summary>
		/// Stacks the displays with a border of 10 pixels scaled by the ratio. The store panel
		/// appears only when the source method's current value is "1".
		/// </summary>
		public void OnReSize()
		{
			if (m_IsReDrawing) return;
			int rightMost = 0;
			int borderOffset = (int)(m_Host.m_DpiRatio * 10.0);
			int smallOffset = (int)(m_Host.m_DpiRatio * 5.0);
			int nextTop;

			nextTop = borderOffset;
			m_SourceTypeDisplay.Left = borderOffset;
			m_SourceTypeDisplay.Top = nextTop;
			if (m_SourceTypeDisplay.Right > rightMost) rightMost = m_SourceTypeDisplay.Right;
			nextTop = m_SourceTypeDisplay.Bottom + borderOffset;

			// The pool panel is sized to wrap the pool control with a 5-pixel margin and is
			// centred on the method display's height. At a ratio of 1, a display at top 10 and 40
			// high with a pool control 30 high puts the panel top at 10. The next row then starts
			// below whichever of the two ends lower.
			if (m_SourceTypeDALI.m_CurrentValue == "1")
			{
				panelPool.Show();
				PoolControl.Left = smallOffset;
				PoolControl.Top = smallOffset;
				panelPool.Width = PoolControl.Right + smallOffset;
				panelPool.Height = PoolControl.Bottom + smallOffset;
				panelPool.Left = m_SourceTypeDisplay.Right + borderOffset;
				panelPool.Top = m_SourceTypeDisplay.Top + (m_SourceTypeDisplay.Height - panelPool.Height) / 2;

				if (panelPool.Right > rightMost) rightMost = panelPool.Right;
				if (panelPool.Bottom > nextTop) nextTop = panelPool.Bottom;
			}
			else
			{
				panelPool.Hide();
			}

			m_MinLoadDisplay.Left = borderOffset;
			m_MinLoadDisplay.Top = nextTop;
			if (m_MinLoadDisplay.Right > rightMost) rightMost = m_MinLoadDisplay.Right;
			nextTop = m_MinLoadDisplay.Bottom + borderOffset;
			
			m_MaxLoadDisplay.Left = borderOffset;
			m_MaxLoadDisplay.Top = nextTop;
			if (m_MaxLoadDisplay.Right > rightMost) rightMost = m_MaxLoadDisplay.Right;
			nextTop = m_MaxLoadDisplay.Bottom + borderOffset;

		}

		public void ReDraw()
		{
			if (m_IsReDrawing) return;
			m_IsReDrawing = true;
			m_SourceTypeDisplay.ReDraw();
			m_MinLoadDisplay.ReDraw();
			m_MaxLoadDisplay.ReDraw();
			PoolControl.ReDraw();
			// The flag is cleared before OnReSize, which would otherwise return without laying
			// anything out.
			m_IsReDrawing = false;
			OnReSize();
		}

		/// <summary>
		/// Activation goes to the minimum load display.
		/// </summary>
		public void MakeActive()
		{
			m_MinLoadDisplay.MakeActive();
		}
		
		/// <summary>
		/// Writes the three displays and the store choice back to their items.
		/// </summary>
		public void SaveWhatYouSee()
		{
			m_SourceTypeDisplay.SaveWhatYouSee();
			m_MinLoadDisplay.SaveWhatYouSee();
			m_MaxLoadDisplay.SaveWhatYouSee();
			PoolControl.SaveWhatYouSee();
		} 

		/// <summary>
		/// Disposing components also disposes the tooltips created with it.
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
			this.panelPool = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// panelPool
			// 
			this.panelPool.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panelPool.Location = new System.Drawing.Point(258, 134);
			this.panelPool.Margin = new System.Windows.Forms.Padding(4);
			this.panelPool.Name = "panelPool";
			this.panelPool.Size = new System.Drawing.Size(337, 60);
			this.panelPool.TabIndex = 44;
			// 
			// toolTip2
			// 
			this.toolTip2.AutoPopDelay = 15000;
			this.toolTip2.InitialDelay = 2000;
			this.toolTip2.ReshowDelay = 100;
			// 
			// ControlLoader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelPool);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlLoader";
			this.Size = new System.Drawing.Size(653, 361);
			this.ResumeLayout(false);
		}
	}
}
