/*
 * Edits a gate block with two ControlDALIDisplay editors stacked on the left, bound in the
 * constructor to system DALIs from the host, and a ControlQMgt control placed to their right.
 * ReDraw refreshes all three children under the m_IsReDrawing guard, then runs OnReSize once to
 * position them and size this control. SaveWhatYouSee writes all three back and then sets
 * m_SolvePoke on the state DALI. A return key in either display saves the whole block editor and
 * calls the host's AllDone.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlGate : UserControl
    {
        public ControlGate(HostForDialog host)
        {
            InitializeComponent();
            m_Host = host;
            // Unlike the delay panel, the DALIs are bound once here and reused by every ReDraw.
            m_StateDALI = m_Host.FindSystemDALI(33);

            m_GateStateDisplay = new ControlDALIDisplay();
            m_GateStateDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_GateStateDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            m_GateStateDisplay.m_Host = m_Host;
            m_GateStateDisplay.m_DALI = m_StateDALI;
            m_GateStateDisplay.m_ShowLabels = true;
            m_GateStateDisplay.TabIndex = 0;
            m_GateStateDisplay.m_ControlGate = this;
            m_GateStateDisplay.m_MaxWidth = (int)(400 * m_Host.m_DpiRatio);
            m_GateStateDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_GateStateDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_GateStateDisplay.SetToolTip("Enter an expression to define whether the gate is open or closed or will let through some tokens initially\r\nZero is closed, non zero is open", 15000);
            this.Controls.Add(m_GateStateDisplay);

            m_GateQuantDALI = m_Host.FindSystemDALI(34);
            m_GateInitialQuantDisplay = new ControlDALIDisplay();
            m_GateInitialQuantDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_GateInitialQuantDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            m_GateInitialQuantDisplay.m_Host = m_Host;
            m_GateInitialQuantDisplay.m_DALI = m_GateQuantDALI;
            m_GateInitialQuantDisplay.m_ShowLabels = true;
            m_GateInitialQuantDisplay.TabIndex = 1;
            m_GateInitialQuantDisplay.m_ControlGate = this;
            m_GateInitialQuantDisplay.m_MaxWidth = (int)(400 * m_Host.m_DpiRatio);
            m_GateInitialQuantDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_GateInitialQuantDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_GateInitialQuantDisplay.SetToolTip("Enter an expression to define whether the gate is open or closed or will let through some items initially\r\nZero is closed, non zero is open", 15000);
            this.Controls.Add(m_GateInitialQuantDisplay);

            m_QMgtCtrl = new ControlQMgt(m_Host);
            this.Controls.Add(m_QMgtCtrl);
            m_QMgtCtrl.BroadcastResize += new VoidEvent(this.OnReSize);
            }

        public void OnReturn()
        {
            // m_BlockControl is not assigned in this class and must be set before a display raises
            // a return event.
            this.m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            m_Host.AllDone();
        }

        public void OnReSize()
        {
            // Ignored during ReDraw and SaveWhatYouSee, so children reporting size changes do not
            // trigger layout halfway through.
            if (m_IsReDrawing) return;

            int delta = (int)(m_Host.m_DpiRatio * 10);
            m_GateStateDisplay.Top = delta;
            m_GateStateDisplay.Left = delta;
            m_GateInitialQuantDisplay.Left = delta;
            m_GateInitialQuantDisplay.Top = m_GateStateDisplay.Bottom + delta;

            // The ControlQMgt control goes to the right of whichever left display reaches further.
            // At an m_DpiRatio of 1, a state display ending at 300 and an initial quantity display
            // ending at 250 put it at 310.
            if (m_GateStateDisplay.Right > m_GateInitialQuantDisplay.Right)
            {
                // put the QMgt control on the right
                m_QMgtCtrl.Left = m_GateStateDisplay.Right + delta;
            }
            else
            {
                m_QMgtCtrl.Left = m_GateInitialQuantDisplay.Right + delta;
            }

            if (m_QMgtCtrl.Bottom > m_GateInitialQuantDisplay.Bottom)
            {
                // if the QMgt one is longer make sure the class is enclosed
                Height = m_QMgtCtrl.Bottom + 2 * delta;
            }
            else
            {
                // otherwise take care the displays on the left do not get clipped
                Height = m_GateInitialQuantDisplay.Bottom + 2 * delta;
            }

            // Only the ControlQMgt control's right edge sets the width, since it is always placed
            // to the right of both displays.
            Width = m_QMgtCtrl.Right + 2 * delta;

        }

        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            m_GateStateDisplay.ReDraw();

            m_QMgtCtrl.m_Host = m_Host;
            m_QMgtCtrl.m_BlockControl = m_BlockControl;
            m_QMgtCtrl.ReDraw();

            m_GateInitialQuantDisplay.ReDraw();
            m_IsReDrawing = false;
            // Layout runs once, after the flag is cleared, so it sees the children's final sizes.
            OnReSize();
        }

        public void SaveWhatYouSee()
        {
            m_IsReDrawing = true;
            // All three children are saved without the m_SelectedInList check the delay panel
            // applies, and m_SolvePoke is set only after every save.
            m_QMgtCtrl.SaveWhatYouSee();
            m_GateStateDisplay.SaveWhatYouSee();
            m_GateInitialQuantDisplay.SaveWhatYouSee();
            m_StateDALI.m_SolvePoke = 1;
            m_IsReDrawing = false;
        }

        private void ControlGate_Load(object sender, EventArgs e)
        {

        }
    }
}
