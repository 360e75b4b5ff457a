/*
 * Hosts a ControlSolveParams panel inside a dialog and gives it one way to finish. The OK button,
 * the control's CloseParents event, and the Enter and Escape keys all run ButtonOK_Click. That
 * handler first saves the values on screen into the control, then asks the host to synchronise
 * attributes, tells the host the change is done, and closes with an OK result. m_IsReDrawing is
 * true while ReDraw or SaveWhatYouSee runs. The help button asks the host to open the solver
 * reference.
 */
namespace WindowsFormsControlLibrary1
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.IO;

    /// <summary>
    /// The solving parameters dialog
    /// </summary>
    public partial class DialogSolveParams : Form
    {
        /// <summary>
        /// Reference back to host
        /// </summary>
        public HostForDialog m_Host;

        /// <summary>
        /// Is the form (re)drawing
        /// </summary>
        public bool m_IsReDrawing;

        /// <summary>
        /// The solving sub system control 
        /// </summary>
        public ControlSolveParams m_SolvingSubsysControl;

        /// <summary>
        /// Help utilities
        /// </summary>
        HelpFinder m_HelpFinder = new HelpFinder(null);

        /// <summary>
        /// Path to documentation
        /// </summary>
        public string m_HelpPath;

        /// <summary>
        /// The documentation file
        /// </summary>
        public string m_HelpFile;

        /// <summary>
        /// The anchor
        /// </summary>
        public string m_HelpTag;

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogSolveParams"/> class.
        /// </summary>
        /// <param name="Host">The host.</param>
        public DialogSolveParams(HostForDialog Host)
        {
            // This must run first because it creates panelSolveParams and ButtonOK, which the
            // later lines use.
            InitializeComponent();
          
            // The host is stored before the control is built so that the constructor below
            // receives the same host.
            m_Host = Host;

            // Create control
            m_SolvingSubsysControl = new ControlSolveParams(m_Host);
            // The child control can close the dialog through the same save, synchronise and close
            // steps as the OK button, so it never closes without saving.
            m_SolvingSubsysControl.CloseParents +=ButtonOK_Click;

            // Add it to panel
            panelSolveParams.Controls.Add(m_SolvingSubsysControl);

            // Let Windows position the window
            StartPosition = FormStartPosition.WindowsDefaultLocation;       // normal

            // Store the host
            m_Host = Host;    
            
            // Remove border on button
            ButtonOK.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Redraws this instance.
        /// </summary>
        public void ReDraw()
        {
            // Note we are re-drawing
            m_IsReDrawing = true;

            // Update host
            m_SolvingSubsysControl.m_Host = m_Host;

            // Redraw
            m_SolvingSubsysControl.ReDraw();
            
            // Note we are done re-drawing
            m_IsReDrawing = false;
        }

        /// <summary>
        /// Handles the Click event of the ButtonOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // Save what is shown
            SaveWhatYouSee();

            // Tell host change is complete
            m_Host.AllDone();
            
            // Close dialog primed for OK
            DialogResult = DialogResult.OK;
            // DialogResult is set before Close, so a ShowDialog caller reads OK after the dialog
            // shuts.
            Close();
        }

        /// <summary>
        /// Saves what you see.
        /// </summary>
        public void SaveWhatYouSee()
        {
            // Note we are re-drawing
            m_IsReDrawing = true;

            // Save solve params we see
            if (m_SolvingSubsysControl != null)
            {
                // The control saves its own fields first, so the host synchronisation below sees
                // the new values and not the old ones.
                m_SolvingSubsysControl.SaveWhatYouSee();
            }

            // Synchronise
            m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
            
            // Note we are done re-drawing
            m_IsReDrawing = false;
        }

        /// <summary>
        /// Event handler. Called by buttonOpenHelp for click events. Opens the solver reference help
        /// </summary>
        /// <param name="sender">
        /// Source of the event.
        /// </param>
        /// <param name="e">
        /// Event information.
        /// </param>
        private void buttonOpenHelp_Click(object sender, EventArgs e)
        {
            // Wait spin
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The wait cursor stays on while the host starts the help. The next line restores the
            // form's own cursor.
            m_Host.StartHelp(@"https://help.example/manuals/solver-reference/");
            
            // Spin off
            System.Windows.Forms.Cursor.Current = this.Cursor;
        }

        /// <summary>
        /// Handles key presses so the keyboard can finish the dialog like the OK button.
        /// </summary>
        private void DialogSolveParams_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape is handled the same way as Enter: it saves and closes with OK. It does
                // not discard changes.
                case Keys.Enter:
                case Keys.Escape:
                    // This passes this form as the sender and empty event data, because
                    // ButtonOK_Click does not read either.
                    this.ButtonOK_Click(this, new EventArgs());
                    break;
                // All other keys are ignored and left for normal control handling.
                default:
                    break;
            }
        }

    }
}
