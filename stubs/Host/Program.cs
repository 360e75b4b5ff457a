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
        private byte[] m_Returned;
        private bool m_EditingDone;
        private readonly TextWriter m_Out;

        public NativeProgram(string store, TextWriter output)
        {
            m_Store = store;
            m_Out = output;
            Directory.CreateDirectory(store);
            m_Host.BlockDataWritten += data => m_Returned = data;
            m_Host.GraphicsDataWritten += data => m_Returned = data;
            m_Host.NativeCommand += command => m_Out.WriteLine("native command " + command);
            m_Host.DialogRequested += dialog => m_Out.WriteLine("OpenDialog " + dialog);
            m_Host.HelpRequested += url => m_Out.WriteLine("StartHelp " + url);
            m_Host.MessageShown += (text, severity) => m_Out.WriteLine("message [" + severity + "] " + text);
            m_Host.RedrawRequested += () => m_Out.WriteLine("redraw all");
            m_Host.SynchroniseAttributes += (sender, e) => Evaluate();
            m_Host.NativeRoutine = (sender, e) => m_Out.WriteLine("native routine " + e.m_Code);
            m_Host.EditingDone += () =>
            {
                m_EditingDone = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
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
            }
            m_Out.WriteLine("unknown dialog: " + dialog);
            return null;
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

        /// <summary>Hands the stored element of that kind, or a new sample, to the host; null for an unknown kind.</summary>
        public int[] LoadElement(string kindName)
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
            m_KeptFile = Path.Combine(m_Store, "element-" + kind[0] + "-" + kind[1] + ".bin");
            byte[] data = File.Exists(m_KeptFile) ? File.ReadAllBytes(m_KeptFile) : Samples.Element(m_Host, kind[0], kind[1]);
            m_Host.ReadBlockData(new Archive(new MemoryStream(data)));
            m_Host.m_StdExpressions.ArchiveRead(new Archive(new MemoryStream(Samples.StandardExpressions(m_Host))), m_Host);
            return kind;
        }

        /// <summary>
        /// Takes the element back through the archive unless AllDone already handed it over, keeps
        /// it and prints it.
        /// </summary>
        public void TakeBack()
        {
            if (!m_EditingDone) m_Host.WriteBlockData();
            if (m_Returned == null || m_KeptFile == null) return;
            File.WriteAllBytes(m_KeptFile, m_Returned);
            var block = new IPM_BlockInfo();
            block.ArchiveRead(new Archive(new MemoryStream(m_Returned)), new HostForDialog());
            m_Out.WriteLine("element " + block.m_BaseType + "/" + block.m_ObjType + " came back:");
            foreach (IPM_DAListItem dali in block.m_DAList.m_List.Where(d => d.m_IsDeleted == 0))
            {
                m_Out.WriteLine("attribute " + (dali.IsAssignment() ? dali.m_TargetName + " =>" : dali.m_Name + " =") + " " + dali.m_Expression);
            }
        }

        /// <summary>
        /// The native program's evaluation, as far as a stand-in goes: a number or a text is its
        /// own value, plain arithmetic is worked out, anything else keeps the value it had.
        /// </summary>
        private void Evaluate()
        {
            foreach (IPM_DAListItem dali in m_Host.m_DAList.m_List)
            {
                string expression = dali.m_Expression.Trim();
                if (m_Host.CheckBasicText(expression) == 0)
                {
                    dali.m_CurrentValue = expression.Trim('"');
                    continue;
                }
                try
                {
                    dali.m_CurrentValue = Convert.ToString(new DataTable().Compute(expression, ""), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Not plain arithmetic: the value stays as it was.
                }
            }
        }
    }
}
