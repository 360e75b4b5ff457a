/*
 * The library and template files the program offers in its menus: one ControlFileName for each
 * entry of m_Host.m_Config.m_LibMenuList, then one for each of m_TemplateMenuList. Browse in a row
 * replaces that entry's file; its minus button removes the entry and calls ReDraw here, which
 * gives every row its new index. The native program opens the window as
 * HostForDialog.m_DialogConfigWindow and reads the configuration back from m_Host.m_Config when
 * it closes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class DialogConfigWindow : Form
    {
        public HostForDialog m_Host;
        private bool m_IsReDrawing;
        private List<ControlFileName> m_LibFiles = new List<ControlFileName>();
        private List<ControlFileName> m_TemplateFiles = new List<ControlFileName>();

        private Label labelLibraries;
        private Label labelTemplates;
        private Button buttonOK;

        public DialogConfigWindow(HostForDialog Host)
        {
            m_Host = Host;
            InitializeComponent();
        }

        /// <summary>Lays out one row per menu entry, as the configuration holds them now.</summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;

            int top = Scaled(10);
            labelLibraries.Top = top;
            top = PlaceRows(m_LibFiles, m_Host.m_Config.m_LibMenuList, 0, labelLibraries.Bottom);
            labelTemplates.Top = top + Scaled(10);
            top = PlaceRows(m_TemplateFiles, m_Host.m_Config.m_TemplateMenuList, 1, labelTemplates.Bottom);
            buttonOK.Top = top + Scaled(10);
            ClientSize = new Size(ClientSize.Width, buttonOK.Bottom + Scaled(10));

            m_IsReDrawing = false;
        }

        /// <summary>
        /// Matches the rows to the entries of one list, numbered from 1, below top; returns the
        /// bottom of the last row. A row of a removed entry is taken off, not disposed, as its own
        /// button may still be handling the click.
        /// </summary>
        private int PlaceRows(List<ControlFileName> rows, List<IPM_Text> files, int fileType, int top)
        {
            while (rows.Count > files.Count)
            {
                Controls.Remove(rows[rows.Count - 1]);
                rows.RemoveAt(rows.Count - 1);
            }
            while (rows.Count < files.Count)
            {
                ControlFileName row = new ControlFileName();
                row.m_Host = m_Host;
                row.m_FileType = fileType;
                Controls.Add(row);
                rows.Add(row);
            }
            for (int i = 0; i < files.Count; i++)
            {
                rows[i].m_Index = i;
                rows[i].m_FileName = files[i].m_Value;
                rows[i].m_Prompt = (i + 1).ToString();
                rows[i].Location = new Point(Scaled(10), top);
                rows[i].ReDraw();
                top = rows[i].Bottom;
            }
            return top;
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private int Scaled(int value)
        {
            return (int)(value * m_Host.m_DpiRatio);
        }

        private void InitializeComponent()
        {
            labelLibraries = new Label { Text = "Library files", AutoSize = true, Left = Scaled(12) };
            labelTemplates = new Label { Text = "Template files", AutoSize = true, Left = Scaled(12) };
            buttonOK = new Button { Text = "OK", Left = Scaled(750), Size = new Size(Scaled(90), Scaled(28)) };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { labelLibraries, labelTemplates, buttonOK });
            ClientSize = new Size(Scaled(860), Scaled(200));
            Text = "Library and template files";
        }
    }
}
