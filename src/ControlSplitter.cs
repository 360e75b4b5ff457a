/*
 * Shows two ControlDALIDisplay children side by side, each bound to a system list item fetched
 * from the host, and sizes itself around them. Both children send return presses to OnReturn,
 * which saves through the block editor and then tells the host to finish. Both children send
 * resize notices to OnReSize, which lays them out. ReDraw redraws both children with a guard flag
 * set, so their resize notices are ignored, then lays out once at the end.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlSplitter : UserControl
    {
        //This is used for calls into main-> Into Host and UImethods
        public HostForDialog m_Host;
        public ControlBlock m_BlockControl;
        IPM_DAListItem m_TypeDALI;
        IPM_DAListItem m_IndexDALI;

        public ControlDALIDisplay m_TypeDisplay;
        public ControlDALIDisplay m_QuantDisplay;
        /// <summary>
        /// True only while ReDraw is redrawing the children, so that OnReSize returns early during
        /// that time.
        /// </summary>
        bool m_IsReDrawing = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;

        public ControlSplitter(HostForDialog host)
        {
            InitializeComponent();
            m_Host = host;
            m_TypeDALI = m_Host.FindSystemDALI(115);
            m_IndexDALI = m_Host.FindSystemDALI(116);

            m_TypeDisplay = new ControlDALIDisplay();
            m_TypeDisplay.SetToolTip("Method for split", 5000);
            m_TypeDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_TypeDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_TypeDisplay);
            m_TypeDisplay.m_Host = m_Host;
            m_TypeDisplay.m_ShowLabels = true;
            m_TypeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The width cap comes from this control's width at construction, which
            // InitializeComponent has already set. The height cap is 80 scaled by the DPI ratio,
            // e.g. a ratio of 1.5 gives 120.
            m_TypeDisplay.m_MaxWidth = this.Width;
            m_TypeDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_TypeDisplay.m_DALI = m_TypeDALI;

            m_QuantDisplay = new ControlDALIDisplay();
            m_QuantDisplay.SetToolTip("Method for split", 5000);
            m_QuantDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_QuantDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_QuantDisplay);
            m_QuantDisplay.m_Host = m_Host;
            m_QuantDisplay.m_ShowLabels = true;
            m_QuantDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            m_QuantDisplay.m_MaxWidth = this.Width;
            m_QuantDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_QuantDisplay.m_DALI = m_IndexDALI;
        }

         public void OnReturn()
        {
            // Saves before AllDone, so the edits are stored before the host finishes.
            // m_BlockControl must already be assigned when a return arrives.
            m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            m_Host.AllDone();
        }

        public void OnReSize()
        {
            //Parent has triggered a resize and is waiting for me to complete my size
            if (m_IsReDrawing)
                return;
            int max_width = 0;
            // The gap used for margins and spacing, e.g. a ratio of 1.5 gives 15 pixels.
            int increment = (int)(m_Host.m_DpiRatio * 10);
            int max_height = increment;
            //
            // Layout the screen
            //
            m_TypeDisplay.Left = increment;
            m_TypeDisplay.Top = max_height;
            if(m_TypeDisplay.Right > max_width)
                max_width = m_TypeDisplay.Right;
            max_height = m_TypeDisplay.Bottom + increment;

            // Places the second display one gap to the right of the first and aligns their tops.
            m_QuantDisplay.Left = m_TypeDisplay.Right + increment;
            m_QuantDisplay.Top = m_TypeDisplay.Top;
            if (m_QuantDisplay.Bottom > max_height)
                max_height = m_QuantDisplay.Bottom;
            max_width = m_QuantDisplay.Right;

            // Example: with max_height 100 and increment 15, Height is 100 + 15 = 115.
            Height = max_height + increment;
            Width = max_width + increment;
        }

        public void ReDraw()
        {
            if (m_IsReDrawing) //dont recurse forever!
                return;
            m_IsReDrawing = true;

            // A child's redraw may broadcast a resize, and the flag makes OnReSize skip it.
            m_TypeDisplay.ReDraw();
            m_QuantDisplay.ReDraw();

            // Cleared before calling OnReSize, because OnReSize would return at once while the
            // flag is set.
            m_IsReDrawing = false; //restore the state variable
            //NOW- resize my display given the new layout
            OnReSize();
        }

        public void SaveWhatYouSee()
        {
            // Saving is delegated to each display, the type display first.
            m_TypeDisplay.SaveWhatYouSee();
            m_QuantDisplay.SaveWhatYouSee();
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip container is released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: only toolTip1 gets custom delays, while toolTip2 keeps the defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 12000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlSplitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlSplitter";
            this.Size = new System.Drawing.Size(971, 202);
            this.ResumeLayout(false);
        }
    }
}
