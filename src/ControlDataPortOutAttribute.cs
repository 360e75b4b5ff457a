/*
 * Shows the block's user output data ports as two parallel list boxes, one of names and one of
 * expressions, and lets the user add a port, delete the selected one or open the expression
 * editor. ReDraw rebuilds both lists from the host's DA list, keeping only top-level, undeleted
 * items with indexL1 3. It also restores the highlight from each item's m_SelectedInList flag. A
 * selection change in either box is mirrored to the other and pushed back into the DA list by
 * name. The add, delete and edit actions change the host's DA and PO lists and then call ReDraw to
 * rebuild the view.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{//2.3.0
    /// <summary>
    /// ControlDataPortOutAttribute
    /// </summary>
    public partial class ControlDataPortOutAttribute : UserControl
    {
        public HostForDialog m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public ControlBlock m_SubsystemControl;
        public ControlNewDALI m_NewDALIControl;
        /// <summary>
        /// While this flag is raised, the SelectedIndexChanged handlers skip their work, so that
        /// filling the lists in ReDraw does not feed selections back into the DA list.
        /// </summary>
        private bool m_IsReDrawing;
        /// <summary>
        /// Holds the DA list item most recently touched by ReDraw or by the delete handler. After a
        /// full ReDraw it is the last item in the list, not necessarily a listed one.
        /// </summary>
        private IPM_DAListItem DALI = null;

        public ControlDataPortOutAttribute()
        {
            InitializeComponent();         // Control where we also are editing data with added data ports

        }

        /// <summary>
        /// Saves date to ODs
        /// </summary>
        public void SaveWhatYouSee()
        {
        }

        /// <summary>
        /// Redraws the control
        /// </summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;        // Stop reentry
            m_IsReDrawing = true;             // raised at start of redraw, lowered at end

            // Both boxes are cleared and refilled together, so the same index in each always
            // refers to the same port.
            this.listBoxDataOP.Items.Clear();
            this.listBoxDataOPExp.Items.Clear();

            for (int i = 0; i < m_Host.m_DAList.m_List.Count; i++)          // Add internal ports
            {
                DALI = m_Host.m_DAList.m_List[i];
                // Only top-level, undeleted items whose indexL1 is 3 are listed. This is the same
                // value the add handler gives new ports.
                if (DALI.m_indexL1 == 3 && DALI.m_ParentLevel == 0 && DALI.m_IsDeleted == 0)
                {
                    this.listBoxDataOP.Items.Add(DALI.m_Name);
					this.listBoxDataOPExp.Items.Add(DALI.m_Expression);  // Expression for units
                    if (DALI.m_SelectedInList == 1)
                    {
                        // Items are added in pairs, so Count - 1 is the index of the pair just
                        // added. If several items are flagged, the last flagged one keeps the
                        // highlight.
                        this.listBoxDataOP.SelectedIndex = this.listBoxDataOPExp.Items.Count - 1;
                        this.listBoxDataOPExp.SelectedIndex = this.listBoxDataOPExp.Items.Count - 1; // Initial highlight
                    }
                }
            }
 
            m_IsReDrawing = false;
        }
        
        /// <summary>
        /// Pairing BeginUpdate with EndUpdate on each box makes both redraw, so the new highlight
        /// appears in the two lists at the same time.
        /// </summary>
        private void ForceAllListBoxDraw(object CallingListBox)
        {
            this.listBoxDataOP.BeginUpdate();
            this.listBoxDataOP.EndUpdate();
            this.listBoxDataOPExp.BeginUpdate();
            this.listBoxDataOPExp.EndUpdate();                       
        }

        /// <summary>
        /// Draws one item of a list box. The selected item uses the ActiveCaptionText colour and
        /// the others use the box's own fore colour. It then matches the partner's scroll position
        /// so the two columns stay lined up row for row.
        /// </summary>
        private void DrawPartneredListBox(DrawItemEventArgs e, ListBox ToDraw, ListBox Partner)
        {
            // A negative index arrives when the box has no items, so there is nothing to draw.
            if (e.Index < 0) return;
            e.DrawBackground();
            SolidBrush brush;
            if (e.Index == ToDraw.SelectedIndex)
            {
                brush = new SolidBrush(System.Drawing.SystemColors.ActiveCaptionText);
            }
            else
            {
                brush = new SolidBrush(ToDraw.ForeColor);
            }
            string Name = ToDraw.Items[e.Index].ToString();
            e.Graphics.DrawString(Name, e.Font, brush, e.Bounds);
            brush.Dispose();
            e.DrawFocusRectangle();
            // TopIndex is copied only when it differs, which avoids setting it and causing another
            // repaint when the two are already aligned.
            if (Partner.TopIndex != ToDraw.TopIndex) 
                Partner.TopIndex = ToDraw.TopIndex;
        }


        private void listBoxUser_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawPartneredListBox(e, listBoxDataOP, listBoxDataOPExp);
        }

        private void listBoxUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                // Mirrors the selection into the expression box. That box's own handler then
                // copies the same index back, which changes nothing and so ends the exchange.
                listBoxDataOPExp.SelectedIndex = listBoxDataOP.SelectedIndex;

                if (listBoxDataOP.SelectedIndex >= 0)
                {
                    // Marks the chosen port as selected in the DA list by its name. The following
                    // ReDraw then rebuilds both boxes with that port highlighted through its
                    // m_SelectedInList flag.
                    m_Host.m_DAList.SelectAttrEditorDALI(listBoxDataOP.SelectedItem.ToString());
                    ForceAllListBoxDraw(listBoxDataOP);
                    this.ReDraw();
                }
            }
        }

        private void listBoxUserExp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                // Keeps the name column's selection in step when the user clicks in the expression
                // column.
                listBoxDataOP.SelectedIndex = listBoxDataOPExp.SelectedIndex;
            }
        }

        private void listBoxUser_DrawItem_1(object sender, DrawItemEventArgs e)
        {
            DrawPartneredListBox(e, listBoxDataOP, listBoxDataOPExp);
        }

        private void listBoxUserExp_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The arguments are swapped here, so the expression box draws itself and scrolls the
            // name box to match.
            DrawPartneredListBox(e, listBoxDataOPExp, listBoxDataOP);
        }

        private void buttonUserDataDelete_Click(object sender, EventArgs e)
        {
            if (listBoxDataOP.Items.Count == 0)
                return;
            if (this.listBoxDataOP.Items.Count == 1)    // If there's one there, select it. 
            {
                listBoxDataOP.SelectedIndex = 0;
            }
            else if (listBoxDataOP.SelectedIndex < 0) // Othewise show the message box
            {
                MessageBox.Show("Error: Select an Item from the list first", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int i;
            bool Found = false;
            string SelName = listBoxDataOP.SelectedItem.ToString();
            for (i = 0; i < m_Host.m_DAList.m_List.Count; i++)            // then find the owner
            {
                if (m_Host.m_DAList.m_List[i].m_indexL1 == 3 && m_Host.m_DAList.m_List[i].m_ParentLevel == 0 && m_Host.m_DAList.m_List[i].m_Name == SelName)
                {
                    m_Host.m_DAList.m_List[i].m_IsDeleted = 1;
                    m_Host.m_DAList.m_List[i].m_SelectedInList = 0; // and don't highlight them in list
                    Found = true;
                }
            }
            if (Found)
            {
                m_Host.m_DAList.m_Selected = -1;        // Deselect the port, as if the user clicked on the other list
                this.ReDraw();
            }
        }

        private void buttonAddDataOutputPort_Click(object sender, EventArgs e)
        {
            // The dialog is stored on the host before it is shown, and is set up for output ports
            // of object type 1 only.
            Dialog_AddPort Dlg = new Dialog_AddPort(m_Host);
            m_Host.m_DialogAddPort = Dlg;   // In case the dialog is asnynchronously deleted on event
            Dlg.InputOutput = 1;         // Only output now allowed
            Dlg.ObjType = 1;
            Dlg.ReDraw();

            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                // A new port is registered in the PO list under the typed name. A matching DA list
                // item with the same name is then created to hold its expression.
                this.m_Host.m_POList.AddPort(1, 4, Dlg.textBoxName.Text);
                IPM_DAListItem NewDALI = new IPM_DAListItem(m_Host.NewUid());
                NewDALI.m_Name = Dlg.textBoxName.Text;       // Intitial change to the name of the equation 
                // Setting indexL1 to 3 is what lets ReDraw's filter list the new item. It starts
                // with the expression "0".
                NewDALI.m_indexL1 = 3;        // This is the column in the list
                NewDALI.m_Expression = "0";             // Default model description
                NewDALI.m_CurrentValue = "0";           // Default model description
                this.m_Host.m_DAList.m_List.Add(NewDALI);
                this.ReDraw();
            }

        }

        private void buttonExistingDelete_Click(object sender, EventArgs e)
        {
            String Name;
            IPM_POListItem POLI = null;
            // Nothing is deleted unless a name is selected in the name box.
            if (listBoxDataOP.SelectedIndex >= 0)
            {
                Name = this.listBoxDataOP.SelectedItem.ToString();
                DALI = m_Host.m_DAList.SelectPortDALI(Name);
            }
            else
            {
                return;
            }

            // The PO list entry is looked up by the DA item's name. If no entry matches, the
            // handler stops before changing either list.
            POLI = m_Host.m_POList.SelectPOLI(DALI.m_Name);
            if(POLI == null)
            {
                return;
            }
            // Only object types 1 and 4 mark their DA item as deleted, which drops it from the
            // list at the next ReDraw. The PO entry is removed whatever its type.
            if(POLI.m_ObjType == 1 || POLI.m_ObjType == 4)
            {
                DALI.m_IsDeleted = 1;       
            }
            // The entry at the PO list's current selected position is the one removed.
            m_Host.m_POList.m_List.RemoveAt(m_Host.m_POList.m_Selected);
            // Keeps the selection inside the shortened list. For example, removing index 4 of 5
            // leaves 4 entries, so the selection becomes 3, and emptying the list leaves -1.
            if (m_Host.m_POList.m_Selected >= m_Host.m_POList.m_List.Count)
            {
                m_Host.m_POList.m_Selected = m_Host.m_POList.m_List.Count - 1;
            }
            this.ReDraw();
        }

        private void groupBoxLists_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The editor works on the DA list's selected item, so the handler refuses to open it
            // while nothing is selected.
            if (m_Host.m_DAList.FindSelectedDALI() == null)
            {
                m_Host.UserMessageInfo("Select an attribute to edit first", (int)enumMessageType.Error);
                return;
            }

            // The cursor position is saved on the host as m_LastDP before the editor is created.
            System.Drawing.Point Where = Cursor.Position;
            m_Host.m_LastDP = Where;
            this.m_Host.m_DlgDAEditor = new DialogDAEditor(2, m_Host);
            this.m_Host.m_DlgDAEditor.ReDraw();

            IPM_DAListItem TempDALI = new IPM_DAListItem(m_Host.NewUid());  // Make a copy of the DALI in case the user cancels
            TempDALI = DALI;
            if (m_Host.m_DlgDAEditor.ShowDialog() == DialogResult.Cancel)
            {
                DALI = TempDALI;
            }
            this.ReDraw();
        }

        private void listBoxDataOPExp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (m_Host.m_DAList.FindSelectedDALI() == null)
            {
                m_Host.UserMessageInfo("Double click the item, not the text box ", (int)enumMessageType.Error);
                return;
            }
            System.Drawing.Point Where = Cursor.Position;
            m_Host.m_LastDP = Where;
            // Unlike the other two editor handlers, this one reuses the host's existing editor
            // unless it is missing or disposed. In that case it only resets the mode to 2.
            if (this.m_Host.m_DlgDAEditor == null ||this.m_Host.m_DlgDAEditor.IsDisposed)
            {
                this.m_Host.m_DlgDAEditor = new DialogDAEditor(2, m_Host);
            }
            else
            {
                this.m_Host.m_DlgDAEditor.m_Mode = 2;
            }
            this.m_Host.m_DlgDAEditor.ReDraw();

            IPM_DAListItem TempDALI = new IPM_DAListItem(m_Host.NewUid());  // Make a copy of the DALI in case the user cancels
            TempDALI = DALI;
            if (this.m_Host.m_DlgDAEditor.ShowDialog() == DialogResult.Cancel)
            {
                DALI = TempDALI;
            }
            // Rebuilds the lists after the editor closes, so any change made in it shows in both
            // columns.
            this.ReDraw();
        }

        private void listBoxDataOP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (m_Host.m_DAList.FindSelectedDALI() == null)
            {
                m_Host.UserMessageInfo("Double click the item, not the text box ", (int)enumMessageType.Error);
                return;
            }
            System.Drawing.Point Where = Cursor.Position;
            m_Host.m_LastDP = Where;
            this.m_Host.m_DlgDAEditor = new DialogDAEditor(2, m_Host);
            this.m_Host.m_DlgDAEditor.ReDraw();

            IPM_DAListItem TempDALI = new IPM_DAListItem(m_Host.NewUid());  // Make a copy of the DALI in case the user cancels
            TempDALI = DALI;
            if (this.m_Host.m_DlgDAEditor.ShowDialog() == DialogResult.Cancel)
            {
                DALI = TempDALI;
            }
            this.ReDraw();
        }

    }
}
