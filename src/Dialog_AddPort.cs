/*
 * Shows which kind of port is being added, with a matching icon, and collects its name. The caller
 * sets InputOutput and ObjType, then calls ReDraw to fill the type label and icon and to reset the
 * name box. OK or Enter closes the form with DialogResult.OK, and the caller then reads
 * textBoxName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
	public class Dialog_AddPort : Form
	{
		public HostForDialog m_Host;
		public int InputOutput;
		public int ObjType;
		public bool m_IsReDrawing;
		private IContainer components;
		private Button ButtonOK;

		private Label label1;

		private Label labelType;

		private Label labelIcon;

		public TextBox textBoxName;
		private ToolTip toolTipFast;

		public Dialog_AddPort(HostForDialog Host)
		{
			InitializeComponent();
			m_Host = Host;
		}

		public void ReDraw()
		{
			// The m_IsReDrawing flag stops a nested call from re-entering while the labels are
			// being rebuilt.
			if (m_IsReDrawing)
				return;
			m_IsReDrawing = true;
			string label = "";
			// InputOutput 0 and 1 build "Input "/"Output " and then let ObjType choose the wording
			// and icon: input uses ObjType 0–2 and output uses 3–5. For example, InputOutput 1
			// with ObjType 4 gives "Output data port". A mismatched ObjType leaves only the prefix
			// and the previous icon.
			switch (InputOutput)
			{
				case 0:
					label = label + "Input ";
					switch (ObjType)
					{
						case 0:
							label = label + "token port";
							labelIcon.Image = Properties.Resources.sym_inputTokenPort;
							break;
						case 2:
							label = label + "message port";
							labelIcon.Image = Properties.Resources.sym_InputMessagePort;
							break;
						case 1:
							label = label + "data port";
							labelIcon.Image = Properties.Resources.sym_inputDataPort;
							break;
					}
					break;
				case 1:
					label = label + "Output ";
					switch (ObjType)
					{
						case 3:
							label = label + "token port";
							labelIcon.Image = Properties.Resources.sym_outputTokenPort;
							break;
						case 5:
							label = label + "message port";
							labelIcon.Image = Properties.Resources.sym_OutputMessagePort;
							break;
						case 4:
							label = label + "data port";
							labelIcon.Image = Properties.Resources.sym_OutputDataPort;
							break;
					}
					break;
				// Cases 2–5 set only the caption text and keep whatever icon was already shown.
				case 3:
					label = label + "Broadcaster ";
					break;
				case 5:
					label = label + "Calendar ";
					break;
				case 4:
					label = label + "Listener ";
					break;
				case 2:
					label = label + "Token pool ";
					break;
			}
			labelType.Text = label;
			// The name box is reset to the "P_" prefix on every ReDraw, so anything typed before a
			// ReDraw is lost.
			textBoxName.Text = "P_";

			m_IsReDrawing = false;
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			DialogResult =  DialogResult.OK;
			Close();
		}

		private void textBoxName_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the name box acts the same as clicking OK.
			if (e.KeyCode == Keys.Return)
				ButtonOK_Click(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			label1 = new Label();
			textBoxName = new TextBox();
			labelType = new Label();
			labelIcon = new Label();
			ButtonOK = new Button();
			toolTipFast = new ToolTip(components);
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(16, 53);
			label1.Margin = new Padding(4, 0, 4, 0);
			label1.Name = "label1";
			label1.Size = new Size(45, 17);
			label1.TabIndex = 26;
			label1.Text = "Name";
			// 
			// textBoxName
			// 
			textBoxName.Location = new Point(20, 73);
			textBoxName.Margin = new Padding(4);
			textBoxName.Name = "textBoxName";
			textBoxName.Size = new Size(165, 22);
			textBoxName.TabIndex = 27;
			toolTipFast.SetToolTip(textBoxName, "Enter the name of the new port here.");
			textBoxName.TextChanged += new EventHandler(textBox1_TextChanged);
			textBoxName.KeyDown += new KeyEventHandler(textBoxName_KeyDown);
			// 
			// labelType
			// 
			labelType.AutoSize = true;
			labelType.Location = new Point(16, 11);
			labelType.Margin = new Padding(4, 0, 4, 0);
			labelType.Name = "labelType";
			labelType.Size = new Size(46, 17);
			labelType.TabIndex = 28;
			labelType.Text = "label2";
			// 
			// labelIcon
			// 
			labelIcon.Image = Properties.Resources.Blue;
			labelIcon.Location = new Point(179, 15);
			labelIcon.Margin = new Padding(4, 0, 4, 0);
			labelIcon.MaximumSize = new Size(13, 12);
			labelIcon.MinimumSize = new Size(13, 12);
			labelIcon.Name = "labelIcon";
			labelIcon.Size = new Size(13, 12);
			labelIcon.TabIndex = 29;
			// 
			// ButtonOK
			// 
			ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonOK.Image = Properties.Resources.OK1;
			ButtonOK.ImageAlign = ContentAlignment.MiddleRight;
			ButtonOK.Location = new Point(108, 113);
			ButtonOK.Margin = new Padding(4);
			ButtonOK.Name = "ButtonOK";
			ButtonOK.Size = new Size(84, 31);
			ButtonOK.TabIndex = 24;
			ButtonOK.Text = "OK";
			ButtonOK.TextAlign = ContentAlignment.MiddleLeft;
			toolTipFast.SetToolTip(ButtonOK, "Proceed");
			ButtonOK.UseVisualStyleBackColor = true;
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			// 
			// Dialog_AddPort
			// 
			AutoScaleDimensions = new SizeF(8f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(208, 156);
			Controls.Add(labelIcon);
			Controls.Add(labelType);
			Controls.Add(textBoxName);
			Controls.Add(label1);
			Controls.Add(ButtonOK);
			Margin = new Padding(4);
			Name = "Dialog_AddPort";
			Text = "Add Port";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
