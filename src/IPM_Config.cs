/*
 * IPM_Config holds three file names and two lists of menu text entries, and reads or writes them
 * in a fixed order through an Archive. The order is the library, template and energy strings, then
 * the library count and entries, then the template count and entries. ArchiveRead must consume
 * fields in exactly the order ArchiveWrite produces them. GetSize gives a byte estimate of that
 * layout.
 */
using System.Collections.Generic;
using System.Collections.Generic;

namespace WindowsFormsControlLibrary1
{
    public class IPM_Config
    {
       
	    public  string m_LibraryFile;
	    public string m_TemplateFile;
	    public string m_EnergyFile;
	
	    public List<IPM_Text> m_LibMenuList;
	    public List<IPM_Text> m_TemplateMenuList;

        public IPM_Config()
        {
    	    m_LibraryFile = "";
	        m_TemplateFile = "";
            m_EnergyFile = "";
        
            m_LibMenuList = new List<IPM_Text> ();
            m_TemplateMenuList = new List<IPM_Text> ();

        }

	    public int GetSize()
	    {
		    int size = 0;
		    // Each string counts four per character plus four more, so "ab" adds 12.
		    size += m_LibraryFile.Length*4+4;
		    size += m_TemplateFile.Length*4+4;
            size += m_EnergyFile.Length * 4 + 4;
		    // These two fours match the two list counts written by ArchiveWrite.
		    size += 4 +4;
		    int n = 0;
		    for(;n < m_LibMenuList.Count; n++)
		    {
			    size += m_LibMenuList[n].GetSize();
		    }
		    n = 0;
		    for(;n < m_TemplateMenuList.Count; n++)
		    {
			    size += m_TemplateMenuList[n].GetSize();
		    }

		
		    return size;
	    }
	    public virtual void ArchiveRead(ArchiveSerialization.Archive ar)
	    {
		    ar.Read(out m_LibraryFile);
		    ar.Read(out m_TemplateFile);
		    ar.Read(out m_EnergyFile);
		    int offset;
		    ar.Read(out offset);
		    // The lists are cleared first, so reading replaces earlier entries instead of
		    // appending to them.
		    m_LibMenuList.Clear();
		    int n = 0;
		    for(;n <offset; n++)
		    {
			    string text;
			    // Each entry is read back as one string into m_Value.
			    ar.Read(out text);
			    IPM_Text temp = new IPM_Text();
			    temp.m_Value = text;
			    m_LibMenuList.Add(temp);
		    }


		    ar.Read(out offset);
		    m_TemplateMenuList.Clear();
		    n = 0;
		    for(;n <offset; n++)
		    {
			    string text;
			    ar.Read(out text);
			    IPM_Text temp = new IPM_Text();
			    temp.m_Value = text;
			    m_TemplateMenuList.Add(temp);
		    }

	    }
	    public virtual void ArchiveWrite(ArchiveSerialization.Archive ar)
	    {		
		    ar.Write(m_LibraryFile);
		    ar.Write(m_TemplateFile);
		    ar.Write(m_EnergyFile);
		
		    int offset= m_LibMenuList.Count;
		    ar.Write(offset);
		    int n = 0;
		    for(;n <offset; n++)
		    {
			    m_LibMenuList[n].ArchiveWrite(ar);
		    }


		    offset = m_TemplateMenuList.Count;
		    ar.Write(offset);
		    n = 0;
		    for(;n <offset; n++)
		    {
			    m_TemplateMenuList[n].ArchiveWrite(ar);
		    }

	    }
    }
}
