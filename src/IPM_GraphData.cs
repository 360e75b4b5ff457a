/*
 * Reads graph data from an Archive into a tree. IPM_GraphData holds summary statistics and a list
 * of series; each series holds child series, points and general data elements; each element holds
 * a list of strings. Reading is depth-first: each nested object's ArchiveRead consumes its whole
 * part of the stream before its caller reads the next count, so the sequence of reads defines the
 * format. IPM_DataSaveHeader and IPM_DataSaveRow are plain containers with no archive methods.
 */
using System.Collections.Generic;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    public class IPM_GraphPoint
    {
        public double x;
        public double y;
        public int x_DataType;
        public int y_DataType;
        public IPM_GraphPoint()
        {
        }
        /// <summary>
        /// Reads x and y, each followed by its data type, which interleaves them rather than
        /// following declaration order.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out this.x);
            ar.Read(out this.x_DataType);
            ar.Read(out this.y);
            ar.Read(out this.y_DataType);
        }
    }


    public class IPM_GraphGeneralDataElement
    {
        public List<string> m_Strings;
       
        public IPM_GraphGeneralDataElement()
        {
            m_Strings = new List<string>();
        }
        /// <summary>
        /// Reads a count, then that many strings, and appends them without clearing m_Strings, so
        /// reading into a used element adds to what is already there. A count of zero or less reads
        /// nothing more.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            int N, i;
            string s = "";
            ar.Read(out N);
            for (i = 0; i < N; i++)
            {
                ar.Read(out s);
                m_Strings.Add(s);
            }
        }
    }


    public class IPM_GraphSeries
    {
        public List<IPM_GraphSeries> m_SeriesList;
        public List<IPM_GraphPoint> m_Points;
        public List<IPM_GraphGeneralDataElement> m_DataElements;


        public IPM_GraphSeries()
        {
            m_SeriesList = new List<IPM_GraphSeries>();
            m_Points = new List<IPM_GraphPoint>();
            m_DataElements = new List<IPM_GraphGeneralDataElement>();
        }
        /// <summary>
        /// Reads the child series first, each recursing fully through its own children, points and
        /// elements, then this series' points, then its elements. For example, a series with one
        /// childless child reads 1, then the child's 0, the child's point count and points, and the
        /// child's element count and elements, and only then the parent's own point count. All
        /// three lists are appended to, not cleared.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            int nPoints;
            int i;
            int nChildCount;
            ar.Read(out nChildCount);
            for (i = 0; i < nChildCount; i++)
            {
                IPM_GraphSeries S = new IPM_GraphSeries();
                S.ArchiveRead(ar);
                m_SeriesList.Add(S);
            }

            ar.Read(out nPoints);
            for (i = 0; i < nPoints; i++)
            {
                IPM_GraphPoint P = new IPM_GraphPoint();
                P.ArchiveRead(ar);
                m_Points.Add(P);
            }
            int nGeneralDataElements;
            ar.Read(out nGeneralDataElements);
            for (i = 0; i < nGeneralDataElements; i++)
            {
                IPM_GraphGeneralDataElement DataElement = new IPM_GraphGeneralDataElement();
                DataElement.ArchiveRead(ar);
                m_DataElements.Add(DataElement);
            }
        }
    }

    public class IPM_GraphData
    {
        public List<IPM_GraphSeries> m_Series;
        public int m_X_AxisDataType;
        public int m_Y_AxisDataType;
        public double m_DataRange;
        public double m_DataMean;
        public double m_DataStdDev;
        public double m_DataSum;
        public int m_SampleSize;
        public double m_DataMin;
        public double m_DataMax;
        public double m_StampRange;
        public double m_StampMin;
        public double m_StampMax;
        public int m_GraphType;

        public IPM_GraphData()
        {
            m_Series = new List<IPM_GraphSeries>();
        }
        /// <summary>
        /// Reads thirteen header values in a fixed order that differs from declaration (min and max
        /// come before mean), then the series count and each series in turn, appending to m_Series
        /// without clearing it.
        /// </summary>
        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out this.m_GraphType);
            ar.Read(out this.m_X_AxisDataType);
            ar.Read(out this.m_Y_AxisDataType);
            ar.Read(out this.m_DataRange);
            ar.Read(out this.m_DataMin);
            ar.Read(out this.m_DataMax);
            ar.Read(out this.m_DataMean);
            ar.Read(out this.m_DataStdDev);
            ar.Read(out this.m_DataSum);
            ar.Read(out this.m_SampleSize);
            ar.Read(out this.m_StampRange);
            ar.Read(out this.m_StampMin);
            ar.Read(out this.m_StampMax);
            int nSeriesSize;
            int i;
            ar.Read(out nSeriesSize);
            for (i = 0; i < nSeriesSize; i++)
            {
                IPM_GraphSeries G = new IPM_GraphSeries();
                G.ArchiveRead(ar);
                m_Series.Add(G);
            }
        }
        
    }


    public class IPM_DataSaveHeader
    {
        /// <summary>
        /// Stored separately from the list lengths; nothing here keeps it equal to
        /// m_ColNames.Count.
        /// </summary>
        public int m_ColCount;
        public List<string> m_ColNames;
        public List<int> m_Selected;
        public IPM_DataSaveHeader()
        {
            m_ColNames = new List<string>();
            m_Selected = new List<int>();
            m_ColCount = 0;
        }

    }

    public class IPM_DataSaveRow
    {
        /// <summary>
        /// Starts at 0, and nothing here ties it to m_Data.Count.
        /// </summary>
        public int m_ColCount;
        public List<IPM_TypePair> m_Data;
        public IPM_DataSaveRow()
        {
            m_Data = new List<IPM_TypePair>();
            m_ColCount = 0;
        }

    }

}
