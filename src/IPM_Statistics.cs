/*
 * IPM_Statistics groups a set of summary values with an error code, sample size and time unit. The
 * values are typed as Object, so they can hold any type and start as null.
 */
using System;

namespace WindowsFormsControlLibrary1
{
    class IPM_Statistics
    {
        public int m_Error;
        public Object m_Min;
        public Object m_Max;

        public Object m_Range;
        public Object m_Sum;
        public Object m_Mean;

        public Object m_Std;
        public int m_SampleSize;
        public int m_DefaultTimeUnit;

        public IPM_Statistics()
        {
            m_Error = 0;
            m_Min = null;
            m_Max = null;
            m_Range = null;
            m_Sum = null;
            m_Mean = null;

            m_Std = null;
            m_SampleSize = 0;
            m_DefaultTimeUnit = 0;
        }
    }
}
