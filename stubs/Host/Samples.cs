// Part of the stand-in for the native modelling program: the sample elements it hands over when
// it has none stored yet. Each kind gets the system attributes its controls look up, a user
// attribute, a few objects visible from it (pools, broadcasters, calendars, schedules) and, for
// a block, its ports.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ArchiveSerialization;
using WindowsFormsControlLibrary1;

namespace HostStandIn
{
    internal static class Samples
    {
        /// <summary>Element kinds by name: base type and object type.</summary>
        internal static readonly Dictionary<string, int[]> Kinds = new Dictionary<string, int[]>
        {
            { "system", new[] { 70, 0 } }, { "solversubsystem", new[] { 71, 1 } }, { "subsystem", new[] { 71, 2 } },
            { "generic", new[] { 72, 0 } }, { "source", new[] { 72, 1 } }, { "reproducer", new[] { 72, 2 } },
            { "sink", new[] { 72, 3 } }, { "delay", new[] { 72, 4 } }, { "gate", new[] { 72, 5 } },
            { "node", new[] { 72, 6 } }, { "splitter", new[] { 72, 7 } }, { "loader", new[] { 72, 8 } },
            { "resourcer", new[] { 72, 9 } }, { "resourcereturn", new[] { 72, 10 } }, { "debugstop", new[] { 72, 11 } },
            { "port", new[] { 73, 4 } }, { "connection", new[] { 74, 0 } }, { "token", new[] { 75, 0 } },
            { "tokenstore", new[] { 76, 0 } }, { "broadcaster", new[] { 77, 0 } }, { "line", new[] { 79, 0 } },
            { "calendar", new[] { 80, 0 } }, { "schedule", new[] { 81, 0 } },
        };

        private const string Start = "date(2027,1,4) + time_span(0,8,0,0)";
        private const string Finish = "date(2027,1,29) + time_span(0,17,0,0)";

        /// <summary>System attributes by kind: number, name, expression. Key -1 holds those of every kind.</summary>
        private static readonly Dictionary<int, object[][]> s_SystemAttributes = new Dictionary<int, object[][]>
        {
            { -1, new[] { A(1, "Name", ""), A(2, "Description", "\"A sample element\""), A(3, "State", "0"),
                          A(4, "StateIcon", "0"), A(5, "StateCapacity", "1") } },
            { 70, new[] { A(6, "ListenTo", ""), A(41, "CalendarSelection", "0"), A(42, "Calendar", ""),
                          A(120, "SolveStart", Start), A(121, "SolveFinish", Finish), A(122, "TimeTreatment", "0") } },
            { 7201, new[] { A(50, "TimingType", "3"), A(51, "CreationType", "0"), A(52, "Period", "10"), A(53, "PeriodUnit", "0"),
                            A(54, "CreationDate", Start), A(55, "Quantity", "1"), A(56, "Pool", ""), A(57, "Schedule", ""), A(58, "Power", "1") } },
            { 7202, new[] { A(60, "ReproduceType", "0") } },
            { 7203, new[] { A(62, "TokenisationType", "0"), A(63, "InternalTokenisationType", "0"), A(55, "Quantity", "1"), A(64, "Pool", "") } },
            { 7204, new[] { A(70, "Delay", "1"), A(71, "DelayUnit", "0"), A(72, "Capacity", "1") } },
            { 7205, new[] { A(33, "GateState", "1"), A(34, "InitialQuantity", "0"), A(35, "QueueType", "0"), A(36, "QueueAttribute", "0"),
                            A(37, "QueueBaulk", "0") } },
            { 7207, new[] { A(115, "SplitMethod", "0"), A(116, "SplitQuantity", "1") } },
            { 7208, new[] { A(90, "SourceMethod", "0"), A(91, "Store", "Pool1"), A(92, "MinLoad", "1"), A(93, "MaxLoad", "1") } },
            { 7209, new[] { A(105, "ResourceNames", "Pool1"), A(106, "ResourceQuantities", "1"), A(107, "Power", "1"),
                            A(108, "ActionIfAcquired", "0"), A(109, "ActionIfNone", "0"), A(110, "PreferAnd", "1"), A(111, "ReturnMethod", "0"),
                            A(112, "Conditional", "0"), A(113, "Condition", "1") } },
            { 7211, new[] { A(100, "StopCondition", "0"), A(101, "StopMessage", "\"Stopped\"") } },
        };

        private static object[] A(int index, string name, string expression) { return new object[] { index, name, expression }; }

        /// <summary>The system attributes an element of that kind has.</summary>
        private static IEnumerable<object[]> SystemAttributesOf(int baseType, int objType)
        {
            var keys = new List<int> { -1 };
            if (baseType == 70 || baseType == 71 || baseType == 72) keys.Add(70);
            if (baseType == 72) keys.Add(7200 + objType);
            if (baseType == 72 && objType == 10) keys.Add(7209);
            foreach (int key in keys)
            {
                object[][] attributes;
                if (!s_SystemAttributes.TryGetValue(key, out attributes)) continue;
                foreach (object[] a in attributes)
                {
                    // The block's own solve times are not the system's.
                    if (baseType == 72 && (int)a[0] >= 120) continue;
                    yield return a;
                }
            }
        }

