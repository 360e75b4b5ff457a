/*
 * Lays out up to three stacked ControlDALIDisplay editors for a block, each bound to a system DALI
 * that the host looks up. The middle one is shown only when the block's m_SolveTimeTreatment is
 * zero. The constructor creates the displays and wires their return and resize events. ReDraw
 * binds the DALIs, redraws each child and then calls resize, which stacks the children and sizes
 * this control. SaveWhatYouSee writes back the displays whose DALI has m_SelectedInList of zero.
 * m_IsReDrawing is shared by these paths, so resize requests raised by children while they redraw
 * or save are ignored.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlDelay : UserControl
    {
        public HostForDialog m_Host;
        /// <summary>
        /// Not set in this class; it must be assigned before a child raises a return event, because
        /// OnReturn dereferences it.
        /// </summary>
        public ControlBlock m_BlockControl;
        private IPM_DAListItem m_PeriodDALI;
        private IPM_DAListItem m_UnitDALI;
        private IPM_DAListItem m_CapacityDALI;
        private ControlDALIDisplay m_ControlDelayDisplay;
        private ControlDALIDisplay m_ControlUnitDisplay;
        private ControlDALIDisplay m_ControlCapacityDisplay;
        /// <summary>
        /// True while ReDraw or SaveWhatYouSee is running; OnReSize and a nested ReDraw return at
        /// once while it is set.
        /// </summary>
        private bool m_IsReDrawing;


        public ControlDelay(HostForDialog Host)
        {
            InitializeComponent();
            m_Host = Host;

            m_ControlDelayDisplay = new ControlDALIDisplay();
            // The limits scale with m_DpiRatio: at 1.5 the display is capped at 120 high and 1200
            // wide.
            m_ControlDelayDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 80);
            m_ControlDelayDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 800);
            m_ControlDelayDisplay.m_ShowLabels = true;
            m_ControlDelayDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlDelayDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlDelayDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlDelayDisplay);
            m_ControlUnitDisplay = new ControlDALIDisplay();
            m_ControlUnitDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 80);
            m_ControlUnitDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 800);
            m_ControlUnitDisplay.m_ShowLabels = true;
            m_ControlUnitDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlUnitDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlUnitDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlUnitDisplay);
            m_ControlCapacityDisplay = new ControlDALIDisplay();
            m_ControlCapacityDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 80);
            m_ControlCapacityDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 800);
            m_ControlCapacityDisplay.m_ShowLabels = true;
            m_ControlCapacityDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlCapacityDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlCapacityDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlCapacityDisplay);
        }

        public void OnReturn()
        {
            // The whole block editor is saved before AllDone is called, so the edit just confirmed
            // is written first.
            this.m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            m_Host.AllDone();
        }

        public void OnReSize()
        {
            // Children broadcast resize while being redrawn; ignoring those keeps the layout to
            // the single resize at the end of ReDraw.
            if (m_IsReDrawing) return;
            resize();
        }

        public void ReDraw()
        {
            if (m_IsReDrawing)
            {
                return;
            }
            m_IsReDrawing = true;
            int topp = 10;
            int tabIndex = 1;
            
            // The DALIs are looked up again on every ReDraw, not in the constructor, so each
            // display is bound to whatever the host returns now.
            m_PeriodDALI = m_Host.FindSystemDALI(70);
            m_ControlDelayDisplay.m_DALI = m_PeriodDALI;
            m_ControlDelayDisplay.m_Host = m_Host;
            m_ControlDelayDisplay.Top = topp;
            // At an m_DpiRatio of 1.5, the left margin is (int)7.5 = 7 and the vertical gap is 15.
            m_ControlDelayDisplay.Left = (int)(5 * m_Host.m_DpiRatio);
            m_ControlDelayDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlDelayDisplay.ReDraw();            
            topp = m_ControlDelayDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);

            m_UnitDALI = m_Host.FindSystemDALI(71);
            // When m_SolveTimeTreatment is nonzero, the unit display is hidden and takes no tab
            // index, so the capacity display gets tab index 2 instead of 3.
            if (m_Host.m_BlockInfo.m_SolveTimeTreatment == 0)
            {
                m_ControlUnitDisplay.m_DALI = m_UnitDALI;
                m_ControlUnitDisplay.Show();
                m_ControlUnitDisplay.m_Host = m_Host;
                m_ControlUnitDisplay.Top = topp;
                m_ControlUnitDisplay.Left = m_ControlDelayDisplay.Left;
                m_ControlUnitDisplay.TabIndex = tabIndex;
                tabIndex++;
                m_ControlUnitDisplay.ReDraw();
                topp = m_ControlUnitDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            }
            else
            {
                m_ControlUnitDisplay.Hide();
            }

            m_CapacityDALI = m_Host.FindSystemDALI(72);
            m_ControlCapacityDisplay.m_DALI = m_CapacityDALI;
            m_ControlCapacityDisplay.m_Host = m_Host;
            m_ControlCapacityDisplay.Top = topp;
            m_ControlCapacityDisplay.Left = m_ControlDelayDisplay.Left;
            m_ControlCapacityDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlCapacityDisplay.ReDraw();

            // The flag is cleared first so that resize runs once, after all children have their
            // final sizes.
            m_IsReDrawing = false;
            resize();
        }

        public void resize()
        {
            // Positions are rebuilt from scratch. The m_SolveTimeTreatment test here must match
            // the one in ReDraw and SaveWhatYouSee, or a hidden display would still take space.
            int topp = 10;
            int maxWidth = 0;

            m_ControlDelayDisplay.Top = topp;
            m_ControlDelayDisplay.Left = (int)(5 * m_Host.m_DpiRatio);
            if (m_ControlDelayDisplay.Width > maxWidth)
            {
                maxWidth = m_ControlDelayDisplay.Width;
            }
            topp = m_ControlDelayDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);


            if (m_Host.m_BlockInfo.m_SolveTimeTreatment == 0)
            {
                m_ControlUnitDisplay.Top = topp;
                m_ControlUnitDisplay.Left = (int)(5 * m_Host.m_DpiRatio);
                if (m_ControlUnitDisplay.Width > maxWidth)
                {
                    maxWidth = m_ControlUnitDisplay.Width;
                }
                topp = m_ControlUnitDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            }
            m_ControlCapacityDisplay.Top = topp;
            m_ControlCapacityDisplay.Left = (int)(5 * m_Host.m_DpiRatio);
            if (m_ControlCapacityDisplay.Width > maxWidth)
            {
                maxWidth = m_ControlCapacityDisplay.Width;
            }
            topp = m_ControlCapacityDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);

            // The extents are already in pixels: with topp 200 the height is 200.
            this.Height = topp;
            this.Width = maxWidth;

        }

        public void MakeActive()
        {
            this.m_ControlDelayDisplay.MakeActive();
        }

        public void SaveWhatYouSee()
        {
            // Set while saving so that any resize a child broadcasts during its save is ignored.
            m_IsReDrawing = true;
            // A display is written back only when it has a DALI and, while the attribute editor is
            // open, that DALI's m_SelectedInList is zero.
            bool editorOpen = m_Host.m_DlgDAEditor != null && m_Host.m_DlgDAEditor.Visible;
            if ((m_ControlDelayDisplay.m_DALI != null) && (!editorOpen || m_ControlDelayDisplay.m_DALI.m_SelectedInList == 0))
            {
                m_ControlDelayDisplay.SaveWhatYouSee();
            }
            // The unit display is skipped whenever ReDraw hid it.
            if ((m_Host.m_BlockInfo.m_SolveTimeTreatment == 0) && (m_ControlUnitDisplay.m_DALI != null) && (!editorOpen || m_ControlUnitDisplay.m_DALI.m_SelectedInList == 0))
            {
                m_ControlUnitDisplay.SaveWhatYouSee();
            }
            if ((m_ControlCapacityDisplay.m_DALI != null) && (!editorOpen || m_ControlCapacityDisplay.m_DALI.m_SelectedInList == 0))
            {
                m_ControlCapacityDisplay.SaveWhatYouSee();
            }
            m_IsReDrawing = false;
        }

        private void ControlDelay_Load(object sender, EventArgs e)
        {

        }
    }
}
