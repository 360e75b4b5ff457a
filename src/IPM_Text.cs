using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>One file name of the configuration's menu lists; IPM_Config reads it as a plain string.</summary>
    public class IPM_Text
    {
        public string m_Value = "";

        public int GetSize()
        {
            return m_Value.Length * 4 + 4;
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(m_Value);
        }
    }
}