        private static IPM_DAListItem Attribute(HostForDialog host, int indexL1, int index, string name, string expression)
        {
            var dali = new IPM_DAListItem(host.NewUid());
            dali.m_Type = 24;
            dali.m_indexL1 = indexL1;
            dali.m_indexL2 = index;
            dali.m_Name = name;
            dali.m_Description = "";
            dali.m_Expression = expression;
            dali.m_CurrentValue = host.CheckBasicText(expression) == 0 ? expression.Trim('"') : expression;
            if (host.CheckBasicText(expression) == 0) dali.m_PresentAs = 1;
            DateStamp(expression, ref dali.m_StampValue);
            return dali;
        }

        /// <summary>
        /// The stamp (seconds since 1970) of a date written as date(y,m,d), with or without
        /// + time_span(d,h,m,s),
        /// which the native program keeps with a date attribute; anything else leaves it as it is.
        /// </summary>
        internal static void DateStamp(string expression, ref double stamp)
        {
            Match m = Regex.Match(expression, @"^\s*date\((\d+,\d+,\d+)\)(\s*\+\s*time_span\((\d+),(\d+),(\d+),(\d+)\))?\s*$");
            DateTime day;
            if (!m.Success || !DateTime.TryParseExact(m.Groups[1].Value, "yyyy,M,d", CultureInfo.InvariantCulture, DateTimeStyles.None, out day)) return;
            double[] span = Enumerable.Range(3, 4).Select(i => m.Groups[i].Success ? double.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture) : 0).ToArray();
            stamp = (day - IPM_Time.Base).TotalSeconds + ((span[0] * 24 + span[1]) * 60 + span[2]) * 60 + span[3];
        }

        private static IPM_POListItem Item(int index, int inputOutput, int objType, int parentLevel, string name)
        {
            return new IPM_POListItem { m_Index = index, m_InputOutput = (byte)inputOutput, m_ObjType = objType, m_ParentLevel = parentLevel, m_Name = name };
        }

        /// <summary>The archive of a sample element of the kind, as IPM_BlockInfo.ArchiveRead reads it.</summary>
        internal static byte[] Element(HostForDialog host, int baseType, int objType)
        {
            var block = new IPM_BlockInfo { m_BaseType = baseType, m_ObjType = objType, m_UID = 1 };
            block.m_DAList = new IPM_DAList();
            foreach (object[] a in SystemAttributesOf(baseType, objType))
            {
                block.m_DAList.m_List.Add(Attribute(host, 0, (int)a[0], (string)a[1], (string)a[2]));
            }
            string kindName = Kinds.FirstOrDefault(k => k.Value[0] == baseType && k.Value[1] == objType).Key ?? "element";
            block.m_DAList.FindSystemDALI(1).m_Expression = "\"" + char.ToUpper(kindName[0]) + kindName.Substring(1) + "1\"";
            block.m_DAList.FindSystemDALI(1).m_CurrentValue = block.m_DAList.FindSystemDALI(1).m_Expression.Trim('"');
            block.m_DAList.FindSystemDALI(1).m_PresentAs = 1;
            // The state was recorded in a solve, whose data is kept.
            block.m_DAList.FindSystemDALI(3).m_IsSave = block.m_DAList.FindSystemDALI(3).m_SavedData = 1;
            block.m_DAList.m_List.Add(Attribute(host, 1, 0, "Length", "10"));
            block.m_POList = new IPM_POList();
            block.m_POList.m_List.AddRange(new[]
            {
                Item(1, 2, 100, 1, "Pool1"), Item(2, 2, 100, 1, "Pool2"), Item(3, 3, 20, 1, "Alarm"),
                Item(4, 5, 21, 1, "Shifts"), Item(5, 6, 22, 1, "Deliveries"),
            });
            if (baseType == 72)
            {
                block.m_POList.m_List.Add(Item(6, 0, 0, 0, "In"));
                block.m_POList.m_List.Add(Item(7, 1, 3, 0, "Out"));
                block.m_POList.m_List.Add(Item(8, 1, 4, 0, "P_Out"));
                block.m_DAList.m_List.Add(Attribute(host, 3, 0, "P_Out", "Length*2"));
            }
            block.m_CALList = new IPM_POList();
            if (baseType == 70 || baseType == 71) block.m_CALList.m_List.Add(Item(1, 5, 21, 0, "Weekdays"));
            block.m_PreTokenMessageList = new IPM_MessageList();
            block.m_PostTokenMessageList = new IPM_MessageList();
            if (baseType == 80)
            {
                block.m_Calendar = new IPM_Calendar
                {
                    m_StartDate = new IPM_Time(new DateTime(2027, 1, 4)),
                    m_FinishDate = new IPM_Time(new DateTime(2027, 1, 30)),
                };
                var activity = new IPM_CalendarActivity();
                activity.m_OnTime = new IPM_Time(new DateTime(2027, 1, 4, 8, 0, 0));
                activity.m_OffTime = new IPM_Time(new DateTime(2027, 1, 4, 17, 0, 0));
                block.m_Calendar.m_CalendarActivityList.Add(activity);
            }
            if (baseType == 81)
            {
                block.m_Schedule = new IPM_Schedule
                {
                    m_StartDate = new IPM_Time(new DateTime(2027, 1, 4)),
                    m_FinishDate = new IPM_Time(new DateTime(2027, 1, 30)),
                };
                block.m_Schedule.include(new IPM_ScheduleItem { m_OnTime = new IPM_Time(new DateTime(2027, 1, 5, 9, 0, 0)), m_Quant = 5 });
            }
            var stream = new MemoryStream();
            block.ArchiveWrite(new Archive(stream));
            return stream.ToArray();
        }

