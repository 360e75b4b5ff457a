/*
 * "New attribute" entry: typing a name and pressing Return adds a user attribute of that name
 * (CreateNew) and raises BroadcastReturn so the owner lists it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlNewDALI : UserControl
    {
        public HostForDialog m_Host;
        public ControlUserAttribute m_ControlUserAttribute;
        public TextBox textBoxNewName = new TextBox();
        public event VoidEvent BroadcastReturn;
        private readonly Label labelNew = new Label();
        private readonly ToolTip toolTip = new ToolTip();

        public ControlNewDALI()
        {
            labelNew.Text = "New attribute";
            labelNew.AutoSize = true;
            labelNew.Location = new Point(0, 6);
            textBoxNewName.Location = new Point(90, 3);
            textBoxNewName.Width = 160;
            textBoxNewName.KeyDown += textBoxNewName_KeyDown;
            Controls.Add(labelNew);
            Controls.Add(textBoxNewName);
            Size = new Size(255, 28);
        }

        public void SetToolTip(string Text, int Delay)
        {
            toolTip.AutoPopDelay = Delay;
            toolTip.SetToolTip(textBoxNewName, Text);
        }

        public void ReDraw()
        {
            textBoxNewName.Left = labelNew.Right + 5;
            Width = textBoxNewName.Right + 5;
        }

        /// <summary>
        /// Adds a user attribute (m_indexL1 IndexL1) named from the box, with expression 0, and
        /// selects it. An invalid name, or one already used at this level, is refused with a
        /// message and nothing is added.
        /// </summary>
        public void CreateNew(int IndexL1)
        {
            string name = textBoxNewName.Text.Trim();
            if (m_Host.CheckAttrNameSyntax(name) == 1) return;
            if (m_Host.m_DAList.m_List.Exists(d => d.m_Name == name && d.m_ParentLevel == 0 && d.m_IsDeleted == 0 && d.m_indexL1 <= 1))
            {
                m_Host.UserMessageInfo("Error- this name already exists in the system :" + name, (int)enumMessageType.Error);
                return;
            }
            var dali = new IPM_DAListItem(m_Host.NewUid());
            dali.m_Type = IPSUtilities.eDAClassType.USER_ASG;
            dali.m_indexL1 = IndexL1;
            dali.m_Name = name;
            dali.m_Description = "";
            dali.m_Expression = "0";
            dali.m_CurrentValue = "0";
            m_Host.m_DAList.m_List.Add(dali);
            m_Host.m_DAList.SelectDALI(dali);
            textBoxNewName.Text = "";
        }

        private void textBoxNewName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            CreateNew(1);
            if (BroadcastReturn != null) BroadcastReturn();
        }
    }
}
