/*
 * Lists attribute names with a mode-4 ControlAttrNames placed near the host's m_LastDP point. When
 * a name is picked, it marks the matching entry in the host's m_DAList as deleted, writes the
 * block data, runs native command 18 and closes. Sizing and on-screen placement follow the same
 * clamping steps as the other list dialog.
 */
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
	public class DialogAttrReverter : Form
	{
		public HostForDialog m_Host;
		private bool m_IsReDrawing = false;
		public ControlAttrNames m_CtrlAttrNames;
		public int m_Mode;
		private System.Drawing.Point m_TargetPos;
		public System.Drawing.Point m_TargetPointOnThis;
		private System.ComponentModel.IContainer components;

		public DialogAttrReverter(HostForDialog host)
		{
			m_Host = host;
			InitializeComponent();
			m_IsReDrawing = false;
			m_CtrlAttrNames = new ControlAttrNames(host, 4);
			m_CtrlAttrNames.BroadcastTextSelected += new AttributeTextSelected(CloseThis);
			m_CtrlAttrNames.Top = 0;
			m_CtrlAttrNames.Left = 0;
			this.Controls.Add(m_CtrlAttrNames);
			m_TargetPos = m_Host.m_LastDP;
			
			// ReDraw subtracts this offset: the left edge lands 10 px left of the point and the
			// top 30 px below it.
			m_TargetPointOnThis.X = 10;
			m_TargetPointOnThis.Y = -30;

			// The form is sized and placed during construction, so it is ready before it is shown.
			ReDraw();
		}

		public void ReDraw()
		{
			if (m_IsReDrawing)
				return;
			m_IsReDrawing = true;

			m_CtrlAttrNames.ReDraw();

			// The list sits at Top 0, so its Height alone gives the content height.
			int h = m_CtrlAttrNames.Height +  (int)(m_Host.m_DpiRatio * 40.0f);
			int w = m_CtrlAttrNames.Width +  (int)(m_Host.m_DpiRatio * 20.0f);
			Height = h;
			Width = w;

			System.Drawing.Rectangle targetScreen = Screen.FromControl(this).Bounds;
			Left = m_TargetPos.X - m_TargetPointOnThis.X;
			Top = m_TargetPos.Y - m_TargetPointOnThis.Y;
			if (Left < targetScreen.Left)
				Left = targetScreen.Left;
			if (Top < targetScreen.Top)
				Top = targetScreen.Top;
			if (Right > targetScreen.Right)
				Left = Left - (Right - targetScreen.Right);
			if (Bottom > targetScreen.Bottom - (int)(m_Host.m_DpiRatio * 30.0f))
				Top = Top - (Bottom - targetScreen.Bottom + (int)(m_Host.m_DpiRatio * 40.0f));
			m_IsReDrawing = false;
		}

		private void CloseThis(string str)
		{
			// SelectDALI has to run first, because FindSelectedDALI returns the entry that was
			// just selected by name. The deleted flag is then saved by WriteBlockData before
			// command 18 runs.
			m_Host.m_DAList.SelectDALI(str);
			m_Host.m_DAList.FindSelectedDALI().m_IsDeleted = 1;
			m_Host.WriteBlockData();
			m_Host.RunNativeCmd(18);
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			AutoScaleMode = AutoScaleMode.Font;
			Text = "DialogAttrReverter";
		}
	}
}
