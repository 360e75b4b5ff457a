/*
 * Shows and edits the recording settings of one attribute item, m_SelectedDALI: whether it is
 * recorded, whether each record carries the time, and which other attributes are stamped on it. It
 * also offers buttons to view or delete data already saved. ReDraw reads m_IsSave, m_SavedData,
 * m_SaveTimeStamp and m_StampName, shows only the matching group boxes and buttons, and resizes
 * the control; the handlers write user changes straight back into the same item. Changes are
 * passed on through the host's OnSynchroniseAttributes, the BroadcastReturn and BroadcastResize
 * events, and redraws of the editor dialog and results control when they are set. m_Host must be
 * set before ReDraw runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlResultSaveGraph : UserControl
    {
        public HostForDialog m_Host;
        public DialogDAEditor m_DlgDAEditor;
        public ControlSimResults m_SimResultControl;
        public IPM_DAListItem m_SelectedDALI;
        /// <summary>
        /// When 1, ReDraw shows the data group at the left edge and narrows the control to fit it.
        /// </summary>
        public int m_Mode;
        /// <summary>
        /// Set during ReDraw so the checkbox handlers do not write the values ReDraw is loading
        /// back into the item.
        /// </summary>
        private bool m_IsReDrawing;

        public event VoidEvent BroadcastReturn;
        public event VoidEvent BroadcastResize;

        public void ReDraw()
        {
            if (m_IsReDrawing)
                return;

            m_IsReDrawing = true;

            int i;
            
            int iMostBottom = 0;
            int iH = 0;

            System.Drawing.Graphics formGraphics;
            formGraphics = this.CreateGraphics();
            float dpiX = formGraphics.DpiX;
            formGraphics.Dispose();
            // Stores the screen DPI ratio on the shared host, e.g. 144 DPI gives 1.5; ControlPool
            // also scales its margins by this value.
            m_Host.m_DpiRatio = dpiX / 96;

            // Every optional control is hidden and the time checkbox reset first, so each case
            // below shows only what it needs. With no selected item, and m_Mode not 1, only the
            // record checkbox remains.
            groupBoxStamps.Hide();
            buttonView.Hide();
            buttonDeletePrev.Hide();
            groupBoxData.Hide();
            buttonAddStamp.Hide();
            buttonRemoveStamp.Hide();

            checkBoxTimeStamp.Enabled = true;
            checkBoxTimeStamp.Checked = false;

            if (m_SelectedDALI != null)
            {                
                // When the item is not recorded, the stamp list is reloaded only if saved data exists. The data and
                // stamps groups appear only when saved data exists, and then the time option is
                // locked.
                if (m_SelectedDALI.m_IsSave == 0)
                {
                    checkBoxRecordThis.Checked = false;
                    iMostBottom = checkBoxRecordThis.Bottom + (int)(m_Host.m_DpiRatio * 10);

                    // Maybe show data controls of there is previously saved data
                    if (m_SelectedDALI.m_SavedData == 1)
                    {
                        groupBoxData.Show();
                        buttonView.Show();
                        buttonDeletePrev.Show();
                        groupBoxStamps.Show();
                        iMostBottom = groupBoxStamps.Bottom;
                        checkBoxTimeStamp.Enabled = false;
                        checkBoxTimeStamp.Checked = m_SelectedDALI.m_SaveTimeStamp == 1;
                        listBoxStamps.Items.Clear();
                        for (i = 0; i < m_SelectedDALI.m_StampName.Count; i++)
                            listBoxStamps.Items.Add(m_SelectedDALI.m_StampName[i]);
                    }
                }
                else
                {
                    // When the item is recorded and saved data exists, the stamp settings are
                    // shown read-only: the time box is disabled and the add and remove buttons
                    // stay hidden. Without saved data, the stamps can be edited.
                    checkBoxRecordThis.Checked = true;

                    // Maybe show data controls of there is previously saved data
                    if (m_SelectedDALI.m_SavedData == 1)
                    {
                        groupBoxData.Show();
                        buttonView.Show();
                        buttonDeletePrev.Show();
                        groupBoxStamps.Show();
                        checkBoxTimeStamp.Enabled = false;                        
                    }
                    else
                    {
                        groupBoxData.Hide();
                        groupBoxStamps.Show();
                        buttonRemoveStamp.Show();
                        buttonAddStamp.Show();
                    }

                    iMostBottom = groupBoxStamps.Bottom;

                    if (m_SelectedDALI.m_SaveTimeStamp == 1)
                        checkBoxTimeStamp.Checked = true;
                    else
                        checkBoxTimeStamp.Checked = false;

                     // The list box is rebuilt from m_StampName on each redraw, which keeps the
                     // two in the same order.
                     listBoxStamps.Items.Clear();

                    for (i = 0; i < m_SelectedDALI.m_StampName.Count; i++)
                        listBoxStamps.Items.Add(m_SelectedDALI.m_StampName[i]);
                }
            }

            if (m_Mode == 1)
            {
                groupBoxData.Show();
                groupBoxData.Left = 5;
                Width = groupBoxData.Width + (int)(m_Host.m_DpiRatio * 10);
                iMostBottom = groupBoxData.Bottom;
            }

                // For example, with iMostBottom at 230 and m_DpiRatio at 1.5, the height becomes
                // 245.
                if (iMostBottom > iH)
                    iH = iMostBottom;
      

            Height = iH + (int)(10 * m_Host.m_DpiRatio);

       

            m_IsReDrawing = false;
        }

        public void SaveWhatYouSee()
        {
        }

        public ControlResultSaveGraph()
        {
            m_Mode = 0;
            InitializeComponent();
            buttonAddStamp.FlatAppearance.BorderSize = 0;
            buttonRemoveStamp.FlatAppearance.BorderSize = 0;
        }

        private void groupBoxGraphs_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The item is found in the host list by name and switched off there. Then this control and
        /// any open editor are redrawn, and the host is synchronised.
        /// </summary>
        private void buttonStopSaving_Click(object sender, EventArgs e)
        {
            m_Host.m_DAList.FindAssignedDALI(m_SelectedDALI.m_Name).m_IsSave = 0;
            ReDraw();
            if (m_DlgDAEditor != null && m_DlgDAEditor.IsDisposed == false)
                m_DlgDAEditor.ReDraw();

            m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
        }

        private void radioButtonSaveSingle_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The cursor position is saved on the host before BroadcastReturn fires; then the host's
        /// editor reference is cleared and attributes are synchronised.
        /// </summary>
        private void Done()
        {
            Point relativePoint = new Point();
            relativePoint = Cursor.Position;
            m_Host.m_LastDP = relativePoint;

            if (BroadcastReturn != null)
                BroadcastReturn();

            m_Host.m_DlgDAEditor = null;

            m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            Done();
            // Done runs first, so listeners of BroadcastReturn act before the host draws the data
            // view.
            m_Host.DrawDataView();
        }

        private void checkBoxTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing)
                return;

            // Checked stores 1 and unchecked stores 0; the box can only be edited when no saved
            // data exists.
            if (checkBoxTimeStamp.Checked)
                m_SelectedDALI.m_SaveTimeStamp = 1;
            else
                m_SelectedDALI.m_SaveTimeStamp = 0;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void buttonAddStamp_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and each name it reports through BroadcastTextSelected goes to
            // AddAttrName while it is open.
            DialogAttrMAnager DA = new DialogAttrMAnager(m_Host, 5);
            DA.m_CtrlAttrNames.BroadcastTextSelected += AddAttrName;
            DA.m_TargetPointOnThis.X = Left + groupBoxStamps.Left + buttonAddStamp.Left;
            DA.m_TargetPointOnThis.Y = groupBoxStamps.Top + buttonAddStamp.Top - 50;
            DA.ReDraw();
            DA.ShowDialog();
            DA.Dispose();
        }

        private void buttonRemoveStamp_Click(object sender, EventArgs e)
        {
            int i;
            string S;

            // Each pass removes the first selected item, which shifts later items up while keeping
            // them selected, so the loop ends when no selection is left. For example, selected
            // indices 1 and 3 are removed as 1, then 2. Only the first matching name is removed
            // from m_StampName.
            while (listBoxStamps.SelectedIndices.Count > 0)
            {
                S = listBoxStamps.Items[listBoxStamps.SelectedIndices[0]].ToString();

                for (i = 0; i < m_SelectedDALI.m_StampName.Count; i++)
                    if (m_SelectedDALI.m_StampName[i] == S)
                    {
                        m_SelectedDALI.m_StampName.RemoveAt(i);
                        break;
                    }

                listBoxStamps.Items.RemoveAt(listBoxStamps.SelectedIndices[0]);
            }
        }

        /// <summary>
        /// Adds a name to both the list box and m_StampName, keeping them parallel, unless the list
        /// already holds the same text. This means the same attribute is never added twice.
        /// </summary>
        public void AddAttrName(string Str)
        {
            int i;
            bool bIsFound = false;

            for (i = 0; i < listBoxStamps.Items.Count; i++)
                if (listBoxStamps.Items[i].ToString() == Str)
                {
                    bIsFound = true;
                    break;
                }

            if (bIsFound == false)
            {
                listBoxStamps.Items.Add(Str);
                m_SelectedDALI.m_StampName.Add(Str);
            }
        }

        private void checkBoxRecordThis_CheckedChanged(object sender, EventArgs e)
        {
            // During ReDraw the item is left untouched, but the results control below is still
            // redrawn.
            if (!m_IsReDrawing)
            {
                if (checkBoxRecordThis.Checked == true)
                    m_SelectedDALI.m_IsSave = 1;
                else
                {
                    m_SelectedDALI.m_IsSave = 0;
                }

                // ReDraw changes which groups show, and so the height; BroadcastResize lets the
                // owner lay out around the new size.
                ReDraw();
                BroadcastResize?.Invoke();
            }

            if (m_SimResultControl != null)
            {
                m_SimResultControl.ReDraw();
            }
        }

        private void buttonDeletePrev_Click(object sender, EventArgs e)
        {
            // This item is made the host's selection and attributes are synchronised before
            // RunNativeCmd runs. m_SavedData is then cleared locally, so the redraw hides the data
            // buttons.
            m_Host.m_DAList.SelectDALI(m_SelectedDALI);
            m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());

            m_Host.RunNativeCmd(16);
            

            m_SelectedDALI.m_SavedData = 0;
            ReDraw();
            if (m_DlgDAEditor != null && m_DlgDAEditor.IsDisposed == false)
                m_DlgDAEditor.ReDraw();
        }
    }
}
