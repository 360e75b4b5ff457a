using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ArchiveSerialization;
using WindowsFormsControlLibrary1;

namespace WindowsFormsControlLibrary1.Tests
{
    /// <summary>Helpers shared by the tests: archive round trips, times and control lookup.</summary>
    internal static class TestElements
    {
        internal static byte[] Write(Action<Archive> write)
        {
            var stream = new MemoryStream();
            write(new Archive(stream));
            return stream.ToArray();
        }

        internal static Archive Reader(byte[] data)
        {
            return new Archive(new MemoryStream(data));
        }

        internal static IPM_Time T(int day, int hour)
        {
            return new IPM_Time(new DateTime(2027, 1, day, hour, 0, 0));
        }

        internal static IPM_CalendarActivity Activity(int day, int fromHour, int toHour)
        {
            return new IPM_CalendarActivity { m_OnTime = T(day, fromHour), m_OffTime = T(day, toHour) };
        }

        /// <summary>A calendar of January 2027 holding the activities.</summary>
        internal static IPM_Calendar Calendar(params IPM_CalendarActivity[] activities)
        {
            var calendar = new IPM_Calendar { m_StartDate = T(1, 0), m_FinishDate = T(31, 0) };
            calendar.m_CalendarActivityList.AddRange(activities);
            return calendar;
        }

        /// <summary>The calendar's activities as day/hour-day/hour, e.g. "4/8-4/17 5/8-5/17".</summary>
        internal static string Periods(IPM_Calendar calendar)
        {
            return string.Join(" ", calendar.m_CalendarActivityList.Select(a => a.m_OnTime.m_DT.ToString("d/H", CultureInfo.InvariantCulture) + "-" + a.m_OffTime.m_DT.ToString("d/H", CultureInfo.InvariantCulture)));
        }

        /// <summary>Raises KeyDown on the control as pressing the keys would, and returns the event's arguments.</summary>
        internal static KeyEventArgs Press(Control control, Keys keys)
        {
            var e = new KeyEventArgs(keys);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            return e;
        }

        /// <summary>Types the text into the box and presses Return.</summary>
        internal static void Enter(TextBox box, string text)
        {
            box.Text = text;
            Press(box, Keys.Return);
        }

        /// <summary>The first control of that type under the parent that passes the test.</summary>
        internal static TControl Find<TControl>(Control parent, Func<TControl, bool> test = null) where TControl : Control
        {
            foreach (Control child in parent.Controls)
            {
                var found = child as TControl;
                if (found != null && (test == null || test(found))) return found;
                found = Find(child, test);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Acts once on the first visible form of that type (that passes the test) as soon as a modal loop shows it.</summary>
        internal static void WhenShown<TForm>(Action<TForm> act, Func<TForm, bool> test = null) where TForm : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible && (test == null || test(f)));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>A fresh folder for the host stand-in to keep its elements in.</summary>
        internal static string NewStore()
        {
            string store = Path.Combine(Path.GetTempPath(), "host-standin-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(store);
            return store;
        }
    }
}
