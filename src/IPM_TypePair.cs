using System;
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// One recorded value with its kind (enumTypes): an int, a double, a date or a duration (both
    /// stored as seconds, dates since the start of 1970), or a text; kind 0 holds no value.
    /// </summary>
    public class IPM_TypePair
    {
        public int m_type;
        public object m_data;

        public virtual void ArchiveRead(Archive ar)
        {
            ar.Read(out m_type);
            switch ((enumTypes)m_type)
            {
                case enumTypes.Integer:
                    ar.Read(out int i);
                    m_data = i;
                    break;
                case enumTypes.Double:
                    ar.Read(out double d);
                    m_data = d;
                    break;
                case enumTypes.DateTime:
                    ar.Read(out double since1970);
                    m_data = IPM_Time.Base.AddSeconds(since1970);
                    break;
                case enumTypes.String:
                    ar.Read(out string s);
                    m_data = s;
                    break;
                case enumTypes.TimeSpan:
                    ar.Read(out double seconds);
                    m_data = TimeSpan.FromSeconds(seconds);
                    break;
                default:
                    m_data = null;
                    break;
            }
        }
    }
}
