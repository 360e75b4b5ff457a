/*
 * Computes figures for graphing columns of boxed values (integers, doubles, DateTime, TimeSpan and
 * strings), each kind named by an InputDataPair.FirstIOType code. GetColumn reads one column from
 * the host's data saver, and GetColumnType picks a code for it. The statistics methods then give
 * min, max, range, mean, standard deviation and a suggested display unit for durations. The two
 * percentile methods convert in both directions between a value and its percentile on an ascending
 * list, where each of n values sits at the middle of its own band 100/n wide. GetChartValue turns
 * values into doubles for plotting, GetColourFromFraction maps a 0 to 1 fraction onto a colour
 * ramp, and the host is the only shared state, used for warnings and row data.
 */
using System;
using System.Collections.Generic;

using System.Drawing;


using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;




namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Apart from the host reference, every method works only on the list or value it is given and
    /// uses the host for warnings; GetColumn is the exception, reading the host's rows.
    /// </summary>
    class IPM_GraphCalculator
    {

        /// <summary>
        /// Receives warnings through UserMessageInfo and, in GetColumn, supplies the recorded rows.
        /// </summary>
        public HostForDialog m_Host;
        /// <summary>
        /// Stores the host without checking it, so with a null host any method that warns or reads
        /// rows throws NullReferenceException.
        /// </summary>
        public IPM_GraphCalculator(HostForDialog Host)
        {
            m_Host = Host;
        }


        /// <summary>
        /// Maps P in 0..1 onto a ramp running magenta, blue, cyan, green, yellow, red. Each branch
        /// computes raw channel values that may exceed 255 and are clipped further down. Worked
        /// values: P=0 gives (255,0,255) once R=409.6 is clipped; P=0.2 gives pure blue; P=0.5
        /// gives (0,255,114); P=0.7 gives (117,255,0); P=1 gives (255,0,0).
        /// </summary>
        public Color GetColourFromFraction(double P)
        {
            double R = 0, G = 0, B = 0;
            double varOffset = 0.65;
            double varScale = 2.7;
            double varBias = 0;
            double varExtra = 1;
            double varExtraDivisor = 1;
            // Any fraction outside 0..1 returns opaque black.
            if (P < 0 || P > 1)
            {
                R = 0;
                G = 0;
                B = 0;
            }
            else if (P < 0.2)
            {
                B = 255;
                G = 0;
                R = 2048 * (0.2 - P);
            }
            else if (P < 0.4)
            {
                // Between 0.2 and 0.4 the bias grows from 1 to 1.52, which boosts blue and green
                // toward cyan at 0.4. At P=0.3 the bias is 1.26, G is 258 and B is 387, and both
                // are clipped to 255.
                varBias = varExtra + varOffset * (P - 0.2) * 4;
                B = 1024 * (0.6 - P) * varBias;
                G = 2048 * (P - 0.2) * varBias;
                R = 0;
            }
            else if (P < 0.6)
            {
                // The bias starts at the 1.52 reached at P=0.4 and falls by 4 per unit of P,
                // reaching 0.72 at 0.6. Blue therefore fades toward 0 while green stays clipped at
                // 255.
                varBias = varExtra + varOffset * 0.2 * 4;
                varBias -= (P - 0.4) * 4 / varExtraDivisor;
                B = 1024 * (0.6 - P) * varBias;
                G = 1024 * (P - 0.2) * varBias;
                R = 0;
            }
            else if (P < 0.8)
            {
                // The bias resumes at 0.72 and rises by 10.8 per unit of P (varScale 2.7 times 4),
                // so red climbs from 0 while green stays clipped at 255 across the band. At P=0.7
                // the bias is 1.8 and red is 117.
                varBias = varExtra + varOffset * 0.2 * 4;
                varBias -= 0.8 / varExtraDivisor;
                varBias += varScale * (P - 0.6) * 4;
                B = 0;
                G = 1024 * (1 - P) * varBias;
                R = 650 * (P - 0.6) * varBias;
            }
            else
            {
                // The bias here is 2.48 plus 10.8 times (1-P): 4.64 at P=0.8 and 2.48 at P=1. Red
                // stays clipped at 255, while green falls to 0 at P=1 through its (1-P) factor.
                varBias = varExtra + varOffset * 0.2 * 4;
                varBias -= 1.2 / varExtraDivisor;
                varBias += varScale * 0.2 * 4;
                varBias += varScale * (1 - P) * 4;
                B = 0;
                G = 1024 * (1 - P) * varBias;
                R = 512 * (P - 0.5) * varBias;
            }
            // Only the upper bound needs clipping: within 0..1 every branch multiplies
            // non-negative factors, so no channel goes below 0.
            if (R > 255)
            {
                R = 255;
            }
            if (G > 255)
            {
                G = 255;
            }
            if (B > 255)
            {
                B = 255;
            }

            // The byte cast truncates the fraction, so 114.7 becomes 114.
            return Color.FromArgb(0xFF, (byte)R, (byte)G, (byte)B);
        }

        /// <summary>
        /// Returns the FirstIOType code for the runtime type of the boxed value. Int32, Double,
        /// DateTime, TimeSpan and String are recognised; -2 means null, and -1 means any other
        /// type, including other primitives such as Int64 or Single.
        /// </summary>
        public int Get_IP_Type(object ob) // eg DateTime or Int.
        {
            if (ob == null)
            {
                return -2; // tell the user the object is null;
            }

            Type my_type = ob.GetType();

            // Int32 and Double are primitive types, while DateTime, TimeSpan and String are not,
            // which is why the checks are split across two branches.
            if (my_type.IsPrimitive)
            {
                if (my_type.Name == "Integer" || my_type.Name == "Int32")
                {
                    return (int)InputDataPair.FirstIOType.Integer;
                }
                if (my_type.Name == "Double")
                {
                    return (int)InputDataPair.FirstIOType.Real;
                }

            }
            else
            {
                if (my_type.Name == "DateTime")
                {
                    return (int)InputDataPair.FirstIOType.Time;
                }
                if (my_type.Name == "TimeSpan")
                {
                    return (int)InputDataPair.FirstIOType.Duration;
                }
                if (my_type.Name == "String")
                {
                    return (int)InputDataPair.FirstIOType.String;
                }

            }
            return -1; // not a data type we handle.

        }

        /// <summary>
        /// Orders two boxed values, returning -1 if the first is smaller, +1 if it is larger and 0
        /// if they are equal.
        /// </summary>
        public int CompareObject(object First, object Second)
        {

            // A null on either side yields -99 rather than an exception, so callers must test for
            // it before treating the result as an ordering.
            if (First == null || Second == null)
            {
                return -99;
            }
            // Mixed Int32 and Double pairs are compared after the int is widened to double, so 3
            // and 3.0 give 0.
            if (First is Double)
            {
                if (Second is Double)
                {
                    if ((double)First < (double)Second) return -1;
                    if ((double)First > (double)Second) return +1;
                    return 0; // they are the same                    
                }
                if (Second is int)
                {
                    if ((double)First < (int)Second) return -1;
                    if ((double)First > (int)Second) return +1;
                    return 0; // they are the same                    
                }
            }
            else if (First is int)
            {
                if (Second is Double)
                {
                    if ((int)First < (double)Second) return -1;
                    if ((int)First > (double)Second) return +1;
                    return 0; // they are the same                    
                }
                if (Second is int)
                {
                    if ((int)First < (int)Second) return -1;
                    if ((int)First > (int)Second) return +1;
                    return 0; // they are the same                    
                }
            }
            else if (First is DateTime)
            {
                // Dates compare by Ticks.
                if (Second is DateTime)
                {
                    if (((DateTime)First).Ticks < ((DateTime)Second).Ticks) return -1;
                    if (((DateTime)First).Ticks > ((DateTime)Second).Ticks) return +1;
                    return 0; // they are the same                    
                }
            }
            else if (First is string)
            {
                if (Second is string)
                {
                    if (((string)First) == ((string)Second))
                    {
                        return 0;
                    }
                    return +1;
                }
            }


            // Every pairing not handled above ends here and throws with parameter name "Type", for
            // example a DateTime against an int, or a TimeSpan against anything.
            throw new ArgumentException((string.Format("{0} {1} Cannot compare these types", First, Second)), "Type");
        }



        /// <summary>
        /// Finds min, max and range of an unsorted list of one FirstIOType code in a single linear
        /// scan, and for durations also picks a default display unit from the range. The list must
        /// be non-empty for the numeric, Time and Duration codes, because element 0 is read first.
        /// For Integer, Time and Duration every element must be a boxed value of exactly that type,
        /// or the unboxing cast throws.
        /// </summary>
        public IPM_Statistics GetGraphStatsFor(int DataType, List<object> List)
        {
            int i;
            object ob;
            double min = 0;
            double max = 0;
            IPM_Statistics stats = new IPM_Statistics();

            switch (DataType)
            {

                case (int)InputDataPair.FirstIOType.Real:
                    ob = List[0];
                    // A Real column may hold boxed ints as well as doubles. Any other first
                    // element raises a warning, and the stats come back at their defaults.
                    if (ob is double)
                    {
                        min = (double)ob;
                        max = (double)ob;
                    }
                    else if (ob is int)
                    {
                        min = (Int32)ob;
                        max = (Int32)ob;
                    }
                    else { m_Host.UserMessageInfo("Problem with graph data - can't calculate stats!",  IPMP.ErrSeverity.Warn); return stats; }

                    // The scan starts at 1 because element 0 already seeded min and max. A later
                    // element of another type also stops the scan with a warning and returns
                    // whatever was stored so far.
                    for (i = 1; i < List.Count; i++)
                    {
                        ob = List[i];
                        double ff;
                        if (ob is double)
                        {
                            ff = (double)ob;
                        }
                        else if (ob is int)
                        {
                            ff = (Int32)ob;
                        }
                        else
                        {
                            m_Host.UserMessageInfo("Problem with graph data - can't calculate stats",  IPMP.ErrSeverity.Warn);
                            return stats;
                        }

                        if (ff > max)
                        {
                            max = ff;
                        }
                        if (ff < min)
                        {
                            min = ff;
                        }
                        stats.m_Min = min;
                        stats.m_Max = max;
                        stats.m_Range = max - min;

                    }

                    break;

                case (int)InputDataPair.FirstIOType.Integer:
                    // Unboxing requires boxed Int32 values, so a double in an Integer column
                    // throws InvalidCastException.
                    Int32 mm = (Int32)(List[0]);
                    Int32 MM = (Int32)(List[0]);
                    for (i = 1; i < List.Count; i++)
                    {
                        Int32 j = (Int32)(List[i]);
                        if (j > MM)
                        {
                            MM = j;
                        }
                        if (j < mm)
                        {
                            mm = j;
                        }
                        stats.m_Min = mm;
                        stats.m_Max = MM;
                        stats.m_Range = MM - mm;

                    }

                    break;

                case (int)InputDataPair.FirstIOType.Time:
                    // Dates are compared by Ticks, and m_Range becomes the TimeSpan from the
                    // earliest to the latest.
                    DateTime mmm = new DateTime(((DateTime)(List[0])).Ticks);
                    DateTime MMM = new DateTime(((DateTime)(List[0])).Ticks);
                    for (i = 1; i < List.Count; i++)
                    {
                        DateTime j = (DateTime)(List[i]);
                        if (j.Ticks > MMM.Ticks)
                        {
                            MMM = j;
                        }
                        if (j.Ticks < mmm.Ticks)
                        {
                            mmm = j;
                        }

                    }
                    stats.m_Min = mmm;
                    stats.m_Max = MMM;
                    stats.m_Range = MMM - mmm;
                    break;

                case (int)InputDataPair.FirstIOType.Duration:

                    // Durations are scanned the same way as dates, by Ticks.
                    TimeSpan mmmm = new TimeSpan(((TimeSpan)(List[0])).Ticks);
                    TimeSpan MMMM = new TimeSpan(((TimeSpan)(List[0])).Ticks);
                    for (i = 1; i < List.Count; i++)
                    {
                        TimeSpan j = (TimeSpan)(List[i]);
                        if (j.Ticks > MMMM.Ticks)
                        {
                            MMMM = j;
                        }
                        if (j.Ticks < mmmm.Ticks)
                        {
                            mmmm = j;
                        }

                    }
                    // Work out dominant unit type.
                    long result = MMMM.Ticks - mmmm.Ticks; // result is in 100 ns units
                    long SEC = 1 * 10000000; // carefull, compiler will think its a 32bit int, so it
                    long MIN = 60 * SEC;  // SEC is 64bit!
                    long HOUR = 60 * MIN;
                    long DAY = 24 * HOUR;

                    // Thresholds are in ticks: under 1 s uses the 100 ns unit, under 1 minute uses
                    // seconds, under 1 hour uses minutes, under 20 days uses hours, and anything
                    // longer uses days. A 90 minute range is 54,000,000,000 ticks; that is not
                    // below HOUR (36,000,000,000) but is below 20 days, so hours are chosen.
                    if (result < SEC)
                    {
                        stats.m_DefaultTimeUnit = (int)((int)GraphDialog.enTimeDisplayUnit.nano_s); // nano_s = 100 nano seconds!;
                    }
                    else if (result < MIN)
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.second);
                    }
                    else if (result < HOUR)
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.minute);
                    }
                    else if (result < DAY * 20)
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.hour);
                    }
                    else
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.day);
                    }




                    stats.m_Min = mmmm;
                    stats.m_Max = MMMM;
                    stats.m_Range = MMMM - mmmm;

                    break;
                // Strings and any unrecognised code get no min or max; they only get seconds as
                // the default unit.
                default: // data was a string
                    stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.second);


                    break;

            }
            return stats;
        }

        /// <summary>
        /// Computes min, max, range, sum, mean and sample standard deviation in a few passes over
        /// an ascending list. Min and max are simply the first and last elements.
        /// </summary>
        public IPM_Statistics GetStatsFor(int index, int DataType, List<object> SortedList)
        {
            // ok, so by the time this is called, the list must have been sorted into ASC order. That is List[0] is the min, and list[count-1] is the max 

            IPM_Statistics stats = new IPM_Statistics();

            // An empty list is reported to the user and flagged with m_Error = 1; the remaining
            // fields keep their defaults.
            stats.m_SampleSize = SortedList.Count;
            if (stats.m_SampleSize == 0)
            {
                m_Host.UserMessageInfo("Cannot Draw the graph- there is no data!",  IPMP.ErrSeverity.Warn);
                stats.m_Error = 1;
                return stats;
            }
            stats.m_Min = SortedList[0];
            stats.m_Max = SortedList[SortedList.Count - 1];
            // Strings stop after min and max, which are just the first and last entries in the
            // order the list was sorted.
            if (DataType == (int)InputDataPair.FirstIOType.String)
            {
                return stats;
            }


            // this should handle, Real, Int, Duration, dateTime.
            Int32 sInt = 0;
            double sDouble = 0;
            double mean_from_int = 0;
            double mean_from_double = 0;
            double diff = 0;
            double diff2 = 0;
            double stddev_from_int = 0;
            double stddev_from_double = 0;
            double stddiff = 0;
            double stddiff2 = 0;

            TimeSpan sTimeSpan = new TimeSpan(0);
            DateTime mean_from_datetime = new DateTime();
            TimeSpan stddev_from_datetime = new TimeSpan();

            TimeSpan mean_from_timespan = new TimeSpan();
            TimeSpan stddev_from_timespan = new TimeSpan();
            TimeSpan sTotalTimeSpan = new TimeSpan(0);




            // Seeds each running sum with element 0 and sets the range, which is why the sum loop
            // starts at 1. The literal cases 1, 2, 3 and 6 here and below must equal the
            // FirstIOType values that the sum loop switches on; otherwise the sums and the means
            // would come from different branches.
            switch (DataType)
            {
                case 1:
                    sInt = (Int32)(SortedList[0]);
                    stats.m_Range = (Int32)(stats.m_Max) - (Int32)(stats.m_Min);
                    break;
                case 2:
                    sDouble = (double)(SortedList[0]);
                    stats.m_Range = (double)(stats.m_Max) - (double)(stats.m_Min);
                    break;
                case 3:
                    stats.m_Range = (DateTime)(stats.m_Max) - (DateTime)(stats.m_Min);
                    break;
                case 6:
                    sTotalTimeSpan = (TimeSpan)SortedList[0];
                    stats.m_Range = (TimeSpan)(stats.m_Max) - (TimeSpan)(stats.m_Min);
                    break;

            }

            for (int i = 1; i < stats.m_SampleSize; i++) // sum up the values in one pass.
            {
                IPM_TypePair foo = new IPM_TypePair { m_type = DataType, m_data = SortedList[i] };
                switch (foo.m_type)
                {
                    case (byte)InputDataPair.FirstIOType.Integer:
                        Int32 intmm = (Int32)foo.m_data;
                        sInt = sInt + (Int32)intmm;
                        break;
                    case (byte)InputDataPair.FirstIOType.Real:
                        // a Real value may have been stored as an int
                        if (foo.m_data is int)
                        {
                            sDouble = sDouble + ((int)foo.m_data);
                        }
                        else
                        {
                            sDouble = sDouble + ((double)foo.m_data);
                        }

                        break;
                    case (byte)InputDataPair.FirstIOType.Time:
                        DateTime dtmmm = (DateTime)foo.m_data;
                        // Dates cannot be added together, so the loop sums each date's offset from
                        // the first date. Element 0 contributes a zero offset, which is why Time
                        // needs no seed.
                        sTimeSpan = sTimeSpan + (dtmmm - (DateTime)SortedList[0]);

                        break;
                    case (byte)InputDataPair.FirstIOType.Duration:
                        TimeSpan tsmmm = (TimeSpan)foo.m_data;
                        sTotalTimeSpan = sTotalTimeSpan + tsmmm;
                        break;

                }

            }

            // Each sum covers all n elements, including the seed, so it is divided by the full
            // sample size.
            switch (DataType) // self correct for the sample size
            {
                case 1:
                    mean_from_int = (double)(sInt) / (double)(stats.m_SampleSize);

                    break;
                case 2:
                    mean_from_double = (sDouble / (double)(stats.m_SampleSize));

                    break;
                case 3:
                    // The mean date is the first date plus the average offset. For 10:00, 10:10
                    // and 10:20 the offsets sum to 30 minutes, and 30 divided by 3 puts the mean
                    // at 10:10.
                    mean_from_datetime = (DateTime)(SortedList[0]) + new TimeSpan(sTimeSpan.Ticks / stats.m_SampleSize);
                    break;
                case 6:
                    mean_from_timespan = new TimeSpan(sTotalTimeSpan.Ticks / stats.m_SampleSize);

                    break;

            }


            //calc mean and stddev
            for (int i = 0; i < stats.m_SampleSize; i++)
            {
                // This second pass over all n elements accumulates squared deviations from the
                // mean. Dates and durations are measured in ticks held as doubles, so the squares
                // stay within range.
                switch (DataType)
                {
                    case 1:
                        diff = (Int32)(SortedList[i]) - mean_from_int;

                        diff2 = diff2 + diff * diff;
                        break;
                    case 2:
                        double val;
                        if (SortedList[i] is int)
                        {
                            val = (int)(SortedList[i]);
                        }
                        else
                        {
                            val = (Double)(SortedList[i]);
                        }
                        stddiff = val - mean_from_double;
                        stddiff2 = stddiff2 + (stddiff * stddiff);
                        break;

                    case 3:
                        stddiff = ((DateTime)(SortedList[i])).Ticks - mean_from_datetime.Ticks;

                        stddiff2 = stddiff2 + (stddiff * stddiff);
                        break;
                    case 6:
                        stddiff = ((TimeSpan)(SortedList[i])).Ticks - mean_from_timespan.Ticks;
                        stddiff2 = stddiff2 + (stddiff * stddiff);
                        break;

                }
            }


            // finally, do the square on the accumulated diff ^ 2

            switch (DataType)
            {
                case 1:
                    // Sample standard deviation with divisor n - 1. For integers 2, 4, 6 the mean
                    // is 4, the squared deviations sum to 8, 8 / 2 = 4, and the root is 2. With a
                    // single sample the divisor is 0.
                    stddev_from_int = Math.Sqrt(diff2 / (stats.m_SampleSize - 1));
                    break;
                case 2:
                    stddev_from_double = Math.Sqrt(stddiff2 / (stats.m_SampleSize - 1));
                    break;
                case 3:
                    // The root of the variance (in ticks squared) is in ticks, and it is truncated
                    // to a whole tick for the TimeSpan.
                    stddev_from_datetime = new TimeSpan((long)Math.Sqrt(stddiff2 / (stats.m_SampleSize - 1)));
                    break;
                case 6:
                    stddev_from_timespan = new TimeSpan((long)Math.Sqrt(stddiff2 / (stats.m_SampleSize - 1)));
                    break;

            }
            // Time gets no m_Sum because only offsets were summed; for Duration the sum is the
            // total of all the durations.
            switch (DataType)
            {
                case 1:
                    stats.m_Mean = mean_from_int;
                    stats.m_Std = stddev_from_int;
                    stats.m_Sum = sInt;


                    break;
                case 2:
                    stats.m_Mean = mean_from_double;
                    stats.m_Std = stddev_from_double;
                    stats.m_Sum = sDouble;

                    break;
                case 3:
                    stats.m_Mean = mean_from_datetime;
                    stats.m_Std = stddev_from_datetime;
                    break;
                case 6:
                    stats.m_Mean = mean_from_timespan;
                    stats.m_Std = stddev_from_timespan;
                    stats.m_Sum = sTotalTimeSpan;

                    // Work out dominant unit type.
                    long result = ((TimeSpan)(stats.m_Max)).Ticks - ((TimeSpan)stats.m_Min).Ticks; // result is in 100 ns units
                    long SEC = 1 * 10000000; // carefull, compiler will think its a 32bit int, so it
                    long MIN = 60 * SEC;  // SEC is 64bit!
                    long HOUR = 60 * MIN;
                    long DAY = 24 * HOUR;

                    // Uses the same unit thresholds as GetGraphStatsFor, applied to max minus min,
                    // which on a sorted list is the full spread.
                    if (result < SEC)
                    {
                        stats.m_DefaultTimeUnit = (int)((int)GraphDialog.enTimeDisplayUnit.nano_s); // nano_s = 100 nano seconds!;
                    }
                    else if (result < MIN)
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.second);
                    }
                    else if (result < HOUR)
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.minute);
                    }
                    else if (result < DAY * 20)
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.hour);
                    }
                    else
                    {
                        stats.m_DefaultTimeUnit = (int)(GraphDialog.enTimeDisplayUnit.day);
                    }


                    break;

            }
            return stats;
        }

        /// <summary>
        /// Returns the percentile (0 to 100) of InputValue on an ascending list. The value at
        /// 0-based position i stands for 100*(i+0.5)/n, and inputs between two values are
        /// interpolated linearly. Codes other than 1, 2, 3 and 6 return 0.
        /// </summary>
        public double GetOutputPercentileFromInputValue(int index, int DataType, List<object> SortedList, object InputValue)
        {

            // The list must not be empty; the Integer and Real paths also read positions 1 and
            // n-2, so they need at least two values.
            var SampleSize = SortedList.Count;
            double OutputPercentile = 0;

            object min_value_from_data = SortedList[0];
	        object max_value_from_data = SortedList[SortedList.Count - 1];

	        int i;
	        switch (DataType) {
		        case 1://(int)InputDataPair.FirstIOType.Integer:
		        case 2://(int)InputDataPair.FirstIOType.Real:

			        // Unboxing needs a boxed double even when DataType is 1. List entries must be
			        // boxed ints for code 1 and boxed doubles for code 2.
			        double aInputValue = (double)InputValue;

			        // Set some Imaginary min/max so that we can map the outermost values correctly
			        // this value is half delta beyond the range of all of the data;
			        double min_to_use;
			        if (DataType == 1) {
				        min_to_use = ((int)min_value_from_data);
			        } else {
				        min_to_use = ((double)min_value_from_data);
			        }

			        double max_to_use;
			        if (DataType == 1) {
				        max_to_use = ((int)max_value_from_data);
			        } else {
				        max_to_use = ((double)max_value_from_data);
			        }

			        double delta;
			        if (DataType == 1) {
				        delta = ((int)SortedList[1]);
			        } else {
				        delta = ((double)SortedList[1]);
			        }
			        // Imaginary end points lie half a gap outside the data. For 10, 20, 30, 40,
			        // first_value is 10 - (20 - 10)/2 = 5 and last_value is 40 + (40 - 30)/2 = 45;
			        // these map to 0 and 100.
			        double first_value = min_to_use - (delta - min_to_use) / 2.0;
			        if (DataType == 1) {
				        delta = ((int)SortedList[SampleSize - 2]);
			        } else {
				        delta = ((double)SortedList[SampleSize - 2]);
			        }
			        double last_value = (double)(max_to_use + (max_to_use - delta) / 2.0);

			        // Inputs at or beyond the imaginary ends clamp to 0 or 100.
			        if (aInputValue <= (double)first_value) {
				        OutputPercentile = 0;
			        } else if (aInputValue >= (double)last_value) {
				        OutputPercentile = 100;
			        } else if (aInputValue > max_to_use && aInputValue < last_value) {
				        // we're on the right hand side, and above the top data!
				        double angle_fraction = (aInputValue - max_to_use) / (max_to_use - delta);
				        // Above the top value, the last gap is extrapolated. For 10, 20, 30, 40
				        // and input 42, the fraction is 2/10 = 0.2 and the result is 100*(4 - 0.5
				        // + 0.2)/4 = 92.5; at 45 the fraction reaches 0.5 and the result reaches
				        // 100.
				        OutputPercentile = 100 * (SampleSize - 0.5 + angle_fraction) / SampleSize;


			        } else {
				        // do the real data range here
				        for (i = 1; i < SampleSize; i++) {
					        double v;
					        if (DataType == 1) {
						        v = ((int)SortedList[i]);
					        } else {
						        v = ((double)SortedList[i]);
					        }

					        // The first value greater than the input closes the interval, with the
					        // previous value as its lower end. Inputs between first_value and the
					        // minimum land at i = 1 with a negative fraction: input 8 gives (8 -
					        // 10)/10 = -0.2, so 100*(1 - 0.5 - 0.2)/4 = 7.5.
					        if (v > aInputValue) {
						        double above;
						        double below;

						        if (i == 0) {
							        if (DataType == 1) {
								        below = ((int)SortedList[i - 1]);
							        } else {
								        below = (double)first_value;
							        }
						        } else {
							        if (DataType == 1) {
								        below = ((int)SortedList[i - 1]);
							        } else {
								        below = ((double)SortedList[i - 1]);
							        }
						        }

						        above = v;

						        // For input 25 on 10, 20, 30, 40, the loop stops at i = 2 with
						        // below 20 and above 30. The fraction is 0.5, giving 100*(2 - 0.5
						        // + 0.5)/4 = 50, halfway between 37.5 for 20 and 62.5 for 30.
						        double angle_fraction = (aInputValue - below) / (above - below);
						        OutputPercentile = 100 * (i - 0.5 + angle_fraction) / SampleSize;
						        break;
					        }
					        // An exact hit returns the middle of that value's band; input 20 gives
					        // 100*1.5/4 = 37.5.
					        if (aInputValue == v) {
						        OutputPercentile = 100 * (i + 0.5) / SampleSize;
						        break;
					        }
				        }
			        }
			        break;
		        case 3://(int)InputDataPair.FirstIOType.Time:
			        DateTime aInputValueDT = new DateTime();
			        aInputValueDT = (DateTime)InputValue;
			        // Dates have no imaginary ends. The minimum and anything earlier give 0, the
			        // maximum and anything later give 100, and only values strictly between them
			        // are interpolated.
			        if (aInputValueDT.Ticks <= ((DateTime)min_value_from_data).Ticks) {
				        OutputPercentile = 0;
			        } else if (aInputValueDT.Ticks >= ((DateTime)max_value_from_data).Ticks) {
				        OutputPercentile = 100;
			        } else {
				        for (i = 1; i < SortedList.Count; i++) {
					        if (aInputValueDT.Ticks < ((DateTime)SortedList[i]).Ticks) {
						        // Steps back so that i indexes the lower neighbour; the formula
						        // then uses i + 0.5 and gives the numeric path's result. For
						        // example, 25 s on 10, 20, 30, 40 s yields 100*(1.5 + 0.5)/4 = 50.
						        i--;
						        DateTime above = (DateTime)SortedList[i + 1];


						        DateTime below = (DateTime)SortedList[i];
						        double angle_fraction = (double)(aInputValueDT.Ticks - below.Ticks) / (double)(above.Ticks - below.Ticks);
						        OutputPercentile = 100 * (i + 0.5 + angle_fraction) / SampleSize;
						        break;
					        }
					        if (aInputValueDT.Ticks == ((DateTime)SortedList[i]).Ticks) {
						        OutputPercentile = 100.0 * (i + 0.5) / SampleSize;
						        break;
					        }
				        }
			        }
			        break;
		        case 6://(int)InputDataPair.FirstIOType.Duration:
			        TimeSpan aInputValueTS = new TimeSpan();
			        aInputValueTS = (TimeSpan)InputValue;

			        // Durations follow the same rules as dates, compared by Ticks.
			        if (aInputValueTS.Ticks <= ((TimeSpan)min_value_from_data).Ticks) {
				        OutputPercentile = 0; // if its less than the smallest value,  the percentile is 0
			        } else if (aInputValueTS.Ticks >= ((TimeSpan)max_value_from_data).Ticks) {
				        OutputPercentile = 100; // if its bigger than the biggest value, the percentile is 100
			        } else {
				        for (i = 1; i < SortedList.Count; i++) {
					        if (aInputValueTS.Ticks < ((TimeSpan)SortedList[i]).Ticks) { // we have found amongst the value that the input overlaps it
						        i--;
						        TimeSpan above = (TimeSpan)SortedList[i + 1];

						        TimeSpan below = (TimeSpan)SortedList[i];
						        double angle_fraction = (double)(aInputValueTS.Ticks - below.Ticks) / (double)(above.Ticks - below.Ticks);
						        OutputPercentile = 100 * (i + 0.5 + angle_fraction) / SampleSize;
						        break;
					        }
					        if (aInputValueTS.Ticks == ((TimeSpan)SortedList[i]).Ticks) {
						        OutputPercentile = 100.0 * (i + 0.5) / SampleSize; // we were exactly at the middle of this band
						        break;
					        }
				        }
			        }
			        break;
	        }
            return OutputPercentile;

        }


        /// <summary>
        /// The inverse of GetOutputPercentileFromInputValue: turns a percentile into a value. It
        /// returns a boxed double for codes 1 and 2, a DateTime for 3, a TimeSpan for 6, and null
        /// otherwise. For those four codes the list must be ascending with at least two entries.
        /// </summary>
        public object GetOutputValueFromInputPercentile(int index, int DataType, List<object> SortedList, double InputPercentile)
        {
            var SampleSize = SortedList.Count;
            object result = null;
            // Converts the percentile to a position counted in values: 50% of 4 values is 2.0, so
            // Fraction is 2 and the remainder is 0.
            double Percentile = (double)(InputPercentile / 100.0) * SampleSize;
            int Fraction = (int)((InputPercentile / 100.0) * SampleSize);
            double realremainder = (double)(Percentile - Fraction);
            int llow = (Fraction);
            int low = llow;
            int high = low + 1;
            // Each value stands at the middle of its share, so below that middle the result lies
            // between the value before and this one.
            if (realremainder < 0.5 && low > 0)
            {
                // For the 50% example, low becomes 1, high becomes 2 and the remainder becomes
                // 1.0. Whenever low ends above 0, the remainder lies from 0.5 up to 1.5.
                high = low;
                low--;
                realremainder += 1;
            }
            double bar;
            double r;


            switch (DataType)
            {
                case 1://(int)InputDataPair.FirstIOType.Integer:
                    // low equals n only for percentiles from 100*(n+0.5)/n up to 100*(n+1)/n. The
                    // result is then fixed at the maximum plus half the last gap.
                    if (low == SampleSize)
                    {
                        bar = ((Int32)SortedList[SampleSize - 1] + ((Int32)(SortedList[SampleSize - 1]) - (Int32)(SortedList[SampleSize - 2])) / 2.0);
                        result = (double)(bar);
                        break;
                    }

                    // Near 100% the upper neighbour lies past the list, so a point one full gap
                    // beyond the maximum stands in for it. For 10, 20, 30, 40 at 100%, low is 3
                    // and bar is 50, so the result is 40 + 0.5*10 = 45, the same end point the
                    // forward method maps to 100.
                    if (high == SampleSize)
                    {
                        bar = (double)(Int32)SortedList[SampleSize - 1] + (double)((Int32)(SortedList[SampleSize - 1]) - (Int32)(SortedList[SampleSize - 2]));
                        r = (double)(Int32)(SortedList[low]);
                        result = (double)(r + (double)((realremainder - 0.5) * (double)(bar - r)));
                        break;
                    }

                    // Below the middle of the first band there is no earlier value, so a mirror
                    // point one gap below the first is used. At 0% the result is 10 + (0 - 0.5)*10
                    // = 5, and 12.5% gives 10.
                    if (low == 0)
                    {
                        double v = (int)(SortedList[0]);
                        bar = v - (double)((Int32)(SortedList[1]) - (Int32)(SortedList[0]));
                        result = (double)(v + (double)(realremainder - 0.5) * (v - bar));
                        break;
                    }

                    // Between two values: the 50% example's remainder of 1.0 gives 20 + 0.5*(30 -
                    // 20) = 25.
                    bar = (double)(Int32)SortedList[high];
                    r = (double)(Int32)(SortedList[low]);
                    result = (double)(r + (double)((realremainder - 0.5) * (bar - r)));
                    break;

                // Uses the same arithmetic as the Integer case, but every entry must be a boxed
                // double; an int in the list throws InvalidCastException here.
                case 2://(int)InputDataPair.FirstIOType.Real:
                    if (low == SampleSize)
                    {
                        bar = ((double)SortedList[SampleSize - 1] + ((double)(SortedList[SampleSize - 1]) - (double)(SortedList[SampleSize - 2])) / 2.0);
                        result = (double)(bar);
                        break;
                    }

                    if (high == SampleSize)
                    {
                        bar = 2 * (double)SortedList[SampleSize - 1] - (double)(SortedList[SampleSize - 2]);
                        r = (double)(SortedList[low]);
                        result = r + (realremainder - 0.5) * (bar - r);
                        break;
                    }

                    if (low == 0)
                    {

                        double v = (double)(SortedList[0]);
                        bar = (double)v - (double)((double)(SortedList[1]) - (double)(SortedList[0]));
                        result = (double)(v + (realremainder - 0.5) * (v - bar));
                        break;
                    }

                    bar = (double)(SortedList[high]);
                    r = (double)(SortedList[low]);
                    result = (r + (realremainder - 0.5) * (bar - r));
                    break;
                // Dates interpolate on Ticks, and the result is rebuilt with new DateTime,
                // truncated to a whole tick.
                case 3://(int)InputDataPair.FirstIOType.Time:
                    if (low == SampleSize)
                    {
                        bar = ((DateTime)SortedList[SampleSize - 1]).Ticks + (((DateTime)SortedList[SampleSize - 1]).Ticks - ((DateTime)(SortedList[SampleSize - 2])).Ticks) / 2.0;
                        result = new DateTime((long)(bar));
                        break;
                    }

                    if (high == SampleSize)
                    {
                        bar = (double)((DateTime)SortedList[SampleSize - 1]).Ticks + (double)(((DateTime)SortedList[SampleSize - 1]).Ticks - ((DateTime)(SortedList[SampleSize - 2])).Ticks);
                        r = ((DateTime)(SortedList[low])).Ticks;
                        result = new DateTime((long)(r + (realremainder - 0.5) * (double)(bar - r)));
                        break;
                    }

                    // Uses the second date in place of a mirror point, but the product is the
                    // same: (remainder - 0.5) times the gap between the first two dates.
                    if (low == 0)
                    {
                        double vl = ((DateTime)(SortedList[0])).Ticks;
                        bar = ((DateTime)(SortedList[1])).Ticks;
                        result = new DateTime((long)(vl + (realremainder - 0.5) * (bar - vl)));
                        break;
                    }

                    bar = ((DateTime)SortedList[high]).Ticks;
                    r = ((DateTime)(SortedList[low])).Ticks;
                    result = new DateTime((long)(r + ((realremainder - 0.5) * (bar - r))));
                    break;
                // Durations use the same four cases on Ticks. The low == 0 case builds the mirror
                // point 2*first - second, giving the same result as the other types.
                case 6://(int)InputDataPair.FirstIOType.Duration:
                    if (low == SampleSize)
                    {
                        bar = ((TimeSpan)SortedList[SampleSize - 1]).Ticks + (((TimeSpan)SortedList[SampleSize - 1]).Ticks - ((TimeSpan)(SortedList[SampleSize - 2])).Ticks) / 2.0;
                        result = new TimeSpan((long)(bar));
                        break;
                    }

                    if (high == SampleSize)
                    {
                        bar = (double)(((TimeSpan)SortedList[SampleSize - 1]).Ticks + (((TimeSpan)SortedList[SampleSize - 1]).Ticks - ((TimeSpan)(SortedList[SampleSize - 2])).Ticks));
                        r = ((TimeSpan)(SortedList[low])).Ticks;
                        result = new TimeSpan((long)(r + (realremainder - 0.5) * (double)(bar - r)));
                        break;
                    }

                    if (low == 0)
                    {
                        double vl = ((TimeSpan)(SortedList[0])).Ticks;
                        bar = 2 * ((TimeSpan)(SortedList[0])).Ticks - ((TimeSpan)SortedList[1]).Ticks;
                        result = new TimeSpan((long)(vl + (realremainder - 0.5) * (vl - bar)));
                        break;
                    }

                    bar = ((TimeSpan)SortedList[high]).Ticks;
                    r = ((TimeSpan)(SortedList[low])).Ticks;
                    result = new TimeSpan((long)(r + ((realremainder - 0.5) * (bar - r))));
                    break;
                // String and unknown codes leave the result null.
                default:
                    break;
            }
            return result;
        }

        /// <summary>One recorded column, row by row: each row's value, or null where the row has none.</summary>
        public List<object> GetColumn(int index)
        {
            // Reads m_RowCount rows, so m_pRows must hold at least that many. A row with no more
            // than index entries yields null instead of throwing.
            List<object> column = new List<object>();
            for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
            {
                List<IPM_TypePair> data = m_Host.m_DataSaver.m_pRows[i].m_Data;
                column.Add(index < data.Count && data[index] != null ? data[index].m_data : null);
            }
            return column;
        }

        /// <summary>
        /// The widest kind (InputDataPair.FirstIOType) among the values, so a column of integers
        /// and reals is Real; -2 when there are no values.
        /// </summary>
        public int GetColumnType(List<object> Column)
        {
            // Starting at -2 means an empty or all-null column reports -2; any non-null value of
            // an unrecognised type raises the result to at least -1.
            int type = -2;
            foreach (object ob in Column)
            {
                // The result is the largest code seen, so which kind wins in a mixed column
                // depends on the numeric order of the FirstIOType values.
                if (ob != null) type = Math.Max(type, Get_IP_Type(ob));
            }
            return type;
        }

        /// <summary>
        /// The value as a chart plots it: a number as it is, a date as an OLE Automation date (for
        /// a date axis), a duration in the unit given (GraphDialog.enTimeDisplayUnit).
        /// </summary>
        public double GetChartValue(object ob, int TimeUnit)
        {
            // ToOADate gives whole days as the integer part and the time of day as the fraction.
            if (ob is DateTime)
            {
                return ((DateTime)ob).ToOADate();
            }
            if (ob is TimeSpan)
            {
                TimeSpan ts = (TimeSpan)ob;
                switch (TimeUnit)
                {
                    case (int)GraphDialog.enTimeDisplayUnit.minute: return ts.TotalMinutes;
                    case (int)GraphDialog.enTimeDisplayUnit.hour: return ts.TotalHours;
                    case (int)GraphDialog.enTimeDisplayUnit.day: return ts.TotalDays;
                    // nano_s returns the raw tick count, whose unit is 100 ns. The second unit and
                    // any unlisted value fall through to seconds.
                    case (int)GraphDialog.enTimeDisplayUnit.nano_s: return ts.Ticks;
                    default: return ts.TotalSeconds;
                }
            }
            return Convert.ToDouble(ob);
        }

        public string GetTimeUnitName(int TimeUnit)
        {
            string[] names = { "seconds", "minutes", "hours", "days", "100 ns" };
            // The unit value is used directly as an array index, so it must lie from 0 to 4, and
            // the names line up only if enTimeDisplayUnit is ordered seconds, minutes, hours,
            // days, 100 ns. Any other value throws IndexOutOfRangeException.
            return names[TimeUnit];
        }

    }
}
