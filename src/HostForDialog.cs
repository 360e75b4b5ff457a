/*
 * The bridge between the native modelling program and this library. The native program creates
 * one HostForDialog, subscribes to its events, hands it the element to edit through ReadBlockData
 * (and, where a dialog needs them, the graphics settings, recorded results, configuration and
 * standard expressions through their own ArchiveRead), and opens a dialog with it. Every control
 * and dialog keeps it as m_Host: it owns the element's data while editing goes on, offers the
 * checks of the expression language, and hands data (WriteBlockData, WriteGraphicsData) and
 * commands (RunNativeCmd, OpenDialog, StartHelp, UserMessageInfo, ...) back to the native program
 * through the events below.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    public class HostForDialog
    {
        // ---- The element being edited and what comes with it ----
        public IPM_BlockInfo m_BlockInfo = new IPM_BlockInfo();
        public IPM_DAList m_DAList = new IPM_DAList();
        public IPM_POList m_POList = new IPM_POList();
        public IPM_MessageList m_PreTokenMessageList = new IPM_MessageList();
        public IPM_MessageList m_PostTokenMessageList = new IPM_MessageList();
        /// <summary>Catalogue of the standard (system) attributes of every kind of element.</summary>
        public IPM_DAList m_StdExpressions = new IPM_DAList();
        public IPM_DataSaver m_DataSaver;
        public IPM_Config m_Config = new IPM_Config();
        public IPM_GrEdit m_GrEdit = new IPM_GrEdit();

        // ---- Screen and state of the native program ----
        public float m_DpiX = 96f;
        public float m_DpiRatio = 1f;
        /// <summary>Last click point; dialogs open beside it.</summary>
        public Point m_LastDP;
        /// <summary>Install folder; HelpFinder looks in its HelpFiles folder.</summary>
        public string m_BaseDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        /// <summary>True while a solve runs; the editors are then read-only.</summary>
        public bool m_SolveWinIsUp;

        // ---- Dialogs open now, for the native program and the other dialogs ----
        public DialogDAEditor m_DlgDAEditor;
        /// <summary>Mode for the attribute editor that ShowDAEditorDialog opens.</summary>
        public int m_DlgDAEditorMode;
        public DialogExpressionEditor m_DialogExpressionEditor;
        public Dialog_AddPort m_DialogAddPort;
        public DialogMessage m_DialogMessage;
        public DialogEventAssignments m_DlgPostTokenAssignments;
        public DialogConfigWindow m_DialogConfigWindow;

        // ---- Calls back to the native program, which subscribes to them ----
        /// <summary>Set by the native program; DialogAttrDisplay calls it after adding a display (0) or message (1).</summary>
        public EventHandler<EventArgsVoidRoutine> NativeRoutine;
        /// <summary>The element, as IPM_BlockInfo.ArchiveWrite writes it.</summary>
        public event Action<byte[]> BlockDataWritten;
        /// <summary>The drawing settings, as IPM_GrEdit.ArchiveWrite writes them.</summary>
        public event Action<byte[]> GraphicsDataWritten;
        /// <summary>7 attribute editor closed, 16 delete saved data, 18 block data changed, 19 graphics changed.</summary>
        public event Action<int> NativeCommand;
        public event Action<int> DialogRequested;
        public event Action<string> HelpRequested;
        /// <summary>A message for the user and its severity (see IPSYS_USER_MESSAGE_TYPE).</summary>
        public event Action<string, int> MessageShown;
        public event EventHandler<EventArgsOnSynchroniseAttributes> SynchroniseAttributes;
        public event Action EditingDone;
        public event Action RedrawRequested;

        private ulong m_LastUid;

        private static readonly Dictionary<int, string> s_MessageNames = new Dictionary<int, string>
        {
            { 1004, "Stop" }, { 1005, "Restart" }, { 1010, "StartSimulation" },
            { 1020, "GateOpen" }, { 1021, "GateClose" }, { 1022, "ReleaseSingle" },
            { 1023, "ReleaseQuantity" }, { 1024, "ReleaseQuantityOrEmpty" }, { 1025, "FlushAndClose" },
            { 1026, "ReleaseNth" }, { 1030, "DelayAbort" }, { 1040, "SourceIssue" },
        };

        /// <summary>
        /// Which block-specific system attributes belong to which element: first and last
        /// attribute number, then base type and object type (-1 for any object type).
        /// </summary>
        private static readonly int[][] s_Pertinence =
        {
            new[] { 33, 37, 72, 5 }, new[] { 50, 58, 72, 1 }, new[] { 60, 60, 72, 2 },
            new[] { 55, 55, 72, 3 }, new[] { 62, 64, 72, 3 }, new[] { 70, 72, 72, 4 },
            new[] { 90, 93, 72, 8 }, new[] { 100, 101, 72, 11 }, new[] { 105, 113, 72, 9 },
            new[] { 105, 113, 72, 10 }, new[] { 115, 116, 72, 7 }, new[] { 120, 122, 70, -1 },
            new[] { 120, 122, 71, 1 },
        };

        public HostForDialog()
        {
            m_DataSaver = new IPM_DataSaver(this);
        }

        // ---- Data in and out ----

        /// <summary>
        /// Takes the element from the native program. The host's lists are the element's own, so
        /// edits made through either reach both.
        /// </summary>
        public void ReadBlockData(Archive ar)
        {
            m_BlockInfo = new IPM_BlockInfo();
            m_BlockInfo.ArchiveRead(ar, this);
            m_DAList = m_BlockInfo.m_DAList ?? new IPM_DAList();
            m_POList = m_BlockInfo.m_POList ?? new IPM_POList();
            m_PreTokenMessageList = m_BlockInfo.m_PreTokenMessageList ?? new IPM_MessageList();
            m_PostTokenMessageList = m_BlockInfo.m_PostTokenMessageList ?? new IPM_MessageList();
            if (m_BlockInfo.m_CALList == null) m_BlockInfo.m_CALList = new IPM_POList();
        }

        /// <summary>Hands the element, with any list a dialog replaced, back to the native program.</summary>
        public void WriteBlockData()
        {
            m_BlockInfo.m_DAList = m_DAList;
            m_BlockInfo.m_POList = m_POList;
            m_BlockInfo.m_PreTokenMessageList = m_PreTokenMessageList;
            m_BlockInfo.m_PostTokenMessageList = m_PostTokenMessageList;
            var stream = new MemoryStream();
            m_BlockInfo.ArchiveWrite(new Archive(stream));
            BlockDataWritten?.Invoke(stream.ToArray());
        }

        public void WriteGraphicsData()
        {
            var stream = new MemoryStream();
            m_GrEdit.ArchiveWrite(new Archive(stream));
            GraphicsDataWritten?.Invoke(stream.ToArray());
        }

        // ---- Commands to the native program ----

        /// <summary>Editing has ended: the element goes back to the native program.</summary>
        public void AllDone()
        {
            WriteBlockData();
            EditingDone?.Invoke();
        }

        public void AllReDraw() { RedrawRequested?.Invoke(); }

        public void RunNativeCmd(int Command) { NativeCommand?.Invoke(Command); }

        public void OpenDialog(int Dialog) { DialogRequested?.Invoke(Dialog); }

        public void StartHelp(string Url) { HelpRequested?.Invoke(Url); }

        public void UserMessageInfo(string Message, int Severity) { MessageShown?.Invoke(Message, Severity); }

        /// <summary>The native program evaluates the attributes again and updates their current values.</summary>
        public void OnSynchroniseAttributes(EventArgsOnSynchroniseAttributes e)
        {
            SynchroniseAttributes?.Invoke(this, e);
        }

        /// <summary>Control keys typed in a text box: Ctrl+A selects all of the target.</summary>
        public void ShortCut(object sender, KeyEventArgs e, TextBox Target)
        {
            if (e.Control && e.KeyCode == Keys.A) Target.SelectAll();
        }

        // ---- Dialogs the native program would open for the library ----

        public void ShowDAEditorDialog()
        {
            m_DlgDAEditor = new DialogDAEditor(m_DlgDAEditorMode, this);
            m_DlgDAEditor.ReDraw();
            m_DlgDAEditor.ShowDialog();
        }

        public void DrawDataView()
        {
            var view = new DialogDataView(this);
            view.ReDraw();
            view.Show();
        }

        // ---- Attributes ----

        public ulong NewUid() { return ++m_LastUid; }

        public IPM_DAListItem FindSystemDALI(int Index) { return m_DAList.FindSystemDALI(Index); }

        public IPM_DAListItem GetNameDALI() { return FindSystemDALI(IPSYS_DALI.IPSYS_DALI_BLOCKNAME); }

        /// <summary>
        /// Adds and selects a new assignment: type 0 on token entry, 1 on token exit, 2 at solve
        /// start, 3 at solve finish.
        /// </summary>
        public IPM_DAListItem CreateNewAssDALI(int Type)
        {
            var dali = new IPM_DAListItem(NewUid());
            dali.m_Type = 26;
            dali.m_indexL1 = 4 + Type;
            dali.m_Description = "";
            dali.m_SetOnTokInput = (byte)(Type == 0 ? 1 : 0);
            dali.m_SetOnTokOutput = (byte)(Type == 1 ? 1 : 0);
            dali.m_SetAtStart = (byte)(Type == 2 ? 1 : 0);
            dali.m_SetAtFinish = (byte)(Type == 3 ? 1 : 0);
            m_DAList.m_List.Add(dali);
            m_DAList.SelectDALI(dali);
            return dali;
        }

        /// <summary>
        /// True when a standard attribute applies to the element: the common ones (up to 16 and
        /// the calendar selector's 41 and 42) always, the others only to their kind of element.
        /// </summary>
        public bool AttributePertinenceCheck(int Index, int BaseType, int ObjType)
        {
            if (Index <= 16 || Index == 41 || Index == 42) return true;
            return s_Pertinence.Any(p => Index >= p[0] && Index <= p[1] && BaseType == p[2] && (p[3] < 0 || ObjType == p[3]));
        }

        /// <summary>
        /// True when the attribute cannot be presented that way: 1 needs a plain text, 2 a
        /// choice index (its value a whole number from 0; the choices are typed once it is a
        /// choice), 3 and 4 a date; 0 (a value) always fits. The native program first evaluates
        /// the attributes, so the value checked, and then shown, is that of the expression as
        /// it stands.
        /// </summary>
        public bool CheckDisplayType(IPM_DAListItem DALI, byte PresentAs)
        {
            OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
            switch (PresentAs)
            {
                case 0: return false;
                case 1: return CheckBasicText(DALI.m_Expression) != 0;
                case 2: return CheckBasicEnumerator(DALI.m_StampValue) != 0;
                case 3:
                case 4: return !CheckBasicDate(DALI.m_Expression);
            }
            return true;
        }

        /// <summary>The plain name of "Name: description" or of "Target=>expression".</summary>
        public string IsolateNameFromCompoundName(string CompoundName)
        {
            string name = CompoundName;
            int cut = name.IndexOf("=>", StringComparison.Ordinal);
            if (cut >= 0) name = name.Substring(0, cut);
            cut = name.IndexOf(':');
            if (cut >= 0) name = name.Substring(0, cut);
            return name.Trim();
        }

        // ---- Messages ----

        public string GetMessageName(int Message)
        {
            string name;
            return s_MessageNames.TryGetValue(Message, out name) ? name : "Message" + Message;
        }

        /// <summary>The code of a message name, 0 if the name is unknown.</summary>
        public int GetMessageType(string Name)
        {
            return s_MessageNames.FirstOrDefault(m => m.Value == Name).Key;
        }

        // ---- Checks and helpers of the expression language ----

        public bool IsNumber(string Text)
        {
            double value;
            return double.TryParse(Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>1 (with a message) when the text cannot be an attribute name, else 0.</summary>
        public int CheckAttrNameSyntax(string Name)
        {
            if (Regex.IsMatch(Name, @"^\.?[A-Za-z_][A-Za-z0-9_]*$")) return 0;
            UserMessageInfo("Error- this is not a valid name :" + Name, (int)enumMessageType.Error);
            return 1;
        }

        /// <summary>
        /// True (with a message) for brackets that do not pair up or a text left open, which no
        /// expression can have.
        /// </summary>
        public bool IsObviousBadExpressionSyntax(string Expression)
        {
            var open = new Stack<char>();
            bool inText = false;
            foreach (char c in Expression)
            {
                if (c == '"') inText = !inText;
                if (inText) continue;
                if (c == '(' || c == '[') open.Push(c);
                if ((c == ')' || c == ']') && (open.Count == 0 || open.Pop() != (c == ')' ? '(' : '[')))
                {
                    open.Push(c);
                    break;
                }
            }
            if (!inText && open.Count == 0) return false;
            UserMessageInfo("Error- unmatched brackets or quotes in :" + Expression, (int)enumMessageType.Error);
            return true;
        }

        /// <summary>0 when the expression is one plain text in quotes, else 1.</summary>
        public int CheckBasicText(string Expression)
        {
            string s = Expression.Trim();
            return (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' && s.IndexOf('"', 1) == s.Length - 1) ? 0 : 1;
        }

        /// <summary>0 when the value can index a choice (a whole number from 0), else 1.</summary>
        public int CheckBasicEnumerator(double Value)
        {
            return (Value >= 0 && Value == Math.Floor(Value)) ? 0 : 1;
        }

        /// <summary>True for a date as IPM_BlockInfo.GetDateExpression writes it.</summary>
        public bool CheckBasicDate(string Expression)
        {
            Match m = Regex.Match(Expression, @"^\s*date\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*\)(\s*\+\s*time_span\(\s*\d+\s*,\s*\d+\s*,\s*\d+\s*,\s*\d+\s*\))?\s*$");
            DateTime date;
            return m.Success && DateTime.TryParse(m.Groups[1].Value + "-" + m.Groups[2].Value + "-" + m.Groups[3].Value,
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>Number of elements of an array "A:B:C" (0 for an empty expression).</summary>
        public int CheckBasicArray(string Expression)
        {
            return SplitArray(Expression).Count;
        }

        /// <summary>The element at Index of an array, without quotes; "" beyond its end.</summary>
        public string GetBasicTextArrayText(string Expression, int Index)
        {
            List<string> items = SplitArray(Expression);
            return Index >= 0 && Index < items.Count ? items[Index].Trim('"') : "";
        }

        /// <summary>
        /// Size of a matrix: "(A:B):(C:D)" has rows in brackets (X 2 columns, Y 2 rows); an array
        /// without them, "A:B:C", is one column (X 1, Y 3).
        /// </summary>
        public Loc CheckBasicMatrix(string Expression)
        {
            List<string> rows = SplitArray(Expression);
            var size = new Loc();
            size.Y = rows.Count;
            foreach (string row in rows)
            {
                size.X = Math.Max(size.X, IsBracketed(row) ? SplitArray(row.Substring(1, row.Length - 2)).Count : 1);
            }
            return size;
        }

        /// <summary>The cell at Row, Column of a matrix (see CheckBasicMatrix); "" beyond its end.</summary>
        public string GetBasicMatrixValue(string Expression, int Row, int Column)
        {
            List<string> rows = SplitArray(Expression);
            if (Row < 0 || Row >= rows.Count) return "";
            string row = rows[Row];
            if (!IsBracketed(row)) return Column == 0 ? row : "";
            return GetBasicTextArrayText(row.Substring(1, row.Length - 2), Column);
        }

        private static bool IsBracketed(string Text)
        {
            return Text.Length >= 2 && Text[0] == '(' && Text[Text.Length - 1] == ')';
        }

        /// <summary>Splits at the colons outside brackets and quotes; each element trimmed.</summary>
        private static List<string> SplitArray(string Expression)
        {
            var items = new List<string>();
            if (Expression.Trim().Length == 0) return items;
            int depth = 0, start = 0;
            bool inText = false;
            for (int i = 0; i <= Expression.Length; i++)
            {
                char c = i < Expression.Length ? Expression[i] : ':';
                if (c == '"') inText = !inText;
                else if (!inText && (c == '(' || c == '[')) depth++;
                else if (!inText && (c == ')' || c == ']')) depth--;
                else if (!inText && depth == 0 && c == ':')
                {
                    items.Add(Expression.Substring(start, Math.Min(i, Expression.Length) - start).Trim());
                    start = i + 1;
                }
            }
            return items;
        }

        // ---- Font and colour of the canvas item being edited ----

        public Color GetColourFromAttributes()
        {
            return Color.FromArgb(m_GrEdit.m_DefaultColourR, m_GrEdit.m_DefaultColourG, m_GrEdit.m_DefaultColourB);
        }

        public Font GetFontFromAttributes()
        {
            return MakeFont(1f);
        }

        /// <summary>The same font half as large again, for editing the text.</summary>
        public Font GetEnlargedFontFromAttributes()
        {
            return MakeFont(1.5f);
        }

        private Font MakeFont(float Scale)
        {
            FontStyle style = FontStyle.Regular;
            if (m_GrEdit.lfWeight >= 700) style |= FontStyle.Bold;
            if (m_GrEdit.lfItalic != 0) style |= FontStyle.Italic;
            if (m_GrEdit.lfUnderline != 0) style |= FontStyle.Underline;
            if (m_GrEdit.lfStrikeOut != 0) style |= FontStyle.Strikeout;
            float points = Math.Max(2f, m_GrEdit.lfHeight / 1.67f) * Scale;
            return new Font(m_GrEdit.FontFaceName, points, style);
        }
    }
}
