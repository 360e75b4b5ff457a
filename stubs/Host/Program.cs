// Stand-in for the native modelling program that loads WindowsFormsControlLibrary1. It does the
// native program's part and no more: it creates HostForDialog, hands it one element (the one it
// kept from the last run, else a sample of the kind asked for) through the archive, opens the
// dialog asked for, and when editing ends takes the element (or the drawing settings, or the
// configuration) back through the archive, keeps it for the next run and prints it, with every
// command, help request and message it received on the way.
//
//   HostStandIn <dialog> [<element kind or item>]
//
// Dialogs: blockeditor, attributeeditor, dataview, solveparams, text, graphics,
// attributedisplay, attributereverter, addport, config. Element kinds are listed in Samples.Kinds
// (or given as base/object codes, e.g. 72/4). Elements are kept in $HOST_STANDIN_STORE, by
// default in the user's local application data folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArchiveSerialization;
using StaticHelperLibrary1;
using WindowsFormsControlLibrary1;

namespace HostStandIn
{
    public class NativeProgram
    {
        public readonly HostForDialog m_Host = new HostForDialog();
        private readonly string m_Store;
        private string m_KeptFile;
        private string m_GraphicsFile;
        private byte[] m_ReturnedBlock, m_ReturnedGraphics;
        private bool m_EditingDone;
        private readonly TextWriter m_Out;
        /// <summary>Forms already open when this one started (the editor a calendar editor is opened from).</summary>
        private readonly List<Form> m_OpenBefore = Application.OpenForms.Cast<Form>().ToList();