        /// <summary>
        /// The drawing settings of a canvas item of that kind (a CGraphicBase.ObjTypes value)
        /// showing the element's attribute Length, as IPM_GrEdit.ArchiveRead reads them.
        /// </summary>
        internal static byte[] Graphics(HostForDialog host, int objType)
        {
            var graphics = new IPM_GrEdit { m_ObjType = objType, m_TextString = "Label", lfHeight = 20, m_DefaultColourB = 128 };
            graphics.m_SelectedDAListItem = host.m_DAList.m_List.FirstOrDefault(d => d.m_Name == "Length");
            var stream = new MemoryStream();
            graphics.ArchiveWrite(new Archive(stream));
            return stream.ToArray();
        }

        /// <summary>The catalogue of standard attributes: the system attributes of every kind, once each.</summary>
        internal static byte[] StandardExpressions(HostForDialog host)
        {
            var list = new IPM_DAList();
            foreach (int[] kind in Kinds.Values)
            {
                foreach (object[] a in SystemAttributesOf(kind[0], kind[1]))
                {
                    if (list.FindSystemDALI((int)a[0]) == null) list.m_List.Add(Attribute(host, 0, (int)a[0], (string)a[1], (string)a[2]));
                }
            }
            var stream = new MemoryStream();
            list.ArchiveWrite(new Archive(stream));
            return stream.ToArray();
        }
    
        /// <summary>
        /// Recorded results as IPM_DataSaver.ArchiveRead reads them: 40 rows of a date, a queue
        /// length, a waiting time, a cycle time and a text, made up the same way every run.
        /// </summary>
        internal static byte[] RecordedResults()
        {
            string[] names = { "Time", "Queue", "Wait", "Cycle", "Shift" };
            const int rows = 40;
            var random = new Random(1);
            var columns = new Action<Archive, int>[]
            {
                (ar, r) => { ar.Write((int)enumTypes.DateTime); ar.Write((new DateTime(2027, 1, 4, 8, 0, 0).AddMinutes(30 * r) - IPM_Time.Base).TotalSeconds); },
                (ar, r) => { ar.Write((int)enumTypes.Integer); ar.Write(random.Next(0, 12)); },
                (ar, r) => { ar.Write((int)enumTypes.Double); ar.Write(Math.Round(5 + 10 * random.NextDouble(), 2)); },
                (ar, r) => { ar.Write((int)enumTypes.TimeSpan); ar.Write(600.0 + random.Next(0, 1200)); },
                (ar, r) => { ar.Write((int)enumTypes.String); ar.Write(r < 20 ? "Early" : "Late"); },
            };
            var stream = new MemoryStream();
            var archive = new Archive(stream);
            archive.Write(names.Length);
            archive.Write(rows);
            foreach (string name in names) archive.Write(name);
            foreach (var column in columns)
            {
                for (int r = 0; r < rows; r++) column(archive, r);
            }
            return stream.ToArray();
        }

        /// <summary>A configuration as IPM_Config.ArchiveRead reads it.</summary>
        internal static byte[] Configuration()
        {
            var config = new IPM_Config { m_LibraryFile = "library/Standard.ipl", m_TemplateFile = "templates/Factory.ipt" };
            config.m_LibMenuList.Add(new IPM_Text { m_Value = "library/Standard.ipl" });
            config.m_LibMenuList.Add(new IPM_Text { m_Value = "library/Queues.ipl" });
            config.m_TemplateMenuList.Add(new IPM_Text { m_Value = "templates/Factory.ipt" });
            var stream = new MemoryStream();
            config.ArchiveWrite(new Archive(stream));
            return stream.ToArray();
        }
    }
}
