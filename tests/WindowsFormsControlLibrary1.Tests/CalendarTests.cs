/*
 * Checks the + and - operators of IPM_Calendar by comparing the strings Periods gives before and
 * after each activity is added or taken away.
 */
using Xunit;
using static WindowsFormsControlLibrary1.Tests.TestElements;

namespace WindowsFormsControlLibrary1.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void AddingMergesOverlapsIgnoresInsidesAndKeepsOrder()
        {
            IPM_Calendar calendar = Calendar(Activity(4, 8, 17));

            // This overlaps 4/8-4/17, so the two become one period, 4/8-4/20, not two entries.
            calendar += Activity(4, 12, 20);
            Assert.Equal("4/8-4/20", Periods(calendar));
            // This lies wholly inside 4/8-4/20, so the calendar does not change.
            calendar += Activity(4, 10, 11);
            Assert.Equal("4/8-4/20", Periods(calendar));
            calendar += Activity(5, 8, 17);
            // Day 2 is added after day 5 but still comes out first, so the periods are kept in
            // time order.
            calendar += Activity(2, 8, 17);
            Assert.Equal("2/8-2/17 4/8-4/20 5/8-5/17", Periods(calendar));
        }

        [Fact]
        public void AddingClampsTheActivityToTheCalendarFinish()
        {
            IPM_Calendar calendar = Calendar();

            // The activity runs to 31/8 but comes back ending at 31/0, so the part past the finish
            // of the calendar from Calendar() is cut off.
            calendar += new IPM_CalendarActivity { m_OnTime = T(30, 8), m_OffTime = T(31, 8) };

            Assert.Equal("30/8-31/0", Periods(calendar));
        }

        [Fact]
        public void SubtractingSplitsTrimsAndRemovesActivities()
        {
            IPM_Calendar calendar = Calendar(Activity(4, 8, 17), Activity(5, 8, 17));

            // A cut inside one period splits it in two.
            calendar -= Activity(4, 12, 13);
            Assert.Equal("4/8-4/12 4/13-4/17 5/8-5/17", Periods(calendar));
            // This covers all of day 4 and day 5 up to 10, so day 4 goes entirely and day 5 is
            // trimmed to start at 10.
            calendar -= new IPM_CalendarActivity { m_OnTime = T(4, 0), m_OffTime = T(5, 10) };
            Assert.Equal("5/10-5/17", Periods(calendar));
            // This touches no period, so nothing changes.
            calendar -= Activity(6, 8, 9);
            Assert.Equal("5/10-5/17", Periods(calendar));
        }
    }
}
