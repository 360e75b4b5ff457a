/*
 * "New" entry of the broadcaster, calendar and token store panels: typing a name and pressing
 * Return adds an item of m_InputOutput / m_ObjType with that name to the source list (the
 * element's PO list unless m_SourceList is set) and redraws the panel that owns this control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlNewPoli : UserControl
    {
        public HostForDialog m_Host;
        public string m_Banner = "New";
        public int m_InputOutput;
        public int m_ObjType;
        public IPM_POList m_SourceList;
        public ControlBroadcaster m_ControlBroadcaster;
        public ControlCalendar m_ControlCalendar;
        public ControlTokenStores m_ControlTokenStores;
        public TextBox textBoxNewName = new TextBox();
        private readonly Label labelBanner = new Label();
        private readonly ToolTip toolTip = new ToolTip();

        public ControlNewPoli()
        {
            labelBanner.AutoSize = true;
            labelBanner.Location = new Point(0, 6);
            textBoxNewName.Location = new Point(60, 3);
            textBoxNewName.Width = 150;
            textBoxNewName.KeyDown += textBoxNewName_KeyDown;
            Controls.Add(labelBanner);
            Controls.Add(textBoxNewName);
            Size = new Size(215, 28);
            // Fills the owner's panel, covering the placeholder label the designer left there.
            Dock = DockStyle.Fill;
        }

        public void SetToolTip(string Text, int Delay)
        {
            toolTip.AutoPopDelay = Delay;
            toolTip.SetToolTip(textBoxNewName, Text);
        }

        public void ReDraw()
        {
            labelBanner.Text = m_Banner;
            textBoxNewName.Left = labelBanner.Right + 5;
            Width = textBoxNewName.Right + 5;
        }

        private void textBoxNewName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            IPM_POList list = m_SourceList ?? m_Host.m_POList;
            string name = textBoxNewName.Text.Trim();
            if (m_Host.CheckAttrNameSyntax(name) == 1) return;
            if (list.HasName(name))
            {
                m_Host.UserMessageInfo("Error- this name already exists in the system :" + name, (int)enumMessageType.Error);
                return;
            }
            list.AddPort(m_InputOutput, m_ObjType, name);
            textBoxNewName.Text = "";
            if (m_ControlBroadcaster != null) m_ControlBroadcaster.ReDraw();
            if (m_ControlCalendar != null) m_ControlCalendar.ReDraw();
            if (m_ControlTokenStores != null) m_ControlTokenStores.ReDraw();
        }
    }
}
