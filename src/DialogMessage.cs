/*
 * Edits one of the element's message lists in place: mode 0 the messages sent before the token
 * (pre-token list), 1 those sent after it (post-token list). A CtrlMessage at the top defines a new
 * message (every click of its create button appends one to m_MessList); picking a message in the
 * list below switches the CtrlMessage to editing that message, New switches back, Delete marks
 * the picked message deleted. OK closes once every live message's condition and parameter pass
 * the host's syntax check; the caller then takes m_MessList.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class DialogMessage : Form
    {
        public HostForDialog m_Host;
        public int m_Mode;
        public IPM_MessageList m_MessList;
        public CtrlMessage m_CtrlMessage;
        private bool m_IsReDrawing;
        public ListBox listBoxMessages = new ListBox();
        public Button buttonNew = new Button();
        public Button buttonDelete = new Button();
        public Button ButtonOK = new Button();
        private readonly Label labelMessages = new Label();

        public DialogMessage(HostForDialog Host, int Mode, IPM_MessageList MessList)
        {
            m_Host = Host;
            m_Mode = Mode;
            m_MessList = MessList;
            Text = Mode == 0 ? "Messages sent when a token enters" : "Messages sent when a token leaves";
            StartPosition = FormStartPosition.Manual;
            Location = new Point(50, 50);
            labelMessages.Text = "Messages of this element :";
            labelMessages.AutoSize = true;
            listBoxMessages.SelectedIndexChanged += listBoxMessages_SelectedIndexChanged;
            buttonNew.Text = "New";
            buttonNew.Click += (s, e) => { listBoxMessages.ClearSelected(); ShowCtrlMessage(null); };
            buttonDelete.Text = "Delete";
            buttonDelete.Click += buttonDelete_Click;
            ButtonOK.Text = "OK";
            ButtonOK.Click += ButtonOK_Click;
            Controls.AddRange(new Control[] { labelMessages, listBoxMessages, buttonNew, buttonDelete, ButtonOK });
            ShowCtrlMessage(null);
        }

        /// <summary>
        /// Puts a fresh CtrlMessage at the top: one that creates messages when Message is null,
        /// else one that edits Message.
        /// </summary>
        private void ShowCtrlMessage(IPM_Message Message)
        {
            if (m_CtrlMessage != null)
            {
                Controls.Remove(m_CtrlMessage);
                m_CtrlMessage.Dispose();
            }
            m_CtrlMessage = new CtrlMessage(m_Host, m_Mode, Message == null ? 0 : 1, m_MessList);
            m_CtrlMessage.m_SelectedMessage = Message;
            m_CtrlMessage.BroadcastReturn += new VoidEvent(OnReturn);
            Controls.Add(m_CtrlMessage);
            m_CtrlMessage.ReDraw();
        }

        /// <summary>A message was created or edited: it becomes the selected one and the list is shown again.</summary>
        private void OnReturn()
        {
            if (m_CtrlMessage.m_SelectedMessage != null) m_MessList.SelectMessage(m_CtrlMessage.m_SelectedMessage);
            ReDraw();
        }

        /// <summary>Lists the live messages under the CtrlMessage and sizes the form around both.</summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            int gap = (int)(10 * m_Host.m_DpiRatio);
            listBoxMessages.Items.Clear();
            foreach (IPM_Message message in m_MessList.m_List)
            {
                if (message.m_IsDeleted != 0) continue;
                listBoxMessages.Items.Add(message.m_Name + " : " + message.FormatForDisplay(m_Host));
            }
            labelMessages.Location = new Point(gap, m_CtrlMessage.Bottom + gap);
            listBoxMessages.Location = new Point(gap, labelMessages.Bottom + gap / 2);
            listBoxMessages.Size = new Size(m_CtrlMessage.Width - (int)(100 * m_Host.m_DpiRatio), (int)(120 * m_Host.m_DpiRatio));
            buttonNew.Location = new Point(listBoxMessages.Right + gap, listBoxMessages.Top);
            buttonDelete.Location = new Point(buttonNew.Left, buttonNew.Bottom + gap / 2);
            ButtonOK.Location = new Point(buttonNew.Left, listBoxMessages.Bottom - ButtonOK.Height);
            ClientSize = new Size(m_CtrlMessage.Right + gap, listBoxMessages.Bottom + gap);
            m_IsReDrawing = false;
        }

        /// <summary>The live message shown at that row of the list, or null.</summary>
        private IPM_Message MessageAt(int Row)
        {
            foreach (IPM_Message message in m_MessList.m_List)
            {
                if (message.m_IsDeleted != 0) continue;
                if (Row-- == 0) return message;
            }
            return null;
        }

        private void listBoxMessages_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_IsReDrawing) return;
            IPM_Message message = MessageAt(listBoxMessages.SelectedIndex);
            if (message == null) return;
            m_MessList.SelectMessage(message);
            ShowCtrlMessage(message);
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            IPM_Message message = MessageAt(listBoxMessages.SelectedIndex);
            if (message == null)
            {
                m_Host.UserMessageInfo("Error: Select a message from the list first", (int)enumMessageType.Error);
                return;
            }
            message.m_IsDeleted = 1;
            message.m_IsSelected = 0;
            ShowCtrlMessage(null);
            ReDraw();
        }

        public void SaveWhatYouSee()
        {
            m_CtrlMessage.SaveWhatYouSee();
        }

        /// <summary>Stays open, with the host's message, while a live message has an obviously bad expression.</summary>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            SaveWhatYouSee();
            foreach (IPM_Message message in m_MessList.m_List)
            {
                if (message.m_IsDeleted != 0) continue;
                foreach (IPM_DAListItem attribute in message.m_Attributes)
                {
                    if (m_Host.IsObviousBadExpressionSyntax(attribute.m_Expression)) return;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
