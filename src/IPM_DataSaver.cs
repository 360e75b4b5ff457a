/*
 * Holds a table read from an archive: column names in a header and one row object per record, each
 * cell a type code with a value. ArchiveRead fills the table column by column, and the Check
 * methods then scan one column, reporting failures to the user through the host. Codes 1 and 2
 * count as numbers, 3 as dates, 6 as durations and 4 as text; null cells and other codes are
 * skipped. The CDF check reuses the histogram check, and the scatter check reuses the trace check.
 */
using System;
using System.Collections.Generic;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// m_Host receives the checks' error messages; m_ColCount and m_RowCount give the dimensions of
    /// the table read.
    /// </summary>
    public class IPM_DataSaver
    {
        public IPM_DataSaveHeader m_Header;
        public List<IPM_DataSaveRow> m_pRows;
        public int m_ColCount;
        public int m_RowCount;
        public HostForDialog m_Host;

        public IPM_DataSaver(HostForDialog host)
        {
            m_Header = new IPM_DataSaveHeader();
            m_pRows = new List<IPM_DataSaveRow>();
            m_Host = host;
            m_ColCount = 0;
            m_RowCount = 0;
        }

        /// <summary>
        /// Layout: the column count, the row count and one name per column, then cells in
        /// column-major order, all rows of column 0 before column 1. Because each cell is appended
        /// to its row, a row's m_Data[c] ends up as column c; with 2 columns and 3 rows, cells fill
        /// rows 0, 1 and 2 for column 0 and then again for column 1. Names and rows are appended to
        /// what is already held, and each column's selected value starts at 0.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out m_ColCount);
            ar.Read(out m_RowCount);
            int i = 0;

            for (; i < m_ColCount; i++)
            {
                ar.Read(out string name);
                m_Header.m_ColNames.Add(name);
                int n = 0;
                m_Header.m_Selected.Add(n);
            }

            int k = 0;

            for (; k < m_RowCount; k++)
            {
                var row = new IPM_DataSaveRow();
                m_pRows.Add(row);
            }

            i = 0;

            for (; i < m_ColCount; i++)
            {
                k = 0;
                for (; k < m_RowCount; k++)
                {
                    var typePair = new IPM_TypePair();
                    typePair.ArchiveRead(ar);
                    var row = m_pRows[k];
                    row.m_Data.Add(typePair);
                    row.m_ColCount++;
                }
            }
        }
        /// <summary>
        /// Empties every row and the row list, sets m_RowCount to 0 and forces a full garbage
        /// collection; m_ColCount and the header keep their contents.
        /// </summary>
        public void Clear()
        {
            for (int row = 0; row < m_RowCount; row++)
            {
                var dataSaveRow = m_pRows[row];
                for (int col = 0; col < dataSaveRow.m_Data.Count; col++)
                {
                    if (dataSaveRow.m_Data[col] != null)
                    {
                        dataSaveRow.m_Data[col] = null;
                    }
                }
                dataSaveRow.m_Data.Clear();
            }
            m_pRows.Clear();
            m_RowCount = 0;
            GC.Collect();
        }

        /// <summary>
        /// Counts the rows long enough to hold a cell at this column, so shorter rows are not
        /// counted.
        /// </summary>
        public int CountForIndex(int index)
        {
            int result = 0;
            for (int i = 0; i < m_RowCount; i++)
            {
                if (index < m_pRows[i].m_Data.Count)
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// An index of -1 passes at once. The first kind seen sets the allowed kind, and a cell of
        /// any other kind fails, so codes 2, 2, 3 fail at the third row; codes 1 and 2 are the same
        /// kind. A column with no usable cells passes.
        /// </summary>
        public bool CheckDataCompatibleForTrace(int index)
        {
            bool someReals = false;
            bool someDates = false;
            bool someDurations = false;
            bool someText = false;
            if (index == -1)
            {
                return true;
            }
            for (int i = 0; i < m_RowCount; i++)
            {
                if (index >= m_pRows[i].m_Data.Count)
                {
                    continue;
                }
                var typePair = m_pRows[i].m_Data[index];
                if (typePair == null)
                {
                    continue;
                }
                switch (typePair.m_type)
                {
                    case 1:
                    case 2:
                        {
                            someReals = true;
                            if (someText || someDates || someDurations)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 3:
                        {
                            someDates = true;
                            if (someText || someDurations || someReals)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 6:
                        {
                            someDurations = true;
                            if (someText || someDates || someReals)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 4:
                        {
                            m_Host.UserMessageInfo("Cannot produce graph  - data includes text", (int)enumMessageType.Error);
                            // Text ends the scan at once, whatever kinds were seen before it.
                            return false;
                        }
                }
            }
            return true;
        }

        public bool CheckDataCompatibleForCDF(int index)
        {
            // CDF data must meet the histogram rules, including a spread of values.
            return this.CheckDataCompatibleForHistogram(index);
        }

        public bool CheckDataCompatibleForScatter(int index)
        {
            // Scatter data follows the trace rules, so a column of equal values is accepted.
            return CheckDataCompatibleForTrace(index);
        }

        /// <summary>
        /// Uses the same mixing rules as the trace check and also tracks the smallest and largest
        /// value of the kind seen, so it can refuse a column with no spread. One isFirstItem flag
        /// serves all kinds; a second kind returns false before its range is compared.
        /// </summary>
        public bool CheckDataCompatibleForHistogram(int index)
        {
            bool someReals = false;
            bool someDates = false;
            bool someDurations = false;
            bool someText = false;
            double minVal = 0.0;
            double maxVal = 0.0;
            double dtReal;
            DateTime minDate = DateTime.MinValue;
            DateTime maxDate = DateTime.MinValue;
            DateTime dt;
            TimeSpan minDuration = TimeSpan.MinValue;
            TimeSpan maxDuration = TimeSpan.MinValue;
            TimeSpan t;
            bool isFirstItem = true;
            for (int i = 0; i < m_RowCount; i++)
            {
                if (index >= m_pRows[i].m_Data.Count)
                {
                    continue;
                }
                var typePair = m_pRows[i].m_Data[index];
                if (typePair == null)
                {
                    continue;
                }
                switch (typePair.m_type)
                {
                    case 1:
                        {
                            someReals = true;
                            if (isFirstItem)
                            {
                                // Code 1 values are unboxed as int and widened to double, so one
                                // min and max pair serves both numeric codes.
                                minVal = (int)typePair.m_data;
                                maxVal = (int)typePair.m_data;
                                isFirstItem = false;
                            }
                            else
                            {
                                dtReal = (int)typePair.m_data;
                                if (dtReal > maxVal)
                                {
                                    maxVal = dtReal;
                                }
                                if (dtReal < minVal)
                                {
                                    minVal = dtReal;
                                }
                            }
                            if (someText || someDates || someDurations)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 2:
                        {
                            someReals = true;
                            if (isFirstItem)
                            {
                                minVal = (double)typePair.m_data;
                                maxVal = (double)typePair.m_data;
                                isFirstItem = false;
                            }
                            else
                            {
                                dtReal = (double)typePair.m_data;
                                if (dtReal > maxVal)
                                {
                                    maxVal = dtReal;
                                }
                                if (dtReal < minVal)
                                {
                                    minVal = dtReal;
                                }
                            }
                            if (someText || someDates || someDurations)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (isFirstItem)
                            {
                                minDate = (DateTime)typePair.m_data;
                                maxDate = (DateTime)typePair.m_data;
                                isFirstItem = false;
                            }
                            else
                            {
                                dt = (DateTime)typePair.m_data;
                                if (dt > maxDate)
                                {
                                    maxDate = dt;
                                }
                                if (dt < minDate)
                                {
                                    minDate = dt;
                                }
                            }
                            someDates = true;
                            if (someText || someDurations || someReals)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 6:
                        {
                            someDurations = true;
                            if (isFirstItem)
                            {
                                minDuration = (TimeSpan)typePair.m_data;
                                maxDuration = (TimeSpan)typePair.m_data;
                                isFirstItem = false;
                            }
                            else
                            {
                                t = (TimeSpan)typePair.m_data;
                                if (t > maxDuration)
                                {
                                    maxDuration = t;
                                }
                                if (t < minDuration)
                                {
                                    minDuration = t;
                                }
                            }
                            if (someText || someDates || someReals)
                            {
                                m_Host.UserMessageInfo("Cannot produce graph  - mixed data types", (int)enumMessageType.Error);
                                return false;
                            }
                            break;
                        }
                    case 4:
                        {
                            m_Host.UserMessageInfo("Cannot produce graph  - data includes text", (int)enumMessageType.Error);
                            return false;
                        }
                }
            }
            // No spread means the minimum equals the maximum for the kind present, e.g. reals 5, 5
            // and 5, or a single cell. A column with no usable cells leaves all three flags false
            // and passes.
            if (minVal == maxVal && someReals || minDate == maxDate && someDates || minDuration == maxDuration && someDurations)
            {
                m_Host.UserMessageInfo("Cannot produce graph  - no spread of data", (int)enumMessageType.Error);
                return false;
            }
            return true;
        }
    }
}
