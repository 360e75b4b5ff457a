/*
 * Shows and edits one model element. The caller sets m_BaseType and m_ObjType, then ReDraw uses
 * them to pick the window title and which action group boxes appear, places one reused
 * ControlBlock in panelKeyAttributes, and sizes the form around it. Each action button hides this
 * form, runs a message or assignment sub-dialog modally, then calls ReDraw and shows the form
 * again. m_IsReDrawing blocks nested redraws and keeps the Resize handler from reacting to sizes
 * set during a redraw or save. OK saves through SaveWhatYouSee before closing and telling the host
 * it is done.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class DialogBlockEditor : Form
    {
        /// <summary>
        /// Set by the first Activated event, so the first tab of the block control is selected only
        /// once for each dialog instance.
        /// </summary>
        private bool m_IsActivated;
        public HostForDialog m_Host;
        public DialogAttrDisplay m_DlgAttrDisp;
        public DialogEventAssignments m_DlgEventAss;
        public DialogMessage m_DlgMessage;
        public ControlBlock m_BlockControl;
        /// <summary>
        /// Subtype within m_BaseType, and its meaning depends on the base type: 1 is Source for a
        /// block but a subsystem with solver for a subsystem.
        /// </summary>
        public int m_ObjType;   // 0: real, 1: abstract, etc
        /// <summary>
        /// Element kind code read by ReDraw's switch, e.g. 72 for a block and 73 or 74 for ports;
        /// an unknown code leaves the title and group boxes as they were.
        /// </summary>
        public int m_BaseType;
        private bool m_IsReDrawing;
        private HelpFinder m_HelpFinder;
        public string m_HelpPath, m_HelpFile, m_HelpTag;
        /// <summary>
        /// Logical width before DPI scaling; ReDraw multiplies it by the host's DPI ratio, so at a
        /// ratio of 1.25 the form is 1225 pixels wide.
        /// </summary>
        int m_DefaultWidth = 980;
        /// <summary>
        /// Widest form width the Resize handler has already laid out; the block control only grows,
        /// and narrowing the form never shrinks it.
        /// </summary>
        int m_LastWidth = 980;

        /// <summary>
        /// Needs a host, because the help lookup and the DPI ratio used by ReDraw both come from
        /// it; ReDraw must run before the form is shown.
        /// </summary>
        public DialogBlockEditor(HostForDialog Host)
        {
            InitializeComponent();

            m_IsReDrawing = false;
            m_IsActivated = false;
            m_Host = Host;

            m_HelpFinder = new HelpFinder(m_Host);

            m_HelpPath = m_HelpFinder.GetHelpPathFor(1); // BlockEditor
            m_HelpFile = m_HelpFinder.GetHelpFileFor(1); // BlockEditor
            // Manual start position lets ReDraw set Left and Top itself.
            this.StartPosition = FormStartPosition.Manual;  

            ButtonOK.FlatAppearance.BorderSize = 0;
            // F1 starts the help, which has no button of its own.
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.F1) buttonShowHelp_Click(sender, e); };
        }

        /// <summary>
        /// Maps token subtype codes 0 to 3 to a title, and any other code gives an empty title; the
        /// other Get...Name methods follow the same pattern for their element kinds.
        /// </summary>
        public string GetTokenName (int Type)
        {
            if (Type == 0) {
                return "Real object";
            }
            else if (Type == 1) {
                return "Abstract object";
            }
            else if (Type == 2) {
                return "Message carrier";
            } else if (Type == 3) {
                return "Message upstream carrier";
            }
            return "";
        }

        public string GetTokenStoreName(int Type)
        {
            if (Type == 0) {
                return "Item store";
            }
            return "";
        }

        public string GetBroadcasterName(int Type)
        {
            if (Type == 0) {
                return "Broadcaster";
            }
            return "";
        }

        public string GetCalendarName(int Type)
        {
            if (Type == 0) {
                return "Calendar";
            }
            return "";
        }

        public string GetScheduleName(int Type)
        {
            if (Type == 0) {
                return "Schedule";
            }
            return "";
        }

        public string GetLineName(int Type)
        {
            if (Type == 0) {
                return "Model Line";
            }
            return "";
        }

        /// <summary>
        /// Input ports use codes 0 to 2 and output ports 3 to 5, each group in the order item,
        /// data, message; e.g. 4 gives an output data port.
        /// </summary>
        public string GetPortName(int Type)
        {
            if ( Type == 0) {
                return "Input port - item";
            }
            if (Type == 2) {
                return "Input port - message";
            }
            if (Type == 1) {
                return "Input port - data";
            }
            if (Type == 3) {
                return "Output port - item";
            }
            if (Type == 5) {
                return "Output port - message";
            }
            if (Type == 4) {
                return "Output port - data";
            }
            return  "";
        }

        /// <summary>
        /// The same codes drive ReDraw's subsystem layout: 0 main system, 1 subsystem with solver,
        /// 2 plain subsystem.
        /// </summary>
        public string GetSubsystemName(int Type)
        {
            if (Type == 1) {
                 return "Subsystem with solver";
                }
            else if (Type == 2)
                {
                    return "Subsystem";
                }

            else if (Type == 0)
            {
                return "Main system";
            }
            return "";
        }
        /// <summary>
        /// Block codes run from 0 to 11; codes 1 and 3 also change the layout in ReDraw.
        /// </summary>
        public string GetBlockName(int BlockType)
        {
            if (BlockType == 0) { // normal
                 return "Generic/Maths";
                }
            else if (BlockType == 1)
                { // source
                    return "Source";

                }
            else if (BlockType == 2)
                { // reproducer
                    return "Reproducer";
                }
            else if (BlockType == 3)
                { // sink
                    return "Sink";
                }
            else if(BlockType == 4) {
                    return "Delay";
                }
            else if(BlockType == 5) {
                    return "Gate";
                }
            else if(BlockType == 6) {
                    return "Node";
                }
            else if (BlockType == 7)
            {
                return "Splitter";
            }
            else if (BlockType == 8)
            {
                return "Loader";
            }
            else if (BlockType == 9)
            {
                return "Resourcer";
            }
            else if (BlockType == 10)
            {
                return "Resource return";
            } else if (BlockType == 11) {
                return "Debug Stop";
            }
           return "";
        }



        /// <summary>
        /// Rebuilds the layout from the two type codes and runs again after every sub-dialog
        /// closes, so it must be repeatable on the same instance.
        /// </summary>
        public void ReDraw()
        {
            // Returns at once while a redraw or a save is under way, so nested calls do nothing.
            if (m_IsReDrawing) {
                return;
            }
            m_IsReDrawing = true;

            switch (m_BaseType) {
                case 70: // OBJNT_SYSTEM
                case 71: // OBJNT_SUBSYSTEM
                    this.Text = GetSubsystemName (m_ObjType);
                    // Only the plain subsystem has entry and exit actions; the main system and
                    // solver subsystems offer only solve-time assignments.
                    switch (m_ObjType) {
                        case 0: // main system
                        groupBoxEntry.Hide();
                        groupBoxExit.Hide();
                        groupBoxExternalAssignments.Show(); 
                        break;
                        case 2: // OBJST_SUBSYSEXP OBJST_SUBSYPAR
                        groupBoxEntry.Show();
                        groupBoxExit.Show();
                        groupBoxExternalAssignments.Show();
                        break;
                        case 1: // OBJST_SUBSYAUT OBJST_SUBSYAUT5 OBJST_SUBSYAUT255
                        groupBoxEntry.Hide();
                        groupBoxExit.Hide();
                        groupBoxExternalAssignments.Show();
                        break;
                    }
                break;
                case 72: // OBJNT_BLOCK
                   this.Text = GetBlockName (m_ObjType);
                    groupBoxExternalAssignments.Show(); 
                    groupBoxEntry.Show();
                    groupBoxExit.Show();
                    // A source has no entry, so the exit box moves into the entry box's place and
                    // leaves no gap.
                    if (m_ObjType == 1) { // BLOCKSOURCE
                        groupBoxEntry.Hide();
                        groupBoxExit.Left = groupBoxEntry.Left;
                    }
                    // A sink has no exit, and its entry box stays where it is.
                    if (m_ObjType == 3) { // BLOCKSINK
                        groupBoxExit.Hide();
                    }
                break;
                // Tokens get no action boxes, only the key attributes panel.
                case 75: // OBJNT_TOKEN
                   this.Text = GetTokenName(m_ObjType);
                   groupBoxExternalAssignments.Hide(); 
                    groupBoxEntry.Hide();
                    groupBoxExit.Hide();
                break;
                case 76: // OBJNT_TSTORE
                   this.Text = GetTokenStoreName(m_ObjType);
                    groupBoxExternalAssignments.Show();
                    groupBoxEntry.Show();
                    groupBoxExit.Show();
                    // The message buttons are shown here explicitly, which undoes a hide left on
                    // this instance by the port case.
                    buttonATMessages.Show();
                    buttonBTMessages.Show();
                    break;
                case 77: // OBJNT_BROADCASTER
                   this.Text = GetBroadcasterName (m_ObjType);
                   groupBoxExternalAssignments.Show();
                   groupBoxEntry.Hide();
                   groupBoxExit.Hide();
                break;
                case 80: // OBJNT_CALENDAR
                    this.Text = GetCalendarName (m_ObjType);
                    groupBoxExternalAssignments.Show(); 
                    groupBoxEntry.Hide();
                    groupBoxExit.Hide();
                    groupBoxExternalAssignments.Hide();
                break;
                case 81: // OBJNT_SCHEDULE
                    this.Text = GetScheduleName (m_ObjType);
                    groupBoxExternalAssignments.Show(); 
                    groupBoxEntry.Hide();
                    groupBoxExit.Hide();
                break;
                // Ports keep the entry and exit boxes as they were but hide both message buttons,
                // so only the assignment editors remain in them.
                case 73: // OBJNT_PORT
                case 74: // OBJNT_CONNECTION
                   this.Text = GetPortName (m_ObjType);
                   groupBoxExternalAssignments.Show(); 
                   buttonBTMessages.Hide();
                   buttonATMessages.Hide();
                break;
                case 79: // OBJNT_LINE
                   this.Text = GetLineName (m_ObjType);
                    groupBoxExternalAssignments.Show(); 
                    groupBoxEntry.Hide();
                    groupBoxExit.Hide();
                break;
                default:
                break;
            }

            this.Width = (int)(m_DefaultWidth * m_Host.m_DpiRatio);
  
            // The panel is emptied before the control is added again; the ControlBlock is created
            // once and reused, so its state survives the redraws after sub-dialogs.
            panelKeyAttributes.Controls.Clear();
            if (m_BlockControl == null) {
                m_BlockControl = new ControlBlock();
                m_BlockControl.m_Host = m_Host;
                m_BlockControl.m_DlgBlockEditor = this;
            }
            // The type codes must be set before the control's ReDraw, which builds its content
            // from them and sets its own height.
            m_BlockControl.m_BaseType = m_BaseType;
            m_BlockControl.m_ObjType = m_ObjType;
            
            m_BlockControl.Top = 0;
            m_BlockControl.Left = 0;
            panelKeyAttributes.Controls.Add (m_BlockControl);
            m_BlockControl.ReDraw();
            // The panel takes the control's size, so the action boxes below start 20 scaled pixels
            // under whatever height the control chose.
            panelKeyAttributes.Height = m_BlockControl.Height;
            panelKeyAttributes.Width = m_BlockControl.Width;
            panelKeyAttributes.Left = 0;
            panelKeyAttributes.Top = 0;
            m_BlockControl.AutoScroll = true;              

            groupBoxEntry.Top = panelKeyAttributes.Bottom +
                (int)(20 * m_Host.m_DpiRatio);
            groupBoxExit.Top = groupBoxEntry.Top;
            groupBoxExternalAssignments.Top = groupBoxEntry.Top;

            // Height follows the solve-assignments box, which shares its top with the other two
            // boxes, plus 65 scaled pixels of margin.
            this.Height = groupBoxExternalAssignments.Bottom + (int)(65 * m_Host.m_DpiRatio);

            // The form is placed 10 pixels from the origin and then clamped to its screen; e.g. on
            // a 1920 by 1080 screen at the origin, a form 1200 tall moves to top 0 and is cut to
            // 1050 high.
            Rectangle r = (Screen.FromControl(this)).Bounds;
            this.Left = 10;
            this.Top = 10;

            if (this.Left < r.Left) {
                this.Left = r.Left;
            }
            if (this.Top < r.Top) {
                this.Top = r.Top;
            }
            // A form wider than the screen moves to left 0 and takes the screen's right edge as
            // its width.
            if(this.Right > r.Right) { 
                this.Left = 0;
                this.Width = r.Right;
            }
            if (this.Bottom > (r.Bottom-30)) {
                this.Top = 0;
                this.Height = r.Bottom - 30;
            }

            // Refreshes the attribute display, if one is attached, after the layout changes.
            if (m_DlgAttrDisp != null) {
                m_DlgAttrDisp.ReDraw();
            }
            // With focus on OK, Enter confirms the dialog.
            ButtonOK.Focus();
            m_IsReDrawing = false;
        }
  

        /// <summary>
        /// Saves first so the values in the controls are written back, and tells the host only
        /// after the form has closed.
        /// </summary>
        void ButtonOK_Click (object sender, EventArgs e) {
            this.SaveWhatYouSee();
            DialogResult = DialogResult.OK;
            this.Close();
            m_Host.AllDone();
        }
        
        /// <summary>
        /// Sets m_IsReDrawing during the save, so ReDraw and the Resize handler do nothing
        /// meanwhile; the message dialog is saved only if one was opened from this editor.
        /// </summary>
        public void SaveWhatYouSee() {
            m_IsReDrawing = true;
            if (m_BlockControl != null) {
                m_BlockControl.SaveWhatYouSee();
            }
            if (m_DlgMessage != null) {
                m_DlgMessage.SaveWhatYouSee();
            }
            m_IsReDrawing = false;
        }


        /// <summary>
        /// The message dialog is created on first use and reused while the same message button is
        /// clicked again; the other button makes a new one with its own mode and list. After it
        /// closes, its list is copied into the host's post-token message list.
        /// </summary>
        private void buttonATMessages_Click (object sender, EventArgs e) {
            this.Hide();
            if (m_DlgMessage == null || m_DlgMessage.m_Mode != 1) {
                m_DlgMessage = new DialogMessage(m_Host, 1, m_Host.m_PostTokenMessageList);
                m_Host.m_DialogMessage = m_DlgMessage;
            }
            m_DlgMessage.ReDraw();
            m_DlgMessage.ShowDialog();
            m_Host.m_PostTokenMessageList.m_List = m_DlgMessage.m_MessList.m_List;
            this.ReDraw();
            this.Show();
            ButtonOK.Focus();
        }


        /// <summary>
        /// Same flow as the exit message button, except that a newly created dialog gets mode 0 and
        /// the host's pre-token message list.
        /// </summary>
        private void buttonBTMessages_Click (object sender, EventArgs e) {
            this.Hide();
            if (m_DlgMessage == null || m_DlgMessage.m_Mode != 0) {
                m_DlgMessage = new DialogMessage(m_Host, 0, m_Host.m_PreTokenMessageList);
                m_Host.m_DialogMessage = m_DlgMessage;
            }
            m_DlgMessage.ReDraw();
            m_DlgMessage.ShowDialog();
            this.ReDraw();
            this.Show();
            ButtonOK.Focus();
        }

        /// <summary>
        /// Sorts the host's assignment list before editing so the dialog shows it sorted, and again
        /// afterwards because edits may leave it unsorted; a fresh dialog with mode 0 is created on
        /// every click.
        /// </summary>
        private void buttonBTTokenLinkEditor_Click (object sender, EventArgs e) {
            this.Hide();
            m_Host.m_DAList.SortA();
            m_DlgEventAss = new DialogEventAssignments (m_Host, 0);
            m_Host.m_DlgPostTokenAssignments = m_DlgEventAss;
            m_DlgEventAss.ReDraw();
            m_DlgEventAss.ShowDialog();
            m_Host.m_DAList.SortA();
            this.ReDraw();
            this.Show();
            ButtonOK.Focus();
        }

        /// <summary>
        /// Mode 1 edits the assignments made when a token leaves; unlike the other assignment
        /// buttons, this one sorts only after editing.
        /// </summary>
        private void buttonPostTokenAssignments_Click (object sender, EventArgs e) {
            this.Hide();
            m_DlgEventAss = new DialogEventAssignments (m_Host, 1);
            m_Host.m_DlgPostTokenAssignments = m_DlgEventAss;
            m_DlgEventAss.ReDraw();
            m_DlgEventAss.ShowDialog();
            m_Host.m_DAList.SortA();
            this.ReDraw();
            this.Show();
            ButtonOK.Focus();
        }

        /// <summary>
        /// Mode 2 edits the assignments made when the solve starts or restarts.
        /// </summary>
        private void buttonSolveStart_Click(object sender, EventArgs e) {
            this.Hide();
            m_Host.m_DAList.SortA();
            m_DlgEventAss = new DialogEventAssignments (m_Host, 2);
            m_Host.m_DlgPostTokenAssignments = m_DlgEventAss;
            m_DlgEventAss.ReDraw();
            m_DlgEventAss.ShowDialog();
            m_Host.m_DAList.SortA();
            this.ReDraw();
            this.Show();
            ButtonOK.Focus();
        }

        /// <summary>
        /// Mode 3 edits the assignments made when the solve finishes.
        /// </summary>
        private void buttonSolveFinish_Click(object sender, EventArgs e)
        {
            this.Hide();
            m_Host.m_DAList.SortA();
            m_DlgEventAss = new DialogEventAssignments (m_Host, 3);
            m_Host.m_DlgPostTokenAssignments = m_DlgEventAss;
            m_DlgEventAss.ReDraw();
            m_DlgEventAss.ShowDialog();
            m_Host.m_DAList.SortA();
            this.ReDraw();
            this.Show();
            ButtonOK.Focus();
        }

        /// <summary>
        /// Opens the block editor help page through the host.
        /// </summary>
        private void buttonShowHelp_Click (object sender, EventArgs e)
        {
            m_Host.StartHelp("https://docs.example/emporium/manuals/block-editor/");
        }

        /// <summary>
        /// Activated fires every time the form regains focus, including after each sub-dialog, so
        /// the flag limits the tab reset to the first time; ReDraw must run first because it
        /// creates m_BlockControl.
        /// </summary>
        private void DialogBlockEditor_Activated (object sender, EventArgs e)
        {
            if (!m_IsActivated) {
                m_BlockControl.SelectTab(0);
            }
            m_IsActivated = true;
        }

        /// <summary>
        /// After starting help, restores the cursor and puts focus back on OK.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            m_Host.StartHelp("https://docs.example/emporium/manuals/block-editor/");
            System.Windows.Forms.Cursor.Current = this.Cursor;
            ButtonOK.Focus();
        }
        /// <summary>
        /// Reacts only when the form is widened past the widest width already handled; e.g. going
        /// from 980 to 1100 makes the panel and block control 1070 wide and redraws the control,
        /// while narrowing changes nothing.
        /// </summary>
        private void DialogBlockEditor_Resize(object sender, EventArgs e)
        {
            if (!(m_IsReDrawing))
            {
                if (this.Width > m_LastWidth
                    && (m_BlockControl != null))
                {
                    panelKeyAttributes.Width = this.Width - 30;
                    m_BlockControl.Width = panelKeyAttributes.Width;
                    m_BlockControl.ReDraw();
                    m_LastWidth = this.Width;
                }
            }
        }
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
