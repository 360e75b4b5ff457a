/*
 * Provides the settings panel for a block that stops a running solve. It edits a condition
 * expression, taken from system DALI 100, and a message, taken from system DALI 101, using two
 * expression displays bound in the constructor. ReDraw refreshes both displays and then calls
 * OnReSize once to stack them vertically with DPI-scaled gaps. Return in either display saves
 * through the owning block editor and then calls the host's AllDone.
 */
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{//2.2.0
    /// <summary>
    /// Control for making a stop INSIDE a Macro to stop a solve, similar to the Stop Solve
    /// block, but you can enter a condition
    /// </summary>
    public partial class ControlDebugStop : UserControl
    {
        public HostForDialog m_Host;
        public ControlBlock m_BlockControl;
        /// <summary>
        /// Raised during ReDraw. OnReSize checks it, so any resize raised by the displays while
        /// they redraw is ignored until the single layout pass at the end.
        /// </summary>
        public bool m_IsReDrawing;
        private IPM_DAListItem m_ConditionDALI;
        private IPM_DAListItem m_MessageDALI;
        public ControlDALIDisplay m_ConditionDisplay;
        public ControlDALIDisplay m_MessageDisplay;

        public ControlDebugStop(HostForDialog host)
        {
            InitializeComponent();

            m_Host = host;
            // Both DALIs are looked up once, at construction, so the displays stay bound to these
            // items for the control's lifetime.
            m_ConditionDALI = m_Host.FindSystemDALI(100);
            m_MessageDALI = m_Host.FindSystemDALI(101);

            // The Condition display box
            m_ConditionDisplay = new ControlDALIDisplay();
            m_ConditionDisplay.SetToolTip("Enter the condition  which decides whether the block will stop the solve. \r\n If the expression evaluates to zero the block will not stop the solve ", 15000);
            m_ConditionDisplay.BroadcastReturn += new VoidEvent(OnReturn);
            m_ConditionDisplay.BroadcastResize += new VoidEvent(OnReSize);
            this.Controls.Add(m_ConditionDisplay);
            m_ConditionDisplay.m_Host = m_Host;
            m_ConditionDisplay.m_ShowLabels = true;
            m_ConditionDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ConditionDisplay.m_MaxWidth = this.Width;
            m_ConditionDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            // The condition display is bound to its DALI here. ReDraw only refreshes it and does
            // not rebind it.
            m_ConditionDisplay.m_DALI = m_ConditionDALI;

            // The Message display box
            m_MessageDisplay = new ControlDALIDisplay();
            m_MessageDisplay.SetToolTip("Display stop message to user", 5000);
            m_MessageDisplay.BroadcastReturn += new VoidEvent(OnReturn);
            m_MessageDisplay.BroadcastResize += new VoidEvent(OnReSize);
            this.Controls.Add(m_MessageDisplay);
            m_MessageDisplay.m_Host = m_Host;
            m_MessageDisplay.m_ShowLabels = true;
            m_MessageDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_MessageDisplay.m_MaxWidth = this.Width;
            m_MessageDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_MessageDisplay.m_DALI = m_MessageDALI;
        }

        /// <summary>
        /// Deals with return key
        /// </summary>
        public void OnReturn()
        {
            // Uses m_BlockControl, which the constructor does not set, so it must be assigned
            // before the user can press Return in either display.
            m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            m_Host.AllDone();
        }

        /// <summary>
        /// Readjusts the layout
        /// </summary>
        public void OnReSize()
        {
            // Skipped while ReDraw is running, since ReDraw calls this method itself once the
            // displays are refreshed.
            if (m_IsReDrawing) return;
            int MaxRight = 0;
            // With a DPI ratio of 1.25, gap becomes (int)12.5, which is 12. The condition box goes
            // at (12, 12) and the message box 12 pixels below it.
            int gap = (int)(m_Host.m_DpiRatio * 10);
            int y = gap;        // Running y - the top of the next control

            // Position the condition box
            m_ConditionDisplay.Left = gap;
            m_ConditionDisplay.Top = y;
            if (m_ConditionDisplay.Right > MaxRight) MaxRight = m_ConditionDisplay.Right;
            y = m_ConditionDisplay.Bottom + gap;

            // Position the data one
            m_MessageDisplay.Left = gap;
            m_MessageDisplay.Top = y;
            if (m_MessageDisplay.Right > MaxRight) MaxRight = m_MessageDisplay.Right;
            y = m_MessageDisplay.Bottom + gap;

        }

        /// <summary>
        /// Re-populates fomr
        /// </summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            // Both displays are refreshed inside the guard, and the guard is lowered before
            // OnReSize so that its check lets the final layout through.
            m_IsReDrawing = true;
            m_ConditionDisplay.ReDraw();
            m_MessageDisplay.ReDraw();
            m_IsReDrawing = false;
            this.OnReSize();
        }

        /// <summary>
        /// Save to DALIs
        /// </summary>
        public void SaveWhatYouSee()
        {
            this.m_ConditionDisplay.SaveWhatYouSee();
            this.m_MessageDisplay.SaveWhatYouSee();
        }

    }
}
