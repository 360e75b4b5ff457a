/*
 * The key attributes of one element inside DialogBlockEditor.panelKeyAttributes. The element's
 * standard attributes (ControlGenericAttributes) sit on top in panelStdAttr; below them a tab
 * control holds the controls of that kind of element (m_BaseType, m_ObjType) followed by the
 * pages every element of the kind has. The controls are built on the first ReDraw and kept, so
 * what they hold survives the redraws after each sub-dialog; every ReDraw redraws them and sizes
 * the tabs and this control to the largest of them. SaveWhatYouSee saves them all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlBlock : UserControl
    {
        public HostForDialog m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public int m_BaseType;
        public int m_ObjType;
        public Panel panelStdAttr = new Panel();
        public TabControl tabControlPages = new TabControl();
        /// <summary>The kind the controls were built for; -1 before the first ReDraw.</summary>
        private int m_BuiltBaseType = -1, m_BuiltObjType = -1;
        private ControlGenericAttributes m_GenericAttributes;
        private readonly List<Control> m_Pages = new List<Control>();
        private readonly List<Action> m_ReDraws = new List<Action>();
        private readonly List<Action> m_Saves = new List<Action>();
        private bool m_IsReDrawing;

        public ControlBlock()
        {
            panelStdAttr.Location = new Point(0, 0);
            Controls.Add(panelStdAttr);
            Controls.Add(tabControlPages);
        }

        public void SelectTab(int Index)
        {
            if (Index >= 0 && Index < tabControlPages.TabCount) tabControlPages.SelectedIndex = Index;
        }

        public void SaveWhatYouSee()
        {
            if (m_GenericAttributes != null) m_GenericAttributes.SaveWhatYouSee();
            foreach (Action save in m_Saves) save();
        }

        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            if (m_BuiltBaseType != m_BaseType || m_BuiltObjType != m_ObjType) Build();

            m_GenericAttributes.ReDraw();
            foreach (Action reDraw in m_ReDraws) reDraw();

            // The pages scroll, so this control takes the editor's width (or the wider one the
            // editor gave it when widened) and the height of the tallest page.
            int height = 0;
            foreach (Control page in m_Pages) height = Math.Max(height, page.Bottom);
            int margin = (int)(10 * m_Host.m_DpiRatio);
            int width = Math.Max(Width, m_DlgBlockEditor.ClientSize.Width - 3 * margin);
            panelStdAttr.Width = width;
            tabControlPages.Visible = m_Pages.Count > 0;
            tabControlPages.Top = panelStdAttr.Bottom;
            tabControlPages.Left = 0;
            tabControlPages.Width = width - margin;
            tabControlPages.Height = m_Pages.Count > 0 ? height + 4 * margin : 0;
            Width = width;
            Height = tabControlPages.Bottom + margin;
            m_IsReDrawing = false;
        }

        /// <summary>Builds the controls of the element's kind, each on its own page.</summary>
        private void Build()
        {
            panelStdAttr.Controls.Clear();
            tabControlPages.TabPages.Clear();
            m_Pages.Clear();
            m_ReDraws.Clear();
            m_Saves.Clear();
            m_BuiltBaseType = m_BaseType;
            m_BuiltObjType = m_ObjType;

            m_GenericAttributes = new ControlGenericAttributes(m_Host);
            m_GenericAttributes.m_DlgBlockEditor = m_DlgBlockEditor;
            panelStdAttr.Controls.Add(m_GenericAttributes);

            switch (m_BaseType)
            {
                case 70: // OBJNT_SYSTEM
                case 71: // OBJNT_SUBSYSTEM
                    AddSubsystemPages();
                    AddUserPage();
                    AddCommonPages();
                    break;
                case 72: // OBJNT_BLOCK
                    AddBlockPage();
                    AddUserPage();
                    var ports = new ControlDataPortOutAttribute { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
                    AddPage("Output data ports", ports, ports.ReDraw, ports.SaveWhatYouSee);
                    AddCommonPages();
                    break;
                case 80: // OBJNT_CALENDAR
                    var calendar = new ControlCalendarEdit { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this, m_Calendar = m_Host.m_BlockInfo.m_Calendar };
                    AddPage("Calendar", calendar, calendar.ReDraw, calendar.SaveWhatYouSee);
                    break;
                case 81: // OBJNT_SCHEDULE
                    var schedule = new ControlScheduleEdit { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this, m_Schedule = m_Host.m_BlockInfo.m_Schedule };
                    AddPage("Schedule", schedule, schedule.ReDraw, schedule.SaveWhatYouSee);
                    break;
                default:
                    AddUserPage();
                    AddRecordedPage();
                    break;
            }
        }

        /// <summary>The page of the block's own kind; kinds 0, 2 and 6 have none.</summary>
        private void AddBlockPage()
        {
            string title = m_DlgBlockEditor.GetBlockName(m_ObjType);
            switch (m_ObjType)
            {
                case 1:
                    var source = new controlTokenSource(m_Host) { m_BlockControl = this };
                    AddPage(title, source, source.ReDraw, source.SaveWhatYouSee);
                    break;
                case 3:
                    var sink = new ControlTokenSink(m_Host) { m_BlockControl = this };
                    AddPage(title, sink, sink.ReDraw, sink.SaveWhatYouSee);
                    break;
                case 4:
                    var delay = new ControlDelay(m_Host) { m_BlockControl = this };
                    AddPage(title, delay, delay.ReDraw, delay.SaveWhatYouSee);
                    break;
                case 5:
                    var gate = new ControlGate(m_Host) { m_BlockControl = this };
                    AddPage(title, gate, gate.ReDraw, gate.SaveWhatYouSee);
                    break;
                case 7:
                    var splitter = new ControlSplitter(m_Host) { m_BlockControl = this };
                    AddPage(title, splitter, splitter.ReDraw, splitter.SaveWhatYouSee);
                    break;
                case 8:
                    var loader = new ControlLoader(m_Host) { m_BlockControl = this };
                    AddPage(title, loader, loader.ReDraw, loader.SaveWhatYouSee);
                    break;
                case 9:  // resources required
                case 10: // resources returned
                    var resourcer = new ControlResourcer(m_Host) { m_BlockControl = this, m_mode = m_ObjType == 9 ? 2 : 0 };
                    AddPage(title, resourcer, resourcer.ReDraw, resourcer.SaveWhatYouSee);
                    break;
                case 11:
                    var debugStop = new ControlDebugStop(m_Host) { m_BlockControl = this };
                    AddPage(title, debugStop, debugStop.ReDraw, debugStop.SaveWhatYouSee);
                    break;
            }
        }

        /// <summary>
        /// A system or subsystem keeps its calendars, token stores and broadcasters; the main
        /// system (0) and a subsystem with solver (1) also their solve parameters.
        /// </summary>
        private void AddSubsystemPages()
        {
            var calendars = new ControlCalendar { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("Calendars", calendars, calendars.ReDraw, calendars.SaveWhatYouSee);
            // A calendar is an element of its own, which only the native program holds: it opens
            // the calendar's editor on the one selected here.
            calendars.buttonCalendarEditor.Click += (s, e) =>
            {
                if (m_Host.m_BlockInfo.m_CALList.m_Selected >= 0) m_Host.OpenDialog(IPSYS_MESSAGE.IPC_OPENDIALOG_CALENDAR);
            };
            var stores = new ControlTokenStores { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("Token stores", stores, stores.ReDraw, stores.SaveWhatYouSee);
            var broadcasters = new ControlBroadcaster { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("Broadcasters", broadcasters, broadcasters.ReDraw, broadcasters.SaveWhatYouSee);
            if (m_ObjType == 0 || m_ObjType == 1)
            {
                var solve = new ControlSolveParams(m_Host) { m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
                AddPage("Solve parameters", solve, solve.ReDraw, solve.SaveWhatYouSee);
            }
        }

        /// <summary>Listening to broadcasters, the calendar in use and recording, for systems and blocks.</summary>
        private void AddCommonPages()
        {
            var listener = new ControlListener(m_Host) { m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("Listen to", listener, listener.ReDraw, listener.SaveWhatYouSee);
            var calendarSelector = new ControlCalendarSelector(m_Host) { m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("Calendar", calendarSelector, calendarSelector.ReDraw, calendarSelector.SaveWhatYouSee);
            AddRecordedPage();
        }

        private void AddRecordedPage()
        {
            var results = new ControlSimResults { m_Host = m_Host, m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("Recorded", results, results.ReDraw, null);
        }

        private void AddUserPage()
        {
            var user = new ControlUserAttribute(m_Host) { m_DlgBlockEditor = m_DlgBlockEditor, m_SubsystemControl = this };
            AddPage("User attributes", user, user.ReDraw, user.SaveWhatYouSee);
        }

        /// <summary>Puts the control on a new page; Save may be null.</summary>
        private void AddPage(string Title, Control Page, Action ReDraw, Action Save)
        {
            var tab = new TabPage(Title) { AutoScroll = true };
            Page.Location = new Point((int)(5 * m_Host.m_DpiRatio), (int)(5 * m_Host.m_DpiRatio));
            tab.Controls.Add(Page);
            tabControlPages.TabPages.Add(tab);
            m_Pages.Add(Page);
            m_ReDraws.Add(ReDraw);
            if (Save != null) m_Saves.Add(Save);
        }
    }
}
