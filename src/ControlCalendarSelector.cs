/*
 * Lets the user choose how a calendar is selected and, when the selection type is "0", pick one of
 * the model's visible calendars from a list. The constructor builds an expression display for the
 * selector value and a list control fed from the host block's PO list. ReDraw first rebinds the
 * display to system DALI 41 and restores the list highlight from DALI 42, then calls ReSize.
 * ReSize lays both parts out in DPI-scaled units and shows the list only for selector value "0".
 * The Return key and display resizes call back into this control to save and lay out again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{ //2.9.3
    /// <summary>
    /// Control for setting the selector to apply a transition matrix
    /// </summary>
    public partial class ControlCalendarSelector : UserControl
    {
        public HostForDialog m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public ControlBlock m_SubsystemControl;
        public IPM_DAListItem m_SelTypeDALI;            // Matrix Selector
        public IPM_DAListItem m_SelNameDALI;            // Name on which to perform selection
        public ControlPOLILister m_CalendarListAncControl;           //POIList listing pol tables
        public ControlDALIDisplay m_TypeDisplay;        // Displays the number type
        /// <summary>
        /// Raised for the length of ReDraw so that a nested call returns at once instead of
        /// rebuilding the form again.
        /// </summary>
        private bool m_IsReDrawing;

        public ControlCalendarSelector(HostForDialog host)
        {
            InitializeComponent();

            // The host must be stored before the child controls are built, because they copy its
            // DPI ratio, block info and the host reference itself.
            m_Host = host;

            m_TypeDisplay = new ControlDALIDisplay();
            m_TypeDisplay.SetToolTip("Enter an expression to define the secondary route here.  It should evaluate to an integer \r\n" +
                                "(Tip: use the int function)\r\n" +
                                "The primary route is the route the item takes in normal circumstances. The secondary route is the route it takes otherwise (eg when a delay block gets a reject message)", 15000);
           
           
            // Pressing Return in the display saves what it shows, and a size change in the display
            // triggers a full layout pass through ReSize.
            m_TypeDisplay.BroadcastReturn += new VoidEvent(OnReturn);
            m_TypeDisplay.BroadcastResize += new VoidEvent(ReSize);
            Controls.Add(m_TypeDisplay);
            m_TypeDisplay.m_Host = m_Host;
            m_TypeDisplay.m_ShowLabels = true;
            m_TypeDisplay.BorderStyle = BorderStyle.Fixed3D;
            // Width is the control's size at construction time, so the display is capped to that
            // width. Its height is capped at 80 pixels scaled by the DPI ratio.
            m_TypeDisplay.m_MaxWidth = Width;
            m_TypeDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_TypeDisplay.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // A control type which lists a pol null table
            m_CalendarListAncControl = new ControlPOLILister();
            m_CalendarListAncControl.SetToolTip("This lists the existing visible calendars");
            m_CalendarListAncControl.m_Host = m_Host;
            // The lister shows entries from the host block's PO list. The 7 is passed through as
            // the list type the lister switches on.
            m_CalendarListAncControl.m_SourceList = m_Host.m_BlockInfo.m_POList;
            m_CalendarListAncControl.m_ListType = 7;   // Type to switch on
            panelAncList.Controls.Add(m_CalendarListAncControl);
            m_CalendarListAncControl.BringToFront();
        }

        /// <summary>
        /// Handles return pressed in a texbox
        /// </summary>
        public void OnReturn()
        {
            SaveWhatYouSee();
        }

        /// <summary>
        /// Saves data to DALIs
        /// </summary>
        public void SaveWhatYouSee()
        {
            this.m_TypeDisplay.SaveWhatYouSee();
        }

        /// <summary>
        /// Recalcs postions and sizes
        /// </summary>
        public void ReSize()
        {
            // Every offset is scaled by the DPI ratio. With a ratio of 1.5, the display sits at
            // (15, 15), and the panel goes 15 + 30 below the display's bottom edge and 75 from the
            // left.
            int Gap = (int)(m_Host.m_DpiRatio * 10);
            this.m_TypeDisplay.Top = Gap;
            this.m_TypeDisplay.Left = (int)(m_Host.m_DpiRatio * 10);
            Gap = m_TypeDisplay.Bottom + (int)(m_Host.m_DpiRatio * 10);
            this.panelAncList.Top = Gap + (int)(m_Host.m_DpiRatio * 20);
            this.panelAncList.Left = (int)(m_Host.m_DpiRatio * 50);
            // The lister starts at the right edge of the "List: " label, so the label stays
            // visible on the lister's left inside the panel.
            m_CalendarListAncControl.Left = this.label1.Right;
            m_CalendarListAncControl.ReDraw();
            // The lister is redrawn and sized to its contents first, so that the panel can then be
            // shrunk to the lister's right and bottom edges.
            m_CalendarListAncControl.SizeToList();
            panelAncList.Width = m_CalendarListAncControl.Right;
            panelAncList.Height = m_CalendarListAncControl.Bottom;
            // Only value "0" shows the list panel, and "1" and "2" hide it. Any other value leaves
            // the panel's visibility as it was.
            switch (this.m_SelTypeDALI.m_CurrentValue)
            {
                case "0":   // We want to use a POL array
                    this.panelAncList.Show();
                    break;
                case "1":  // POL FROM means we want to select using a spec name
                    this.panelAncList.Hide();
                    break;
                case "2":  // POl expression means we want to select using an expression of spec name
                    this.panelAncList.Hide();
                    break;
            }
        }

        /// <summary>
        /// Re-populates form
        /// </summary>
        public void ReDraw()        
        {
            if (m_IsReDrawing) return;        // Stop reentry
            m_IsReDrawing = true;        
            // The selector DALI is fetched again on every redraw rather than cached at
            // construction, so the display always binds to the host's current item.
            m_SelTypeDALI = m_Host.FindSystemDALI(41);
            m_TypeDisplay.m_DALI = m_SelTypeDALI;   // Chooser selector for POL selction
            m_TypeDisplay.ReDraw();
            this.m_SelNameDALI = m_Host.FindSystemDALI(42);
            if (this.m_SelNameDALI != null)
            {
                // Select the POLI in the general POLI list, as last time
                if (m_SelNameDALI.m_Expression == "")
                {
                    this.m_SelNameDALI.m_Expression = m_Host.m_BlockInfo.m_POList.SelectFirstCalendarPOLI();
                }
                else
                {
                    m_Host.m_BlockInfo.m_POList.SelectCalendarPOLI(m_SelNameDALI.m_Expression);
                }
            }
            // The lister is made 5 pixels shorter than the panel that holds it.
            m_CalendarListAncControl.Height = panelAncList.Height - 5;
            m_CalendarListAncControl.ReDraw();   // POLIlister
            switch (this.m_SelTypeDALI.m_CurrentValue)
            {
                case "0":   // We want to use a POL array
                    this.panelAncList.Show();
                    break;
                case "1":  // POL FROM means we want to select using a spec name
                    this.panelAncList.Hide();
                    break;
                case "2":  // POl expression means we want to select using an expression of spec name
                    this.panelAncList.Hide();
                    break;
            }
            // The guard is cleared before ReSize runs, so that any redraw requested during layout
            // is not blocked.
            m_IsReDrawing = false;
            this.ReSize();
        }

    }
}