        public NativeProgram(string store, TextWriter output)
        {
            m_Store = store;
            m_Out = output;
            Directory.CreateDirectory(store);
            m_Host.BlockDataWritten += data => m_ReturnedBlock = data;
            m_Host.GraphicsDataWritten += data => m_ReturnedGraphics = data;
            m_Host.NativeCommand += command => m_Out.WriteLine("native command " + command);
            m_Host.DialogRequested += dialog =>
            {
                m_Out.WriteLine("OpenDialog " + dialog);
                if (dialog == IPSYS_MESSAGE.IPC_OPENDIALOG_CALENDAR) EditCalendar();
            };
            m_Host.HelpRequested += url => m_Out.WriteLine("StartHelp " + url);
            m_Host.MessageShown += (text, severity) => m_Out.WriteLine("message [" + severity + "] " + text);
            m_Host.RedrawRequested += () => m_Out.WriteLine("redraw all");
            m_Host.SynchroniseAttributes += (sender, e) => Evaluate(m_Host.m_DAList);
            m_Host.NativeRoutine = (sender, e) => m_Out.WriteLine("native routine " + e.m_Code);
            m_Host.EditingDone += () =>
            {
                m_EditingDone = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(m_OpenBefore).ToList()) form.Close();
            };
        }

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: HostStandIn <dialog> [<element kind or item>]");
                return 1;
            }
            string store = Environment.GetEnvironmentVariable("HOST_STANDIN_STORE");
            if (string.IsNullOrEmpty(store))
            {
                store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "HostStandIn");
            }
            Application.EnableVisualStyles();
            var native = new NativeProgram(store, Console.Out);
            return native.Run(args[0].ToLowerInvariant(), args.Length > 1 ? args[1].ToLowerInvariant() : "");
        }

        /// <summary>Opens the dialog on the element or item and runs until editing ends.</summary>
        public int Run(string dialog, string item)
        {
            if (dialog == "attributeeditor")
            {
                // The native program opens the attribute editor through the host, on the selected attribute.
                if (LoadElement(item == "" ? "delay" : item) == null) return 1;
                LoadGraphics("attribute");
                m_Host.m_DAList.SelectDALI("Length");
                int edited = m_Host.m_DAList.m_List.IndexOf(m_Host.m_DAList.FindSelectedDALI());
                m_Host.ShowDAEditorDialog();
                TakeBack();
                PrintSettings(edited);
                return 0;
            }
            Form form = Open(dialog, item);
            if (form == null) return 1;
            if (!form.IsDisposed && !form.Visible) form.Show();
            WaitForForms();
            TakeBack();
            return 0;
        }

        /// <summary>Builds the dialog asked for, or returns null after saying what is wrong.</summary>
        public Form Open(string dialog, string item)
        {
            switch (dialog)
            {
                case "blockeditor":
                    int[] kind = LoadElement(item == "" ? "delay" : item);
                    if (kind == null) return null;
                    var editor = new DialogBlockEditor(m_Host) { m_BaseType = kind[0], m_ObjType = kind[1] };
                    editor.ReDraw();
                    return editor;
                case "solveparams":
                    if (LoadElement(item == "" ? "system" : item) == null) return null;
                    var solve = new DialogSolveParams(m_Host);
                    solve.ReDraw();
                    return solve;
                case "attributedisplay":
                    if (LoadElement(item == "" ? "delay" : item) == null) return null;
                    LoadGraphics("attribute");
                    var display = new DialogAttrDisplay(m_Host);
                    display.ReDraw();
                    return display;
                case "attributereverter":
                    if (LoadElement(item == "" ? "delay" : item) == null) return null;
                    return new DialogAttrReverter(m_Host);
                case "addport":
                    return OpenAddPort(item == "" ? "output-data" : item);
                case "dataview":
                    m_Host.m_DataSaver.ArchiveRead(new Archive(new MemoryStream(Samples.RecordedResults())));
                    m_Host.DrawDataView();
                    Form view = Application.OpenForms.Cast<Form>().Last();
                    // The charts opened from the recorded results close with them.
                    view.FormClosed += (s, e) => { foreach (Form chart in Application.OpenForms.Cast<Form>().ToList()) chart.Close(); };
                    return view;
                case "text":
                    if (!LoadGraphics("text")) return null;
                    var text = new DialogText(m_Host);
                    text.Redraw();
                    return text;
                case "graphics":
                    // A canvas item belongs to an element; an attribute display shows its Length.
                    LoadElement("delay");
                    if (!LoadGraphics(item == "" ? "line" : item)) return null;
                    var form = new Form { Text = "Drawing settings", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var settings = new ControlGraphicsEdit(m_Host);
                    settings.BroadcastReturn += form.Close;
                    form.Controls.Add(settings);
                    settings.ReDraw();
                    return form;
                case "config":
                    m_KeptFile = Path.Combine(m_Store, "config.bin");
                    byte[] config = File.Exists(m_KeptFile) ? File.ReadAllBytes(m_KeptFile) : Samples.Configuration();
                    m_Host.m_Config.ArchiveRead(new Archive(new MemoryStream(config)));
                    m_Host.m_DialogConfigWindow = new DialogConfigWindow(m_Host);
                    m_Host.m_DialogConfigWindow.ReDraw();
                    return m_Host.m_DialogConfigWindow;
            }
            m_Out.WriteLine("unknown dialog: " + dialog);
            return null;
        }

        /// <summary>
        /// Port kinds, as Dialog_AddPort shows them: the m_InputOutput code, then the port type.
        /// </summary>
        private static readonly Dictionary<string, int[]> s_PortKinds = new Dictionary<string, int[]>
        {
            { "input-item", new[] { 0, 0 } }, { "input-data", new[] { 0, 1 } }, { "input-message", new[] { 0, 2 } },
            { "output-item", new[] { 1, 3 } }, { "output-data", new[] { 1, 4 } }, { "output-message", new[] { 1, 5 } },
            { "pool", new[] { 2, 100 } }, { "broadcaster", new[] { 3, 20 } }, { "listener", new[] { 4, 0 } }, { "calendar", new[] { 5, 21 } },
        };

        /// <summary>Asks for a new port's name on a Delay block; the native program adds the port once the name is given.</summary>
        private Form OpenAddPort(string portKind)
        {
            int[] codes;
            if (!s_PortKinds.TryGetValue(portKind, out codes))
            {
                m_Out.WriteLine("unknown port kind: " + portKind);
                return null;
            }
            LoadElement("delay");
            var dialog = new Dialog_AddPort(m_Host) { InputOutput = codes[0], ObjType = codes[1] };
            m_Host.m_DialogAddPort = dialog;
            dialog.ReDraw();
            dialog.FormClosed += (s, e) =>
            {
                if (dialog.DialogResult == DialogResult.OK) m_Host.m_POList.AddPort(codes[0], codes[1], dialog.textBoxName.Text);
            };
            return dialog;
        }

        /// <summary>
        /// Opens the block editor of the calendar selected in the element's calendar list, on the
        /// calendar element kept under its name (else a sample), and waits until it is closed.
        /// </summary>
        private void EditCalendar()
        {
            IPM_POList calendars = m_Host.m_BlockInfo.m_CALList;
            var native = new NativeProgram(m_Store, m_Out);
            string name = calendars.m_List[calendars.m_Selected].m_Name;
            int[] kind = native.LoadElement("calendar", name);
            native.m_Host.GetNameDALI().m_Expression = "\"" + name + "\"";
            native.m_Host.GetNameDALI().m_CurrentValue = name;
            var editor = new DialogBlockEditor(native.m_Host) { m_BaseType = kind[0], m_ObjType = kind[1] };
            editor.ReDraw();
            editor.ShowDialog();
            native.TakeBack();
        }

        /// <summary>Runs the message loop until every form is closed.</summary>
        private static void WaitForForms()
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
            timer.Start();
            Application.Run();
            timer.Dispose();
        }

        /// <summary>
        /// Hands the stored element of that kind (and name, if given), or a new sample, to the
        /// host; null for an unknown kind.
        /// </summary>
        public int[] LoadElement(string kindName, string name = null)
        {
            int[] kind;
            if (!Samples.Kinds.TryGetValue(kindName, out kind))
            {
                string[] codes = kindName.Split('/');
                int baseType, objType;
                if (codes.Length != 2 || !int.TryParse(codes[0], out baseType) || !int.TryParse(codes[1], out objType))
                {
                    m_Out.WriteLine("unknown element kind: " + kindName);
                    return null;
                }
                kind = new[] { baseType, objType };
            }
            m_KeptFile = Path.Combine(m_Store, "element-" + kind[0] + "-" + kind[1] + (name == null ? "" : "-" + name) + ".bin");
            byte[] data = File.Exists(m_KeptFile) ? File.ReadAllBytes(m_KeptFile) : Samples.Element(m_Host, kind[0], kind[1]);
            m_Host.ReadBlockData(new Archive(new MemoryStream(data)));
            Evaluate(m_Host.m_DAList);
            m_Host.m_StdExpressions.ArchiveRead(new Archive(new MemoryStream(Samples.StandardExpressions(m_Host))), m_Host);
            return kind;
        }

        /// <summary>
        /// Hands the drawing settings of a canvas item of that kind (CGraphicBase.ObjTypes without
        /// its eGraphic prefix, any case) to the host: the ones kept from the last run, else a
        /// sample showing the attribute Length; false for an unknown kind.
        /// </summary>
        public bool LoadGraphics(string itemKind)
        {
            string name = Enum.GetNames(typeof(CGraphicBase.ObjTypes)).FirstOrDefault(n => string.Equals(n, "eGraphic" + itemKind, StringComparison.OrdinalIgnoreCase));
            if (name == null)
            {
                m_Out.WriteLine("unknown canvas item: " + itemKind);
                return false;
            }
            m_GraphicsFile = Path.Combine(m_Store, "graphics-" + name + ".bin");
            byte[] data = File.Exists(m_GraphicsFile) ? File.ReadAllBytes(m_GraphicsFile) : Samples.Graphics(m_Host, (int)Enum.Parse(typeof(CGraphicBase.ObjTypes), name));
            m_Host.m_GrEdit.ArchiveRead(new Archive(new MemoryStream(data)), m_Host);
            // Handed over with no setting marked changed.
            foreach (var field in typeof(IPM_GrEdit).GetFields().Where(f => f.Name.EndsWith("Changed", StringComparison.Ordinal))) field.SetValue(m_Host.m_GrEdit, 0);
            return true;
        }

        /// <summary>
        /// Takes back what was edited through the archive (the element, unless AllDone already
        /// handed it over; the drawing settings; the configuration), keeps it and prints it.
        /// </summary>
        public void TakeBack()
        {
            if (m_GraphicsFile != null)
            {
                m_Host.WriteGraphicsData();
                File.WriteAllBytes(m_GraphicsFile, m_ReturnedGraphics);
                m_Out.WriteLine("drawing settings came back:");
                foreach (var field in typeof(IPM_GrEdit).GetFields())
                {
                    var shown = field.GetValue(m_Host.m_GrEdit) as IPM_DAListItem;
                    m_Out.WriteLine(field.Name + " = " + (shown != null ? shown.m_Name + ", display code " + shown.m_DisplayCode : field.GetValue(m_Host.m_GrEdit)));
                }
            }
            if (m_KeptFile != null && m_KeptFile.EndsWith("config.bin", StringComparison.Ordinal))
            {
                var stream = new MemoryStream();
                m_Host.m_Config.ArchiveWrite(new Archive(stream));
                File.WriteAllBytes(m_KeptFile, stream.ToArray());
                IPM_Config config = m_Host.m_Config;
                m_Out.WriteLine("configuration came back: library " + config.m_LibraryFile + ", template " + config.m_TemplateFile);
                foreach (IPM_Text entry in config.m_LibMenuList) m_Out.WriteLine("library file " + entry.m_Value);
                foreach (IPM_Text entry in config.m_TemplateMenuList) m_Out.WriteLine("template file " + entry.m_Value);
                return;
            }
            if (m_KeptFile == null) return;
            if (!m_EditingDone) m_Host.WriteBlockData();
            var block = new IPM_BlockInfo();
            block.ArchiveRead(new Archive(new MemoryStream(m_ReturnedBlock)), new HostForDialog());
            // Kept as the native program keeps it: evaluated, and without the attributes deleted.
            Evaluate(block.m_DAList);
            IPM_DAListItem selected = block.m_DAList.FindSelectedDALI();
            block.m_DAList.m_List.RemoveAll(d => d.m_IsDeleted != 0);
            block.m_DAList.m_Selected = block.m_DAList.m_List.IndexOf(selected);
            var kept = new MemoryStream();
            block.ArchiveWrite(new Archive(kept));
            File.WriteAllBytes(m_KeptFile, kept.ToArray());
            m_Out.WriteLine("element " + block.m_BaseType + "/" + block.m_ObjType + " came back:");
            foreach (IPM_DAListItem dali in block.m_DAList.m_List.Where(d => d.m_IsDeleted == 0))
            {
                m_Out.WriteLine("attribute " + (dali.IsAssignment() ? dali.m_TargetName + " =>" : dali.m_Name + " =") + " " + dali.m_Expression);
            }
            foreach (IPM_POListItem port in block.m_POList.m_List.Where(p => p.m_IsDeleted == 0 && p.m_ParentLevel == 0))
            {
                m_Out.WriteLine("port " + port.m_Name + " (" + port.m_InputOutput + "/" + port.m_ObjType + ")");
            }
            foreach (IPM_POListItem item in block.m_POList.m_List.Where(p => p.m_IsDeleted == 0 && p.m_ParentLevel > 0))
            {
                m_Out.WriteLine("visible " + item.m_Name + " (" + item.m_InputOutput + "/" + item.m_ObjType + ")");
            }
            foreach (IPM_POListItem calendar in block.m_CALList.m_List) m_Out.WriteLine("calendar " + calendar.m_Name);
            PrintMessages("pre-token", block.m_PreTokenMessageList);
            PrintMessages("post-token", block.m_PostTokenMessageList);
            if (block.m_Calendar != null)
            {
                m_Out.WriteLine("calendar from " + block.m_Calendar.m_StartDate.m_DT.ToString(System.Globalization.CultureInfo.InvariantCulture) + " to " + block.m_Calendar.m_FinishDate.m_DT.ToString(System.Globalization.CultureInfo.InvariantCulture));
                foreach (IPM_CalendarActivity a in block.m_Calendar.m_CalendarActivityList) m_Out.WriteLine("activity " + a.FormatAsExpression());
            }
            if (block.m_Schedule != null)
            {
                m_Out.WriteLine("schedule from " + block.m_Schedule.m_StartDate.m_DT.ToString(System.Globalization.CultureInfo.InvariantCulture) + " to " + block.m_Schedule.m_FinishDate.m_DT.ToString(System.Globalization.CultureInfo.InvariantCulture));
                foreach (IPM_ScheduleItem i in block.m_Schedule.m_ScheduleList) m_Out.WriteLine("item " + i.FormatAsExpression());
            }
        }

        /// <summary>How the attribute at that place in the element is presented, set and recorded, as it came back.</summary>
        private void PrintSettings(int index)
        {
            var block = new IPM_BlockInfo();
            block.ArchiveRead(new Archive(new MemoryStream(m_ReturnedBlock)), new HostForDialog());
            IPM_DAListItem a = block.m_DAList.m_List[index];
            m_Out.WriteLine("attribute " + a.m_Name + ": description \"" + a.m_Description + "\", value " + a.m_CurrentValue + ", presented as " + a.m_PresentAs
                + ", choices \"" + a.m_Enumeration + "\", set at start " + a.m_SetAtStart + ", at finish " + a.m_SetAtFinish + ", on token entry " + a.m_SetOnTokInput
                + ", on token exit " + a.m_SetOnTokOutput + ", with upstream " + a.m_SetOnUpstreamSet + ", when used " + a.m_SetWhenUsed + ", on all events " + a.m_SetOnAllEvents
                + ", continuous " + a.m_IsContinuous + ", recorded " + a.m_IsSave + ", time stamp " + a.m_SaveTimeStamp + ", stamps \"" + string.Join(":", a.m_StampName) + "\"");
        }

        private void PrintMessages(string when, IPM_MessageList list)
        {
            foreach (IPM_Message message in list.m_List.Where(m => m.m_IsDeleted == 0))
            {
                m_Out.WriteLine(when + " message " + message.m_Name + " " + message.FormatForDisplay(m_Host));
            }
        }

        /// <summary>
        /// The native program's evaluation, as far as a stand-in goes: a number or a text is its
        /// own value, plain arithmetic is worked out, a date is its seconds since 1970 (the stamp
        /// value, as a number's is the number), anything else keeps the value it had.
        /// </summary>
        private void Evaluate(IPM_DAList list)
        {
            foreach (IPM_DAListItem dali in list.m_List)
            {
                string expression = dali.m_Expression.Trim();
                if (m_Host.CheckBasicText(expression) == 0)
                {
                    dali.m_CurrentValue = expression.Trim('"');
                    continue;
                }
                if (m_Host.CheckBasicDate(expression))
                {
                    Samples.DateStamp(expression, ref dali.m_StampValue);
                    dali.m_CurrentValue = IPM_Time.Base.AddSeconds(dali.m_StampValue).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    continue;
                }
                try
                {
                    object value = new DataTable().Compute(expression, "");
                    dali.m_CurrentValue = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    dali.m_StampValue = Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Not plain arithmetic: the value stays as it was.
                }
            }
        }
    }
}
