/*
 * Shows one file path from the configuration's library or template menu list and lets the user
 * replace it through a file dialog or remove the entry. m_FileType picks the list, m_Index picks
 * the entry, and both must be set, along with m_Host, before either button is used.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlFileName : UserControl
    {
        public string m_FileName;
        public string m_Prompt;
        private bool m_IsReDrawing;
        public HostForDialog m_Host;
        public int m_FileType; // 0 for lib, 1 for template
        public int m_Index;

        public ControlFileName()
        {
            InitializeComponent();
        }


        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;

            this.textBoxFileName.Text = this.m_FileName;
            this.labelPrompt.Text = this.m_Prompt;

            m_IsReDrawing = false;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves m_FileName and the configuration unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.m_FileName = openFileDialog1.FileName;

                if (this.m_FileType == 0)
                {
                    this.m_Host.m_Config.m_LibMenuList[this.m_Index].m_Value = openFileDialog1.FileName;
                }
                if (this.m_FileType == 1)
                {
                    this.m_Host.m_Config.m_TemplateMenuList[this.m_Index].m_Value = openFileDialog1.FileName;
                }
                ReDraw();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Removal shifts every later entry down by one index, so the configuration window is
            // redrawn afterwards; an m_FileType other than 0 or 1 changes nothing.
            if (this.m_FileType == 0)
            {
                this.m_Host.m_Config.m_LibMenuList.RemoveAt(this.m_Index);
                this.m_Host.m_DialogConfigWindow.ReDraw();
            }

            if (this.m_FileType == 1)
            {
                this.m_Host.m_Config.m_TemplateMenuList.RemoveAt(this.m_Index);
                this.m_Host.m_DialogConfigWindow.ReDraw();
            }
        }
    }
}
