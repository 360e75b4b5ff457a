/*
 * Hosts an always-on-top ControlAttrNames list for the given mode and places the form near the
 * host's m_LastDP point, keeping it on screen. Mode 5 shows an OK button above the list and stays
 * open when a name is picked. Every other mode closes on the first pick. The caller should set
 * m_TargetPointOnThis before calling ReDraw, which sizes and positions the form.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
	public class DialogAttrMAnager : Form
	{
		public HostForDialog m_Host;
		private bool m_IsReDrawing = false;
		public ControlAttrNames m_CtrlAttrNames;
		public int m_Mode;
		private System.ComponentModel.IContainer components;
		private Button buttonOK;
		public System.Drawing.Point m_TargetPointOnThis;
		private System.Drawing.Point m_TargetPos;

		public DialogAttrMAnager(HostForDialog host, int mode)
		{
			InitializeComponent();
			m_Mode = mode;
			m_IsReDrawing = false;
			m_CtrlAttrNames = new ControlAttrNames(host, m_Mode);
			m_CtrlAttrNames.BroadcastTextSelected += new AttributeTextSelected(CloseThis);
			m_CtrlAttrNames.Top = 0;
			m_CtrlAttrNames.Left = 0;
			this.Controls.Add(m_CtrlAttrNames);
			m_Host = host;
			// The anchor point is captured once here, so later changes to the host's m_LastDP do
			// not move this form.
			m_TargetPos = m_Host.m_LastDP;

			buttonOK.FlatAppearance.BorderSize = 0;
		}

		public void ReDraw()
		{
			if (m_IsReDrawing)
				return;
			m_IsReDrawing = true;

			// In mode 5 the list is pushed below the OK button, which is why the height below is
			// taken from the list's Bottom.
			if (m_Mode == 5)
			{
				buttonOK.Show();
				m_CtrlAttrNames.Top = buttonOK.Bottom + 5;
			}
			else
			{
				buttonOK.Hide();
				m_CtrlAttrNames.Top = 0;
			}

			m_CtrlAttrNames.ReDraw();

			// The size is the list's extent plus DPI-scaled margins. For example, a ratio of 1.5
			// adds 60 px to the height and 30 px to the width.
			int h = m_CtrlAttrNames.Bottom + (int)(m_Host.m_DpiRatio * 40.0f);
			int w = m_CtrlAttrNames.Width +  (int)(m_Host.m_DpiRatio * 20.0f);
			Height = h;
			Width = w;

			System.Drawing.Rectangle targetScreen = Screen.FromControl(this).Bounds;
			// Here the offset is subtracted from the anchor point.
			Left = m_TargetPos.X - m_TargetPointOnThis.X;
			Top = m_TargetPos.Y - m_TargetPointOnThis.Y;
			if (Left < targetScreen.Left)
				Left = targetScreen.Left;
			if (Top < targetScreen.Top)
				Top = targetScreen.Top;
			// If the form sticks out past the right edge, it is shifted left by the overflow. For
			// example, Right 1930 on a screen ending at 1920 moves the form 10 px left.
			if (Right > targetScreen.Right)
				Left = Left - (Right - targetScreen.Right);
			// When the bottom comes within 30 DPI-scaled pixels of the screen bottom, the form is
			// raised by the overflow plus 40 scaled pixels.
			if (Bottom > targetScreen.Bottom - (int)(m_Host.m_DpiRatio * 30.0f))
				Top = Top - (Bottom - targetScreen.Bottom + (int)(m_Host.m_DpiRatio * 40.0f));
			m_IsReDrawing = false;
		}

		private void CloseThis(string str)
		{
			// In mode 5 a pick leaves the form open; only the OK button closes it.
			if (m_Mode != 5)
				Close();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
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
			buttonOK = new Button();
			SuspendLayout();
			// 
			// buttonOK
			// 
			buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonOK.FlatStyle = FlatStyle.Flat;
			buttonOK.Image = Properties.Resources.ok_32B;
			buttonOK.Location = new System.Drawing.Point(232, 13);
			buttonOK.Margin = new Padding(4);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new System.Drawing.Size(37, 47);
			buttonOK.TabIndex = 141;
			buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonOK.UseVisualStyleBackColor = true;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			// 
			// DialogAttrMAnager
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(282, 255);
			Controls.Add(buttonOK);
			Name = "DialogAttrMAnager";
			Text = "DialogAttrMAnager";
			TopMost = true;
			ResumeLayout(false);
		}
	}
}
