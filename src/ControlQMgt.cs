/*
 * Builds a queue-settings panel from three value displays, for the queue type, the ordering
 * attribute and the rejection size, each tied to a system list item that the host supplies. ReDraw
 * refreshes the displays and shows the attribute display only when the type expression is "2" or
 * "3". ReSize then stacks the visible displays vertically and fits the panel around them. Return
 * in any display saves the whole block editor and ends the edit. Size changes in a
 * display relayout the panel and are passed on to the parent through BroadcastResize. A shared
 * m_IsReDrawing flag stops these callbacks from re-entering while a redraw, layout or save is
 * already running.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;

namespace WindowsFormsControlLibrary1
{
    public class ControlQMgt : UserControl
    {
        /// <summary>
        /// The three list items are looked up once, in the constructor, and stay bound to their
        /// displays for the life of the panel.
        /// </summary>
        IPM_DAListItem m_TypeDALI;
        IPM_DAListItem m_AttrDALI;
        IPM_DAListItem m_BaulkDALI;
        ControlDALIDisplay m_BaulkDALIDisplay;
        ControlDALIDisplay m_TypeDALIDisplay;
        ControlDALIDisplay m_AttrDALIDisplay;
        public ControlGate m_ControlGate;
        public HostForDialog m_Host;
        public ControlBlock m_BlockControl;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        /// <summary>
        /// Set while a redraw, layout or save is running, so that resize callbacks raised by the
        /// child displays during that work are ignored.
        /// </summary>
        bool m_IsReDrawing = false;
        /// <summary>
        /// Raised after this panel has laid itself out again, so that a container can adjust to the
        /// new size.
        /// </summary>
        public event VoidEvent BroadcastResize;


        public ControlQMgt(HostForDialog host)
        {
            InitializeComponent();
            m_Host = host;
            // The host resolves each item by its system index, and the matching display below is
            // bound to that item.
            m_TypeDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.QMgtType);
            m_BaulkDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.QMgtBaulk);
            m_AttrDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.QMgtAttr);

            m_TypeDALIDisplay = new ControlDALIDisplay();
            m_TypeDALIDisplay.m_Host = m_Host;
            m_TypeDALIDisplay.m_DALI = m_TypeDALI;
            m_TypeDALIDisplay.m_ShowLabels = true;
            m_TypeDALIDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_TypeDALIDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            m_TypeDALIDisplay.m_MinWidth = 100;
            m_TypeDALIDisplay.SetToolTip("Type of Queue ", 10000);
            m_TypeDALIDisplay.BorderStyle = BorderStyle.Fixed3D;
            // Maximum sizes are scaled by the host's DPI ratio; at a ratio of 1.25 the limit is
            // 750 by 375.
            m_TypeDALIDisplay.m_MaxWidth = (int)(600 * m_Host.m_DpiRatio);
            m_TypeDALIDisplay.m_MaxHeight = (int)(300 * m_Host.m_DpiRatio);
            this.Controls.Add(m_TypeDALIDisplay);
            m_AttrDALIDisplay = new ControlDALIDisplay();
            m_AttrDALIDisplay.m_Host = m_Host;
            m_AttrDALIDisplay.m_DALI = m_AttrDALI;
            m_AttrDALIDisplay.m_ShowLabels = true;
            m_AttrDALIDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_AttrDALIDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            m_AttrDALIDisplay.m_MinWidth = 100;
            m_AttrDALIDisplay.m_MaxWidth = (int)(600 * m_Host.m_DpiRatio);
            m_AttrDALIDisplay.m_MaxHeight = (int)(300 * m_Host.m_DpiRatio);
            m_AttrDALIDisplay.SetToolTip("Q Attribute", 10000);
            m_AttrDALIDisplay.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(m_AttrDALIDisplay);
            m_BaulkDALIDisplay = new ControlDALIDisplay();
            m_BaulkDALIDisplay.m_Host = m_Host;
            m_BaulkDALIDisplay.m_DALI = m_BaulkDALI;
            m_BaulkDALIDisplay.m_ShowLabels = true;
            m_BaulkDALIDisplay.BroadcastReturn += new VoidEvent(this.OnReturn);
            m_BaulkDALIDisplay.BroadcastResize += new VoidEvent(this.OnReSize);
            m_BaulkDALIDisplay.m_MinWidth = 100;
            m_BaulkDALIDisplay.SetToolTip("Enter the size of the queue at which the block will start rejecting incoming items ", 10000);
            m_BaulkDALIDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_BaulkDALIDisplay.m_MaxWidth = (int)(600 * m_Host.m_DpiRatio);
            m_BaulkDALIDisplay.m_MaxHeight = (int)(300 * m_Host.m_DpiRatio);
            this.Controls.Add(m_BaulkDALIDisplay);

        } // end of ctor

        /// <summary>
        /// A child display has changed size. Lay out again, then notify the parent; this is skipped
        /// while the flag is set.
        /// </summary>
        public void OnReSize()
        {
            if (m_IsReDrawing)
                return;
            ReSize();
            if (this.BroadcastResize != null)
                this.BroadcastResize();
        }

        /// <summary>
        /// Saves the whole block editor first (m_BlockControl, which ControlGate.ReDraw sets),
        /// because the host closes the edit straight after.
        /// </summary>
        public void OnReturn()
        {
            m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            m_Host.AllDone();
        }

        /// <summary>
        /// Both calls that refresh a child display can raise BroadcastResize. The flag makes
        /// OnReSize ignore those events, and a single ReSize runs at the end.
        /// </summary>
        public void ReDraw()
        {
            if (m_IsReDrawing)
                return;
            m_IsReDrawing = true;

            m_TypeDALIDisplay.ReDraw();
            m_AttrDALIDisplay.ReDraw();

            // Type values "0" and "1" hide the attribute display, and "2" and "3" show it. Any
            // other value leaves its visibility as it was.
            switch (m_TypeDALI.m_Expression)
            {
                case "0":
                case "1":
                    m_AttrDALIDisplay.Hide();
                    break;
                case "2":
                case "3":
                    m_AttrDALIDisplay.Show();
                    break;
            }
            m_BaulkDALIDisplay.ReDraw();

            // m_ControlGate is a public field that may be null; when it is set, it is refreshed
            // together with this panel.
            if (m_ControlGate != null)
                m_ControlGate.ReDraw();

            // The flag must be cleared first, because ReSize returns at once while it is set.
            m_IsReDrawing = false;
            this.ReSize();

        }

        /// <summary>
        /// Places the displays from top to bottom, separated by the DPI-scaled margin; at a ratio
        /// of 1.5 the margin is 15.
        /// </summary>
        public void ReSize()
        {
            int margin = (int)(10 * m_Host.m_DpiRatio); // margin between controls and between control and edge of panel
            int top = margin;
            int wide = 100; ;
            int tabIndex = 1; //tabIndex must start at 1;

            if (m_IsReDrawing)
                return;
            m_IsReDrawing = true;
            m_TypeDALIDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_TypeDALIDisplay.Left = margin;
            m_TypeDALIDisplay.Top = top;
            top = m_TypeDALIDisplay.Bottom;

            // The panel takes the right edge of its widest display and is never narrower than 100.
            if (m_TypeDALIDisplay.Right > wide)
                wide = m_TypeDALIDisplay.Right;

            switch (m_TypeDALI.m_Expression)
            {
                case "0":
                case "1":
                    m_AttrDALIDisplay.Hide();
                    break;
                case "2":
                case "3":
                    m_AttrDALIDisplay.Show();
                    m_AttrDALIDisplay.TabIndex = tabIndex;
                    tabIndex ++;
                    // The attribute display is indented to four margins (60 at a ratio of 1.5) so
                    // that it appears under the type. When it is hidden it gets no tab stop, and
                    // the rejection-size display follows the type directly.
                    m_AttrDALIDisplay.Left = margin * 4;
                    m_AttrDALIDisplay.Top = top + margin;
                    top = m_AttrDALIDisplay.Bottom;

                    if (m_AttrDALIDisplay.Right > wide)
                        wide = m_AttrDALIDisplay.Right;
                    break;
            }

            m_BaulkDALIDisplay.TabIndex = tabIndex;
            tabIndex++;
            m_BaulkDALIDisplay.Left = (int)(10 * m_Host.m_DpiRatio);
            m_BaulkDALIDisplay.Top = top + margin;
            top = m_BaulkDALIDisplay.Bottom;

            if (m_BaulkDALIDisplay.Right > wide)
                wide = m_BaulkDALIDisplay.Right;

            // The height ends at the bottom of the last display, with no margin below it.
            this.Width = wide;
            this.Height = top;
            m_IsReDrawing = false;
        }

        public void SaveWhatYouSee()
        {
            // Setting the flag here keeps any resize raised while values are stored from starting
            // a layout in the middle of the save.
            m_IsReDrawing = true;
            m_TypeDALIDisplay.SaveWhatYouSee();
            m_AttrDALIDisplay.SaveWhatYouSee();
            m_BaulkDALIDisplay.SaveWhatYouSee();
            m_IsReDrawing = false;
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlQMgt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlQMgt";
            this.Size = new System.Drawing.Size(1371, 485);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
