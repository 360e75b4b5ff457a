/*
 * Builds a block element that carries one of each nested part: an attribute, an output port, a
 * calendar port, a post-token message, a calendar and a schedule. It writes the element to bytes
 * and reads them into a fresh block on a new HostForDialog. It then writes that block again. Equal
 * bytes show the archive round trip dropped nothing, and the spot checks after it confirm each
 * nested part was read back with its values.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static WindowsFormsControlLibrary1.Tests.TestElements;

namespace WindowsFormsControlLibrary1.Tests
{
    public class ArchiveTests
    {
        /// <summary>
        /// Every field is given a value other than its default, so a field the archive dropped or
        /// swapped would change the rewritten bytes; m_IsContinuous alone is left at 0.
        /// </summary>
        private static IPM_DAListItem Attribute(string name, string expression)
        {
            var dali = new IPM_DAListItem(7) { m_Type = 24, m_UID = 9, m_indexL1 = 1, m_indexL2 = 3, m_IsDeleted = 1, m_ParentLevel = 2,
                m_DisplayCode = 5, m_IsSave = 1, m_SaveTimeStamp = 1, m_SetAtStart = 1, m_SetAtFinish = 1, m_SetWhenUsed = 1,
                m_SetOnTokInput = 1, m_SetOnTokOutput = 1, m_SetOnAllEvents = 1, m_SetOnUpstreamSet = 1, m_IsContinuous = 0,
                m_SolvePoke = 1, m_SavedData = 1, m_Name = name, m_Description = "d", m_Enumeration = "a:b", m_TargetName = "t",
                m_Expression = expression, m_CurrentValue = "v", m_StampValue = 1.5, m_ReturnType = 4, m_SavedDataType = 2, m_PresentAs = 3 };
            // The stamp name list is filled after construction, so the archive writes a list with
            // one entry in it.
            dali.m_StampName.Add("Time");
            return dali;
        }

        [Fact]
        public void ElementWrittenAndReadBackKeepsEveryField()
        {
            var host = new HostForDialog();
            var block = new IPM_BlockInfo { m_BaseType = 72, m_ObjType = 4, m_SolveTimeTreatment = 1, m_UID = 42, m_DAList = new IPM_DAList() };
            block.m_DAList.m_List.Add(Attribute("Delay", "5"));
            // Reading gives the element's attributes new session uids, from 1 on a fresh host.
            block.m_DAList.m_List[0].m_SessUID = 1;
            block.m_POList = new IPM_POList { m_Selected = 0 };
            block.m_POList.m_List.Add(new IPM_POListItem { m_Index = 2, m_IsDeleted = 1, m_ObjType = 4, m_InputOutput = 1, m_Channel = 3, m_ParentLevel = 1, m_Name = "P_Out" });
            block.m_CALList = new IPM_POList();
            block.m_CALList.AddPort(5, 21, "Weekdays");
            var message = new IPM_Message { m_IsDeleted = 0, m_Message = 1023, m_UID = 4, m_Name = "ReleaseQuantity", m_IsSelected = 1,
                m_SetAtStart = 1, m_SetAtFinish = 1, m_SetOnTokInput = 0, m_SetOnTokOutput = 1 };
            message.m_Attributes.Add(Attribute("Condition", "x>1"));
            block.m_PreTokenMessageList = new IPM_MessageList();
            block.m_PostTokenMessageList = new IPM_MessageList();
            block.m_PostTokenMessageList.m_List.Add(message);
            block.m_Calendar = new IPM_Calendar { m_StartDate = T(4, 0), m_FinishDate = T(30, 0) };
            block.m_Calendar.m_CalendarActivityList.Add(Activity(4, 8, 17));
            block.m_Schedule = new IPM_Schedule { m_StartDate = T(4, 0), m_FinishDate = T(30, 0) };
            block.m_Schedule.include(new IPM_ScheduleItem { m_OnTime = T(5, 9), m_Quant = 3 });

            // The same ArchiveWrite path produces both byte arrays, so the two can be compared
            // byte for byte.
            byte[] first = Write(block.ArchiveWrite);
            var read = new IPM_BlockInfo();
            // Reading needs the host; the source attribute's session uid was set to match what a
            // fresh host hands out, otherwise the second write would differ on that field alone.
            read.ArchiveRead(Reader(first), host);

            // The whole-array equality is the main check; the asserts after it show which parts
            // were read back.
            Assert.Equal(first, Write(read.ArchiveWrite));
            Assert.Equal("5", read.m_DAList.m_List[0].m_Expression);
            Assert.Equal(new List<string> { "Time" }, read.m_DAList.m_List[0].m_StampName);
            Assert.Equal("P_Out", read.m_POList.m_List[0].m_Name);
            Assert.Equal("Weekdays", read.m_CALList.m_List[0].m_Name);
            Assert.Equal("x>1", read.m_PostTokenMessageList.m_List[0].m_Attributes[0].m_Expression);
            Assert.Equal(new DateTime(2027, 1, 4, 17, 0, 0), read.m_Calendar.m_CalendarActivityList[0].m_OffTime.m_DT);
            Assert.Equal(3, read.m_Schedule.m_ScheduleList[0].m_Quant);
        }
    }
}
