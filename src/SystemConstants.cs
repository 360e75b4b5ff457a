/*
 * Codes shared with the native program. The system attribute numbers are the m_indexL2 of the
 * element's system items (m_indexL1 0, m_ParentLevel 0) that FindSystemDALI looks up; numbers
 * up to 16 are common to every element (IPM_DAList.ClearBlockSpecificItems keeps them), higher
 * ones belong to one kind of block. The numbers used as literals elsewhere (33/34 gate,
 * 41/42 calendar selector, 70-72 delay, 100/101 debug stop, 110/111 resourcer, 115/116
 * splitter, 120-122 solve parameters) share the same space.
 */
namespace WindowsFormsControlLibrary1
{
    /// <summary>System attributes common to every element, and the loader's own.</summary>
    public static class IPSYS_DALI
    {
        public const int IPSYS_DALI_BLOCKNAME = 1;
        public const int IPSYS_DALI_BLOCKDESCRIPTION = 2;
        public const int IPSYS_DALI_BLOCKSTATE = 3;
        public const int IPSYS_DALI_BLOCKSTATEICON = 4;
        public const int IPSYS_DALI_BLOCKNUMSTATECAPACITY = 5;
        public const int IPSYS_DALI_LISTENER_BROADCASTERS = 6;
        public const int IPSYS_DALI_LOADER_SOURCETYPEMETHOD = 90;
        public const int IPSYS_DALI_LOADER_STORENAME = 91;
        public const int IPSYS_DALI_LOADER_FEEDBACKMIN = 92;
        public const int IPSYS_DALI_LOADER_FEEDBACKMAX = 93;
    }

    /// <summary>System attributes of the source (72/1) and sink (72/3) blocks.</summary>
    public enum DALI_TYPE
    {
        ST_SOLVETIME_TYPE = 50,
        ST_SOLVETIME_TREATMENT = 51,
        ST_TIME_PERIOD = 52,
        ST_TIME_UNIT = 53,
        ST_SOLVETIME_DATETIME = 54,
        TOKEN_QUANTITY = 55,
        SOURCE_POOL_NAME = 56,
        SCHEDULE_NAME = 57,
        SOURCE_POWER = 58,
        PT_TOKENISATION_TYPE = 62,
        INT_TOKENISATION_TYPE = 63,
        POOL_NAME = 64,
    }

    public class IPM_List
    {
        /// <summary>System attributes of the gate's queue (72/5) and of the resource blocks.</summary>
        public enum eSnIndex
        {
            QMgtType = 35,
            QMgtAttr = 36,
            QMgtBaulk = 37,
            ResPoolName = 105,
            PoolQuant = 106,
            ResourcePower = 107,
            ResourceWhat = 108,
            ResourceWhat2 = 109,
            ResourceConditional = 112,
            ResourceCondition = 113,
        }
    }

    /// <summary>
    /// IPM_POListItem.m_InputOutput codes: 0 input port, 1 output port, 2 token pool,
    /// 3 broadcaster, 4 listener, 5 calendar (Dialog_AddPort), 6 schedule.
    /// </summary>
    public static class IPSYS_IO
    {
        public const byte IPSYS_IO_BROADCASTER = 3;
    }

    public static class IPM_BlockDataBaseList
    {
        public const byte PLO_SCHEDULE_DETAILS = 6;
    }

    /// <summary>Dialogs the native program opens on request (HostForDialog.OpenDialog).</summary>
    public static class IPSYS_MESSAGE
    {
        public const int IPC_OPENDIALOG_STATES = 1;
        /// <summary>The block editor of the calendar selected in m_BlockInfo.m_CALList.</summary>
        public const int IPC_OPENDIALOG_CALENDAR = 2;
    }

    /// <summary>
    /// Second argument of HostForDialog.UserMessageInfo: a severity (2 error, 3 warning,
    /// 5 information), to which these flags may be added.
    /// </summary>
    public static class IPSYS_USER_MESSAGE_TYPE
    {
        public const int USER_MESSAGE_SHOW_MSG_OVERRIDE = 0x100;
        public const int USER_MESSAGE_SHOW_MSG_AS_INFOBOX_OVERRIDE = 0x200;
    }

    public static class IPMP
    {
        public static class ErrSeverity
        {
            public const int Warn = 3;
        }
    }

    public enum enumMessageType
    {
        Error = 2,
    }

    public static class IPSUtilities
    {
        /// <summary>IPM_DAListItem.m_Type codes: 24 user attribute, 26 assignment, 39 special number.</summary>
        public static class eDAClassType
        {
            public const byte USER_ASG = 24;
            public const byte SPECIAL_NUM = 39;
        }
    }

    /// <summary>Every message code that CtrlMessage's filters offer.</summary>
    public enum Message_Types
    {
        DA_TYPE_MESSAGE_STOP = 1004,
        DA_TYPE_MESSAGE_RESTART = 1005,
        DA_TYPE_MESSAGE_START_SIMULATION = 1010,
        DA_TYPE_MESSAGE_GATE_OPEN = 1020,
        DA_TYPE_MESSAGE_GATE_CLOSE = 1021,
        DA_TYPE_MESSAGE_RELEASE_SINGLE = 1022,
        DA_TYPE_MESSAGE_RELEASE_QUANTITY = 1023,
        DA_TYPE_MESSAGE_GATE_RELEASE_QUANT_OR_EMPTY = 1024,
        DA_TYPE_MESSAGE_GATE_FLUSH_AND_CLOSE = 1025,
        DA_TYPE_MESSAGE_RELEASE_NTH = 1026,
        DA_TYPE_MESSAGE_DELAY_ABORT = 1030,
        DA_TYPE_MESSAGE_SOURCE_ISSUE = 1040,
    }

    /// <summary>Help topics of HelpFinder.</summary>
    public enum PM_Help
    {
        Expression = 0,
        User_Equations = 1,
        MessageBox = 2,
        Energy = 3,
        Add_Menu = 4,
    }

    /// <summary>Value kinds of IPM_TypePair.m_type.</summary>
    public enum enumTypes
    {
        NoData = 0,
        Integer = 1,
        Double = 2,
        DateTime = 3,
        String = 4,
        TimeSpan = 6,
    }

    public class InputDataPair
    {
        public enum FirstIOType
        {
            Integer = 1,
            Real = 2,
            Time = 3,
            String = 4,
            Duration = 6,
        }
    }

    /// <summary>Time units in the order of the histogram's unit list.</summary>
    public enum enumTimeUnits
    {
        BySecond = 0,
        ByMinute = 1,
        ByHour = 2,
        ByDay = 3,
        ByTickUnit = 4,
        ByMilliSecond = 5,
    }

    public class GraphDialog
    {
        public enum enTimeDisplayUnit
        {
            second = 0,
            minute = 1,
            hour = 2,
            day = 3,
            nano_s = 4,
        }
    }

    public enum enumViewMode
    {
        Frequency = 0,
        Cumulative = 1,
    }

    public enum enumError
    {
        NoError = 0,
        ErrorOccured = 1,
    }
}
