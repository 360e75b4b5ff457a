/*
 * Builds a resource-settings panel from seven value displays arranged in three columns: pool name,
 * quantity and power on the left, the two action displays in the middle, and the conditional and
 * condition displays on the right. The condition display is shown and laid out only when the
 * conditional item's expression is not "0". ReDraw fetches every list item from the host again,
 * binds each one to its display, refreshes them all, and then calls resize to set the positions
 * and the panel size. When a display changes size, the panel saves all values and redraws, so that
 * edits survive the rebuild. Return in any display saves through the block editor and tells the
 * host the edit is finished. A shared m_IsReDrawing flag stops a redraw from triggering another
 * redraw while it is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;


namespace WindowsFormsControlLibrary1
{
    public class ControlResource2 : UserControl
    {
        public HostForDialog m_Host;
        /// <summary>
        /// OnReturn reaches the block editor through this field, so it must be set before the user
        /// can press Return.
        /// </summary>
        public ControlBlock m_BlockControl;
        /// <summary>
        /// These stay null until the first ReDraw. They are fetched again on every redraw, so each
        /// display always shows the host's current item.
        /// </summary>
        IPM_DAListItem m_PoolNameDALI;
        IPM_DAListItem m_PoolQuantDALI;
        IPM_DAListItem m_PowerDALI;
        IPM_DAListItem m_ActionDALI;
        IPM_DAListItem m_Action2DALI;
        IPM_DAListItem m_ConditionalDALI;
        IPM_DAListItem m_ConditionDALI;
        ControlDALIDisplay m_ControlPoolNameDisplay;
        ControlDALIDisplay m_ControlPoolQuantDisplay;
        ControlDALIDisplay m_ControlPowerDisplay;
        ControlDALIDisplay m_ControlActionDisplay;
        ControlDALIDisplay m_ControlAction2Display;
        ControlDALIDisplay m_ControlConditionalDisplay;
        ControlDALIDisplay m_ControlConditionDisplay;
        /// <summary>
        /// Set while ReDraw is running, so that resize callbacks raised by the child displays are
        /// ignored instead of starting a nested save and redraw.
        /// </summary>
        bool m_IsReDrawing = false;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates and hooks up the displays but does not bind any list item to them; ReDraw must
        /// run before they hold data.
        /// </summary>
        public ControlResource2(HostForDialog Host)
        {
            InitializeComponent();
            m_Host = Host;

            m_ControlPoolNameDisplay = new ControlDALIDisplay();
            // Limits are scaled by the host's DPI ratio; at a ratio of 1.5 this display is capped
            // at 270 high and 450 wide.
            m_ControlPoolNameDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 180);
            m_ControlPoolNameDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 300);
            m_ControlPoolNameDisplay.m_ShowLabels = true;
            m_ControlPoolNameDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlPoolNameDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlPoolNameDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlPoolNameDisplay);

            m_ControlPoolQuantDisplay = new ControlDALIDisplay();
            m_ControlPoolQuantDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 180);
            m_ControlPoolQuantDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 300);
            m_ControlPoolQuantDisplay.m_ShowLabels = true;
            m_ControlPoolQuantDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlPoolQuantDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlPoolQuantDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlPoolQuantDisplay);

            m_ControlPowerDisplay = new ControlDALIDisplay();
            m_ControlPowerDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 180);
            m_ControlPowerDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 300);
            m_ControlPowerDisplay.m_ShowLabels = true;
            m_ControlPowerDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlPowerDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlPowerDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlPowerDisplay);

            m_ControlActionDisplay = new ControlDALIDisplay();
            m_ControlActionDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 300);
            m_ControlActionDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 400);
            m_ControlActionDisplay.m_ShowLabels = true;
            m_ControlActionDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlActionDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlActionDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlActionDisplay);

            m_ControlAction2Display = new ControlDALIDisplay();
            m_ControlAction2Display.m_MaxHeight = (int)(m_Host.m_DpiRatio * 250);
            m_ControlAction2Display.m_MaxWidth = (int)(m_Host.m_DpiRatio * 400);
            m_ControlAction2Display.m_ShowLabels = true;
            m_ControlAction2Display.BorderStyle = BorderStyle.Fixed3D;
            m_ControlAction2Display.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlAction2Display.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlAction2Display);

            m_ControlConditionalDisplay = new ControlDALIDisplay();
            m_ControlConditionalDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 180);
            m_ControlConditionalDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 350);
            m_ControlConditionalDisplay.m_ShowLabels = true;
            m_ControlConditionalDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlConditionalDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlConditionalDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlConditionalDisplay);

            m_ControlConditionDisplay = new ControlDALIDisplay();
            m_ControlConditionDisplay.m_MaxHeight = (int)(m_Host.m_DpiRatio * 180);
            m_ControlConditionDisplay.m_MaxWidth = (int)(m_Host.m_DpiRatio * 350);
            m_ControlConditionDisplay.m_ShowLabels = true;
            m_ControlConditionDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_ControlConditionDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_ControlConditionDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            this.Controls.Add(m_ControlConditionDisplay);

        } // end of ctor

        /// <summary>
        /// Saves through the block editor, which covers every panel in that editor rather than only
        /// this one, and then closes the edit through the host.
        /// </summary>
        public void OnReturn()
        {
            m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            this.m_Host.AllDone();
        }

        /// <summary>
        /// A display changed size, possibly while the user was editing. Its values are stored first
        /// so the redraw shows what the user entered.
        /// </summary>
        public void OnReSize()
        {
            if (m_IsReDrawing)
                return;
            SaveWhatYouSee();
            ReDraw();
        }

        public void ReDraw()
        {
            if (m_IsReDrawing)
                return;
            m_IsReDrawing = true;

            // Tab order starts at 1 and follows the order in which the displays are bound below.
            int tabIndex = 1;

            m_PoolNameDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResPoolName);
            m_ControlPoolNameDisplay.m_DALI = m_PoolNameDALI;
            m_ControlPoolNameDisplay.m_Host = m_Host;
            m_ControlPoolNameDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlPoolNameDisplay.ReDraw();

            m_PoolQuantDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.PoolQuant);
            m_ControlPoolQuantDisplay.m_DALI = m_PoolQuantDALI;
            m_ControlPoolQuantDisplay.m_Host = m_Host;
            m_ControlPoolQuantDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlPoolQuantDisplay.ReDraw();

            m_PowerDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourcePower);
            m_ControlPowerDisplay.m_DALI = m_PowerDALI;
            m_ControlPowerDisplay.m_Host = m_Host;
            m_ControlPowerDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlPowerDisplay.ReDraw();

            m_ActionDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourceWhat);
            m_ControlActionDisplay.m_DALI = m_ActionDALI;
            m_ControlActionDisplay.m_Host = m_Host;
            m_ControlActionDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlActionDisplay.ReDraw();

            m_Action2DALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourceWhat2);
            m_ControlAction2Display.m_DALI = m_Action2DALI;
            m_ControlAction2Display.m_Host = m_Host;
            m_ControlAction2Display.TabIndex = tabIndex;
            tabIndex++;
            m_ControlAction2Display.ReDraw();

            m_ConditionalDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourceConditional);
            m_ControlConditionalDisplay.m_DALI = m_ConditionalDALI;
            m_ControlConditionalDisplay.m_Host = m_Host;
            m_ControlConditionalDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlConditionalDisplay.ReDraw();

            m_ConditionDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourceCondition);
            m_ControlConditionDisplay.m_DALI = m_ConditionDALI;
            m_ControlConditionDisplay.m_Host = m_Host;
            m_ControlConditionDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_ControlConditionDisplay.ReDraw();

            // A conditional expression of "0" means no condition applies, so the condition display
            // is hidden. resize checks the same test and leaves the hidden display out of the
            // layout.
            if (m_ConditionalDALI.m_Expression != "0")
                m_ControlConditionDisplay.Show();
            else
                m_ControlConditionDisplay.Hide();


            // The flag is cleared before resize, which has no guard of its own.
            m_IsReDrawing = false;
            this.resize();
        }

        /// <summary>
        /// Places the three columns from a DPI-scaled origin of 5 across and 10 down, with 10
        /// between displays; it reads m_ConditionalDALI, so ReDraw must have run first.
        /// </summary>
        public void resize()
        {
            int maxx = 0;
            int maxy = 0;
            int x = (int)(5 * m_Host.m_DpiRatio);
            int y = (int)(10 * m_Host.m_DpiRatio);
            int top = y;

            m_ControlPoolNameDisplay.Top = y;
            m_ControlPoolNameDisplay.Left = x;
            // Column widths are measured from each display's Width, not its right edge, and the
            // next column's position is worked out from them.
            if (m_ControlPoolNameDisplay.Width > maxx)
                maxx = m_ControlPoolNameDisplay.Width;

            y = m_ControlPoolNameDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            m_ControlPoolQuantDisplay.Top = y;
            m_ControlPoolQuantDisplay.Left = x;
            if (m_ControlPoolQuantDisplay.Width > maxx)
                maxx = m_ControlPoolQuantDisplay.Width;

            y = m_ControlPoolQuantDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            m_ControlPowerDisplay.Top = y;
            m_ControlPowerDisplay.Left = x;
            if (m_ControlPowerDisplay.Width > maxx)
                maxx = m_ControlPowerDisplay.Width;

            y = m_ControlPowerDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            // The left column's bottom plus the gap starts the running panel height; the other
            // columns can only make it larger.
            maxy = y;

            y = top;
            // With a ratio of 1 and a widest left display of 200, the middle column starts at 5 *
            // 2 + 200 = 210.
            x = x * 2 + maxx;
            maxx = 0;
            m_ControlActionDisplay.Top = y;
            m_ControlActionDisplay.Left = x;
            if (m_ControlActionDisplay.Width > maxx)
                maxx = m_ControlActionDisplay.Width;

            y = m_ControlActionDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            m_ControlAction2Display.Top = y;
            m_ControlAction2Display.Left = x;
            if (m_ControlAction2Display.Width > maxx)
                maxx = m_ControlAction2Display.Width;

            y = m_ControlAction2Display.Bottom + (int)(10 * m_Host.m_DpiRatio);
            if (y > maxy)
                maxy = y;

            y = top;
            // The right column starts after the widest middle display plus 5; with a middle width
            // of 300 that is 210 + 300 + 5 = 515.
            x = x + maxx + (int)(5 * m_Host.m_DpiRatio);
            maxx = 0;
            m_ControlConditionalDisplay.Top = y;
            m_ControlConditionalDisplay.Left = x;
            if (m_ControlConditionalDisplay.Width > maxx)
                maxx = m_ControlConditionalDisplay.Width;

            y = m_ControlConditionalDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);

            // When the condition display is hidden, it is neither moved nor counted in the width
            // or the height.
            if (m_ConditionalDALI.m_Expression != "0")
            {
                m_ControlConditionDisplay.Top = y;
                m_ControlConditionDisplay.Left = x;
                if (m_ControlConditionDisplay.Width > maxx)
                    maxx = m_ControlConditionDisplay.Width;

                y = m_ControlConditionDisplay.Bottom + (int)(10 * m_Host.m_DpiRatio);
            }

            if (y > maxy)
                maxy = y;

            // The panel adds 10 below the tallest column and 20 beyond the right column, so with
            // the right column at 515 and 350 wide the width is 885.
            this.Height = maxy + (int)(10 * m_Host.m_DpiRatio);
            this.Width = x + maxx + (int)(20 * m_Host.m_DpiRatio);
        }

        /// <summary>
        /// Passes activation to the pool-name display, the first in the tab order.
        /// </summary>
        public void MakeActive()
        {
            m_ControlPoolNameDisplay.MakeActive();
        }

        /// <summary>
        /// Every display stores its value, including a hidden condition display.
        /// </summary>
        public void SaveWhatYouSee()
        {
            m_ControlPoolNameDisplay.SaveWhatYouSee();
            m_ControlPoolQuantDisplay.SaveWhatYouSee();
            m_ControlPowerDisplay.SaveWhatYouSee();
            m_ControlActionDisplay.SaveWhatYouSee();
            m_ControlAction2Display.SaveWhatYouSee();
            m_ControlConditionalDisplay.SaveWhatYouSee();
            m_ControlConditionDisplay.SaveWhatYouSee();
        }

        private void ControlDelay_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlResource2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "ControlResource2";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
