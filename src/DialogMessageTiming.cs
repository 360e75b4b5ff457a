/*
 * Adds a timed message to the current element for the attribute display dialog (m_ParentDlg,
 * beside which it opens): the user picks when the message is sent (at solve start, on token
 * entry, on token exit or at solve finish) and defines it in a CtrlMessage. A message sent on
 * token exit goes into the post-token list, any other into the pre-token list. Once created, and
 * unless an expression in it is obviously bad, it gets exactly the chosen timing flag and becomes
 * the selected message, and the dialog closes;
 * the parent then hands the element to the native program and lists the new message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class DialogMessageTiming : Form
    {
        public HostForDialog m_Host;
        public DialogAttrDisplay m_ParentDlg;
        public CtrlMessage m_CtrlMessage;
        public RadioButton radioButtonAtStart = new RadioButton();
        public RadioButton radioButtonOnTokInput = new RadioButton();
        public RadioButton radioButtonOnTokOutput = new RadioButton();
        public RadioButton radioButtonAtFinish = new RadioButton();
        private readonly GroupBox groupBoxTiming = new GroupBox();

        public DialogMessageTiming(HostForDialog Host)
        {
            m_Host = Host;
            Text = "Add a timed message";
            StartPosition = FormStartPosition.Manual;
            Location = new Point(50, 50);
            int gap = (int)(10 * m_Host.m_DpiRatio);

            m_CtrlMessage = new CtrlMessage(m_Host, 0, 0, m_Host.m_PreTokenMessageList);
            m_CtrlMessage.BroadcastReturn += new VoidEvent(OnReturn);
            Controls.Add(m_CtrlMessage);
            m_CtrlMessage.ReDraw();

            groupBoxTiming.Text = "Send the message :";
            RadioButton[] timings = { radioButtonAtStart, radioButtonOnTokInput, radioButtonOnTokOutput, radioButtonAtFinish };
            string[] texts = { "when the solve starts", "when a token enters", "when a token leaves", "when the solve finishes" };
            for (int i = 0; i < timings.Length; i++)
            {
                timings[i].Text = texts[i];
                timings[i].AutoSize = true;
                timings[i].Location = new Point(gap + i * (int)(180 * m_Host.m_DpiRatio), 2 * gap);
                timings[i].CheckedChanged += radioButtonTiming_CheckedChanged;
                groupBoxTiming.Controls.Add(timings[i]);
            }
            groupBoxTiming.Location = new Point(gap, m_CtrlMessage.Bottom + gap);
            groupBoxTiming.Size = new Size(m_CtrlMessage.Width - gap, (int)(50 * m_Host.m_DpiRatio));
            Controls.Add(groupBoxTiming);
            radioButtonOnTokInput.Checked = true;
            ClientSize = new Size(m_CtrlMessage.Right + gap, groupBoxTiming.Bottom + gap);
            Load += (s, e) => { if (m_ParentDlg != null) Location = new Point(m_ParentDlg.Right, m_ParentDlg.Top); };
        }

        /// <summary>A message sent on token exit is made for the post-token list, any other for the pre-token list.</summary>
        private void radioButtonTiming_CheckedChanged(object sender, System.EventArgs e)
        {
            m_CtrlMessage.m_Mode = radioButtonOnTokOutput.Checked ? 1 : 0;
            m_CtrlMessage.m_MessList = radioButtonOnTokOutput.Checked ? m_Host.m_PostTokenMessageList : m_Host.m_PreTokenMessageList;
        }

        /// <summary>
        /// The CtrlMessage created a message: it gets the chosen timing and is selected. One with an
        /// obviously bad expression is refused, with the host's message, as DialogMessage refuses it,
        /// and taken out of the list again, so the dialog stays open to define it anew.
        /// </summary>
        private void OnReturn()
        {
            IPM_Message message = m_CtrlMessage.m_SelectedMessage;
            if (message == null) return;
            if (message.m_Attributes.Exists(a => m_Host.IsObviousBadExpressionSyntax(a.m_Expression)))
            {
                m_CtrlMessage.m_MessList.m_List.Remove(message);
                return;
            }
            message.m_SetAtStart = (byte)(radioButtonAtStart.Checked ? 1 : 0);
            message.m_SetOnTokInput = (byte)(radioButtonOnTokInput.Checked ? 1 : 0);
            message.m_SetOnTokOutput = (byte)(radioButtonOnTokOutput.Checked ? 1 : 0);
            message.m_SetAtFinish = (byte)(radioButtonAtFinish.Checked ? 1 : 0);
            foreach (IPM_Message other in m_Host.m_PreTokenMessageList.m_List) other.m_IsSelected = 0;
            foreach (IPM_Message other in m_Host.m_PostTokenMessageList.m_List) other.m_IsSelected = 0;
            message.m_IsSelected = 1;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
