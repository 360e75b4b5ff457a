/*
 * Lets the user add a new attribute, an assignment or a timed message to the host's current block,
 * and keeps the dialog laid out around a list of attribute names. Picks from the names control
 * arrive through its broadcast events in AddAD and AddMessageD. The buttons create list items
 * through CreateNewDALI or the host, then open an editor dialog. Every accepted change ends the
 * same way: the host writes graphics and block data, and NativeRoutine is called with 0 for
 * attribute changes or 1 for message changes. After that the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsControlLibrary1.Properties;

namespace WindowsFormsControlLibrary1
{
    public partial class DialogAttrDisplay : Form
    {
        /// <summary>
        /// m_Host must be set before the names control is built and before ReDraw runs, because
        /// ReDraw reads m_Host.m_DpiRatio. The manual start position puts the form at 50,50; ReDraw
        /// then pulls it back inside the screen if needed.
        /// </summary>
        public DialogAttrDisplay(HostForDialog host)
        {
            m_Host = host;
            InitializeComponent();
            StartPosition = FormStartPosition.Manual;
            Location = new Point(50, 50);
            m_IsReDrawing = false;
            m_CtrlAttrNames = new ControlAttrNames(host, 1);
            // A name picked in the names control selects an existing attribute; a picked message
            // name only triggers the write-back.
            m_CtrlAttrNames.BroadcastTextSelected +=
                new AttributeTextSelected(AddAD);
            m_CtrlAttrNames.BroadcastMessageTextSelected +=
                new AttributeTextSelected(AddMessageD);

            m_CtrlAttrNames.Top = 0;
            m_CtrlAttrNames.Left = 0;
            Controls.Add(m_CtrlAttrNames);
            m_Host = host;
            buttonAddAssignment.FlatAppearance.BorderSize = 0;
            buttonAddAttribute.FlatAppearance.BorderSize = 0;
            buttonAddMessage.FlatAppearance.BorderSize = 0;
            ReDraw();
        }

        /// <summary>
        /// Selects the existing attribute named str in the host list, writes data back, notifies
        /// the host with code 0 and closes with OK.
        /// </summary>
        private void AddAD(string str)
        {
            m_Host.m_DAList.SelectDALI(str);
            m_Host.WriteGraphicsData();
            m_Host.WriteBlockData();
            if (m_Host.NativeRoutine != null)
            {
                m_Host.NativeRoutine(this, 
                    new EventArgsVoidRoutine(0));
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// str is not used here; the message selection is already held by the host, so only the
        /// write-back and notification with code 1 happen.
        /// </summary>
        private void AddMessageD(string str)
        {
            m_Host.WriteGraphicsData();
            m_Host.WriteBlockData();
            if (m_Host.NativeRoutine != null)
                m_Host.NativeRoutine(this, 
                new EventArgsVoidRoutine(1));

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns at once while a layout pass is already running, so a nested call does nothing.
        /// </summary>
        public void ReDraw()
        {
            if (m_IsReDrawing)
            {
                return;
            }

            m_IsReDrawing = true;
            m_CtrlAttrNames.ReDraw();
            // The margin scales with DPI: with m_DpiRatio 1.5, m is 15, and a 200-wide group box
            // gives maxWidth 200 + 15 + 15 = 230.
            int m = (int)(10f * m_Host.m_DpiRatio);
            groupBox1.Left = m;
            groupBox1.Top  = m;
            int maxWidth = groupBox1.Width + m;
            maxWidth += m;
            int maxHeight = m;
            groupBox1.Top = maxHeight;
            maxHeight = groupBox1.Bottom + m;
            // The names control sits one margin below the group box, and its bottom sets the
            // content height.
            m_CtrlAttrNames.Top = (maxHeight);
            m_CtrlAttrNames.Left = m;
            maxHeight = (m_CtrlAttrNames.Bottom);
            if (m_CtrlAttrNames.Width > maxWidth)
            {
                maxWidth = m_CtrlAttrNames.Width;
            }
            // Six margins are added to each dimension to cover the window frame; with m = 10 the
            // width is maxWidth + 60.
            Width = maxWidth + 6 * m;
            Height = maxHeight + 6 * m;
            // Keeps the form on the screen that holds it. An overflow on the right moves the form
            // to the screen's left edge and narrows it to the screen's width. An overflow on the bottom moves it
            // to y 0 and leaves 30 pixels free at the bottom.
            Rectangle r1 = Screen.FromControl(this).Bounds;
            if (Left < r1.Left)
            {
                Left = r1.Left;
            }
            if (Top < r1.Top)
            {
                Top = r1.Top;
            }
            if (Right > r1.Right)
            {
                Left = r1.Left;
                Width = r1.Width;
            }
            if (Bottom > r1.Bottom - 30)
            {
                Top = 0;
                Height = r1.Bottom - 30;
            }

            m_IsReDrawing = false;
        }
        
        /// <summary>
        /// Runs after a new attribute is accepted. It writes back, notifies with code 0, and then
        /// sets m_UID of the selected list item to 1, so a selected item must exist.
        /// </summary>
        public void NewDAAdded()
        {
            m_Host.WriteGraphicsData();
            m_Host.WriteBlockData();
            if (m_Host.NativeRoutine != null)
            {
                m_Host.NativeRoutine(this, new EventArgsVoidRoutine(0));
            }
            DialogResult = DialogResult.OK;
            m_Host.m_DAList.FindSelectedDALI().m_UID = 1;
            Close();
        }
        
        /// <summary>
        /// Runs after a new message is accepted: it writes back and notifies with code 1, then
        /// looks for the selected message in the pre-token list and then in the post-token list.
        /// </summary>
        public void NewMessageAdded()
        {
            m_Host.WriteGraphicsData();
            m_Host.WriteBlockData();
            if (m_Host.NativeRoutine != null)
                m_Host.NativeRoutine(this, 
                new EventArgsVoidRoutine(1));

            DialogResult = DialogResult.OK;
            IPM_Message m;
            m = m_Host.m_PreTokenMessageList.FindSelectedMessage();
            if(m == null)
            {
                m = m_Host.m_PostTokenMessageList.FindSelectedMessage (); 
            }
            Close();
        }

        /// <summary>
        /// Adds a new attribute item named X, X2, X3 and so on. For example, if live top-level
        /// items named X and X2 exist, the new item gets X3. Only items with m_indexL1 of 3 or less
        /// and parent level 0 count as clashes. A deleted item with the searched name is revived
        /// and selected instead, which ends the search. Returns false only when the user cancels
        /// the editor in mode 0.
        /// </summary>
        public bool CreateNewDALI(int mode)
        {
            Point p1 = new Point();

            p1 = Cursor.Position;
            // Stores the cursor position in the host as the last display point.
            m_Host.m_LastDP = p1;
            int cnt;
            int xind = 1;
            string newName = "X";
            bool ret = true;
            for (cnt = 0; cnt < m_Host.m_DAList.m_List.Count; cnt++)
            {
                IPM_DAListItem el;
                el = m_Host.m_DAList.m_List[cnt];
                if (el.m_indexL1 <= 3)
                {
                    if (el.m_Name == newName)
                    {
                        if (el.m_ParentLevel == 0)
                        {
                            if (el.m_IsDeleted == 1)
                            {
                                el.m_IsDeleted = 0;
                                el.m_SelectedInList = 1;
                                m_Host.m_DAList.m_Selected = cnt;
                                ReDraw();
                                Close();
                                return true;
                            }

                            xind = xind + 1;
                            newName = "X" + xind.ToString();
                            cnt = -1;
                        }
                    }
                }
            }

            IPM_DAListItem itemD;
            itemD = new IPM_DAListItem(m_Host.NewUid());
            itemD.m_indexL1 = 1;
            itemD.m_Type = IPSUtilities.eDAClassType.USER_ASG;
            itemD.m_indexL1 = 1;
            itemD.m_indexL2 = 255;
            itemD.m_IsDeleted = 0;
            itemD.m_Name = newName;
            itemD.m_ParentLevel = 0;
            itemD.m_SelectedInList = 1;
            itemD.m_Expression = "0";
            // m_Selected is set to the count before Add, so it ends up as the index of the new
            // item.
            m_Host.m_DAList.m_Selected =
                m_Host.m_DAList.m_List.Count;
            m_Host.m_DAList.m_List.Add(itemD);
            // Mode 0 opens the minimal expression editor; on Cancel the new item is removed again.
            // Other modes keep the item with expression "0".
            if (mode == 0)
            {
                DialogDAEditor ds;
                ds = new DialogDAEditor(7, m_Host);
                ds.m_IsMinimal = true;
                ds.m_FirstDraw = true;
                ds.ReDraw();
                ds.m_ControlExpressionDisplay.MakeActive();
                if(ds.ShowDialog () == DialogResult.Cancel)
                {
                    m_Host.m_DAList.m_List.Remove(itemD);
                    ret = false;
                }
                else
                {
                    ret = true;
                }
                ds.Dispose();
            }

            // A plain number expression gets display code 3; anything else gets display code 7.
            if (m_Host.IsNumber(itemD.m_Expression))
            {
                itemD.m_DisplayCode = 3;
            }
            else
            {
                itemD.m_DisplayCode = 7;
            }

            Close();
            return ret;
        }

        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            if (CreateNewDALI(0))
            {
                NewDAAdded();
            }
        }

        /// <summary>
        /// The block's base type picks the assignment type: 70 or 71 give 2, 72 gives 1 only when
        /// the object type is 1 (otherwise it stays 0), and 73 or 76 give 0. Any other base type
        /// shows an error and returns without adding anything.
        /// </summary>
        private void buttonAddAssignment_Click(object sender, EventArgs e)
        {
            int typ = 0;
            bool newAssignmentOK = true;
            switch (m_Host.m_BlockInfo.m_BaseType)
            {
                case 70:
                case 71:
                    typ = 2;
                    newAssignmentOK = true;
                    break;
                case 72:
                    if (m_Host.m_BlockInfo.m_ObjType == 1)
                    {
                        typ = 1;
                        newAssignmentOK = true;
                    }
                    break;

                case 73:
                case 76:
                    newAssignmentOK = true;
                    typ = 0;
                    break;

                default:
                    {
                        m_Host.UserMessageInfo(
                            "Error. You cant add an assignment to this type of item",
                            (int)enumMessageType.Error);
                        return;
                    }
            }

            if (newAssignmentOK)
            {
                IPM_DAListItem itn;
                itn = m_Host.CreateNewAssDALI(typ);
                // This dialog closes before the editor opens. On Cancel the item created by the
                // host is removed; otherwise NewDAAdded writes the change back.
                Close();
                DialogDAEditor ds;
                ds = new DialogDAEditor(5, m_Host);
                ds.m_FirstDraw = true;
                ds.m_IsMinimal = true;
                ds.ReDraw();
                ds.m_ControlExpressionDisplay.MakeActive();
                DialogResult DR = ds.ShowDialog();
                ds.Dispose();
                if (DR == DialogResult.Cancel)
                {
                    m_Host.m_DAList.m_List.Remove(itn);
                }
                else
                {
                    NewDAAdded();
                }
            }
        }

        /// <summary>
        /// The timing dialog gets this form as its parent. Block data is written, native command 18
        /// runs and the layout is redrawn, however the timing dialog closed.
        /// </summary>
        private void buttonAddMessage_Click(object sender, EventArgs e)
        {
            DialogMessageTiming dcmt =
                new DialogMessageTiming(m_Host);
            dcmt.m_ParentDlg = this;
            dcmt.ShowDialog();
            dcmt.Dispose();
            m_Host.WriteBlockData();
            m_Host.RunNativeCmd(18);
            ReDraw();
         }

        /// <summary>
        /// Clicking the attribute, assignment or message label does the same as the button next to
        /// it.
        /// </summary>
        private void labelThisBox_Click(object sender, EventArgs e)
        {
            if (CreateNewDALI(0))
            {
                NewDAAdded();
            }
        }

        private void labelTokenEntry_Click(object sender, EventArgs e)
        {
            buttonAddAssignment_Click(sender, e);
        }

        private void labelMessages_Click(object sender, EventArgs e)
        {
            buttonAddMessage_Click(sender, e);
        }
    }
}
