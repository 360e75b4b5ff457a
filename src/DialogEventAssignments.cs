/*
 * Edits the element's assignments (target => expression) made at one event: mode 0 when a token
 * enters, 1 when it leaves, 2 when the solve starts or restarts, 3 when it finishes. Each live
 * assignment of the mode gets a ControlDALIDisplay showing its target, with a Delete button beside
 * it; New adds one through the host. OK (or Ctrl+Return in an expression) saves every display and
 * closes; a bad target name or an obviously bad expression keeps the dialog open with the host's
 * message.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class DialogEventAssignments : Form
    {
        public HostForDialog m_Host;
        public int m_Mode;
        private bool m_IsReDrawing;
        public List<ControlDALIDisplay> m_Displays = new List<ControlDALIDisplay>();
        private readonly List<Button> m_DeleteButtons = new List<Button>();
        public Button buttonNew = new Button();
        public Button ButtonOK = new Button();
        private readonly Label labelNone = new Label();

        public DialogEventAssignments(HostForDialog Host, int Mode)
        {
            m_Host = Host;
            m_Mode = Mode;
            string[] titles = { "Assignments when a token enters", "Assignments when a token leaves",
                                "Assignments when the solve (re)starts", "Assignments when the solve finishes" };
            Text = titles[Mode];
            StartPosition = FormStartPosition.Manual;
            Location = new Point(50, 50);
            labelNone.Text = "No assignments yet: click New.";
            labelNone.AutoSize = true;
            buttonNew.Text = "New";
            buttonNew.Click += buttonNew_Click;
            ButtonOK.Text = "OK";
            ButtonOK.Click += (s, e) => OnReturn();
            Controls.AddRange(new Control[] { labelNone, buttonNew, ButtonOK });
        }

        /// <summary>True for a live assignment of this element made at the event of this dialog's mode.</summary>
        private bool IsOfMode(IPM_DAListItem DALI)
        {
            if (DALI.m_Type != 26 || DALI.m_ParentLevel != 0 || DALI.m_IsDeleted != 0) return false;
            switch (m_Mode)
            {
                case 0: return DALI.m_SetOnTokInput == 1;
                case 1: return DALI.m_SetOnTokOutput == 1;
                case 2: return DALI.m_SetAtStart == 1;
                case 3: return DALI.m_SetAtFinish == 1;
            }
            return false;
        }

        /// <summary>Rebuilds one display per assignment of the mode, then stacks them.</summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            foreach (ControlDALIDisplay display in m_Displays) { Controls.Remove(display); display.Dispose(); }
            foreach (Button button in m_DeleteButtons) { Controls.Remove(button); button.Dispose(); }
            m_Displays.Clear();
            m_DeleteButtons.Clear();
            foreach (IPM_DAListItem dali in m_Host.m_DAList.m_List)
            {
                if (!IsOfMode(dali)) continue;
                var display = new ControlDALIDisplay();
                display.m_Host = m_Host;
                display.m_ShowLabels = true;
                display.m_ShowTargetNotName = true;
                display.BorderStyle = BorderStyle.Fixed3D;
                display.m_MaxWidth = (int)(800 * m_Host.m_DpiRatio);
                display.m_MaxHeight = (int)(120 * m_Host.m_DpiRatio);
                display.m_DALI = dali;
                display.BroadcastReturn += new VoidEvent(OnReturn);
                display.BroadcastResize += new VoidEvent(OnReSize);
                Controls.Add(display);
                m_Displays.Add(display);
                var delete = new Button { Text = "Delete" };
                delete.Click += buttonDelete_Click;
                Controls.Add(delete);
                m_DeleteButtons.Add(delete);
                display.ReDraw();
            }
            m_IsReDrawing = false;
            OnReSize();
        }

        /// <summary>Stacks the displays, each with its Delete button beside it, and the New and OK buttons below.</summary>
        public void OnReSize()
        {
            if (m_IsReDrawing) return;
            int gap = (int)(10 * m_Host.m_DpiRatio);
            int y = gap, right = (int)(300 * m_Host.m_DpiRatio);
            labelNone.Visible = m_Displays.Count == 0;
            labelNone.Location = new Point(gap, y);
            if (m_Displays.Count == 0) y = labelNone.Bottom + gap;
            for (int i = 0; i < m_Displays.Count; i++)
            {
                m_Displays[i].Location = new Point(gap, y);
                m_DeleteButtons[i].Location = new Point(m_Displays[i].Right + gap, y);
                if (m_DeleteButtons[i].Right > right) right = m_DeleteButtons[i].Right;
                y = m_Displays[i].Bottom + gap;
            }
            buttonNew.Location = new Point(gap, y);
            ButtonOK.Location = new Point(right - ButtonOK.Width, y);
            ClientSize = new Size(right + gap, ButtonOK.Bottom + gap);
        }

        /// <summary>Adds an empty assignment of the mode and puts the cursor in its target box.</summary>
        private void buttonNew_Click(object sender, System.EventArgs e)
        {
            if (SaveWhatYouSee() != 0) return;
            m_Host.CreateNewAssDALI(m_Mode);
            ReDraw();
            m_Displays[m_Displays.Count - 1].MakeActive();
        }

        /// <summary>Marks the assignment deleted and takes its row away; what is typed in the others stays.</summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            int i = m_DeleteButtons.IndexOf((Button)sender);
            m_Displays[i].m_DALI.m_IsDeleted = 1;
            m_Displays[i].Dispose();
            m_DeleteButtons[i].Dispose();
            m_Displays.RemoveAt(i);
            m_DeleteButtons.RemoveAt(i);
            OnReSize();
        }

        /// <summary>
        /// Saves every display: 0 when all were saved, else 1 after the host's message about the
        /// first bad expression or target name.
        /// </summary>
        public int SaveWhatYouSee()
        {
            foreach (ControlDALIDisplay display in m_Displays)
            {
                if (m_Host.IsObviousBadExpressionSyntax(display.textBoxExpression.Text)) return 1;
                if (display.SaveWhatYouSee() != 0) return 1;
            }
            return 0;
        }

        public void OnReturn()
        {
            if (SaveWhatYouSee() != 0) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
