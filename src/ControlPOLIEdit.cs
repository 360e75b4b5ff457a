/*
 * Renames or deletes the item selected in the element's PO list (the broadcaster and token
 * store panels), then redraws the panel that owns it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlPOLIEdit : UserControl
    {
        public HostForDialog m_Host;
        public string m_Banner = "";
        public ControlBroadcaster m_ControlBroadcaster;
        public ControlTokenStores m_ControlTokenStores;
        public TextBox textBoxName = new TextBox();
        public Button buttonRename = new Button();
        public Button buttonDelete = new Button();
        private readonly Label labelBanner = new Label();

        public ControlPOLIEdit()
        {
            labelBanner.AutoSize = true;
            labelBanner.Location = new Point(0, 0);
            textBoxName.Location = new Point(0, 20);
            textBoxName.Width = 150;
            textBoxName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; Rename(); } };
            buttonRename.Text = "Rename";
            buttonRename.Location = new Point(155, 18);
            buttonRename.Click += (s, e) => Rename();
            buttonDelete.Text = "Delete";
            buttonDelete.Location = new Point(235, 18);
            buttonDelete.Click += (s, e) => Delete();
            Controls.AddRange(new Control[] { labelBanner, textBoxName, buttonRename, buttonDelete });
            Size = new Size(315, 48);
        }

        private IPM_POListItem Selected()
        {
            IPM_POList list = m_Host.m_POList;
            return list.m_Selected >= 0 && list.m_Selected < list.m_List.Count ? list.m_List[list.m_Selected] : null;
        }

        public void ReDraw()
        {
            labelBanner.Text = m_Banner;
            IPM_POListItem item = Selected();
            textBoxName.Text = item != null ? item.m_Name : "";
            Enabled = item != null;
        }

        /// <summary>Keeps a new name typed but not yet confirmed.</summary>
        public void SaveWhatYouSee()
        {
            IPM_POListItem item = Selected();
            if (item != null && textBoxName.Text.Trim() != item.m_Name) Rename();
        }

        private void Rename()
        {
            IPM_POListItem item = Selected();
            string name = textBoxName.Text.Trim();
            if (item == null || m_Host.CheckAttrNameSyntax(name) == 1) return;
            item.m_Name = name;
            OwnerReDraw();
        }

        private void Delete()
        {
            IPM_POList list = m_Host.m_POList;
            if (Selected() == null) return;
            list.m_List.RemoveAt(list.m_Selected);
            list.SelectPOLI(-1);
            OwnerReDraw();
        }

        private void OwnerReDraw()
        {
            if (m_ControlBroadcaster != null) m_ControlBroadcaster.ReDraw();
            if (m_ControlTokenStores != null) m_ControlTokenStores.ReDraw();
        }
    }
}
