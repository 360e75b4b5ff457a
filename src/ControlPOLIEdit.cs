/*
 * Renames or deletes the item picked in the list beside it (m_Item, which ControlPOLILister sets;
 * the broadcaster and token store panels), then redraws the panel that owns it.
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
        /// <summary>The item picked in the list this control edits; null for none.</summary>
        public IPM_POListItem m_Item;
        public TextBox textBoxName = new TextBox();
        public Button buttonRename = new Button();
        public Button buttonDelete = new Button();
        private readonly Label labelBanner = new Label();

        public ControlPOLIEdit()
        {
            labelBanner.AutoSize = true;
            labelBanner.Location = new Point(0, 0);
            textBoxName.Location = new Point(0, 20);
            textBoxName.Width = 200;
            // Return in the name box renames at once; SuppressKeyPress keeps the key from reaching
            // the box itself.
            textBoxName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; Rename(); } };
            buttonRename.Text = "Rename";
            buttonRename.Location = new Point(0, 46);
            buttonRename.Click += (s, e) => Rename();
            buttonDelete.Text = "Delete";
            buttonDelete.Location = new Point(80, 46);
            buttonDelete.Click += (s, e) => Delete();
            Controls.AddRange(new Control[] { labelBanner, textBoxName, buttonRename, buttonDelete });
            Size = new Size(205, 72);
        }

        public void ReDraw()
        {
            labelBanner.Text = m_Banner;
            textBoxName.Text = m_Item != null ? m_Item.m_Name : "";
            // With nothing picked, the whole control is disabled, so the box and both buttons
            // can't be used; Rename and Delete still check m_Item, because SaveWhatYouSee and
            // Return can reach them too.
            Enabled = m_Item != null;
        }

        /// <summary>Keeps a new name typed but not yet confirmed.</summary>
        public void SaveWhatYouSee()
        {
            // The trimmed text is compared, so padding alone never renames: "  Store1 " against an
            // item named "Store1" does nothing.
            if (m_Item != null && textBoxName.Text.Trim() != m_Item.m_Name) Rename();
        }

        private void Rename()
        {
            string name = textBoxName.Text.Trim();
            // A result of 1 from CheckAttrNameSyntax stops here and leaves the old name in place.
            if (m_Item == null || m_Host.CheckAttrNameSyntax(name) == 1) return;
            // Names are checked against m_Host.m_POList, even when the lister beside this control
            // reads from another source list.
            if (m_Host.m_POList.HasName(name, m_Item))
            {
                m_Host.UserMessageInfo("Error- this name already exists in the system :" + name, (int)enumMessageType.Error);
                return;
            }
            m_Item.m_Name = name;
            OwnerReDraw();
        }

        private void Delete()
        {
            if (m_Item == null) return;
            // The item is taken out of the list rather than marked deleted, and the list's
            // selection is cleared.
            m_Host.m_POList.m_List.Remove(m_Item);
            m_Host.m_POList.SelectPOLI(-1);
            // Clearing m_Item keeps a later SaveWhatYouSee from renaming the removed item.
            m_Item = null;
            OwnerReDraw();
        }

        /// <summary>
        /// Redraws whichever owner panel was set; with neither set, nothing on screen changes.
        /// </summary>
        private void OwnerReDraw()
        {
            if (m_ControlBroadcaster != null) m_ControlBroadcaster.ReDraw();
            if (m_ControlTokenStores != null) m_ControlTokenStores.ReDraw();
        }
    }
}
