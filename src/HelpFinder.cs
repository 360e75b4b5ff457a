/*
 * HelpFinder turns a PM_Help topic number into a path under a HelpFiles folder, either an HTML
 * page or a compiled help file. GetHelpDir builds the folder from the host's base directory, and
 * both lookup methods add a file name to it.
 */
namespace WindowsFormsControlLibrary1
{
    class HelpFinder
    {
        public HostForDialog m_Host;
        public HelpFinder(HostForDialog Host)
        {
            m_Host = Host;
        }

        /// <summary>
        /// With a base directory of "Root" the result is "Root\HelpFiles\". An empty base gives a
        /// relative folder, and a missing host gives a folder rooted at the current drive. A null
        /// m_BaseDir fails the empty check, and concatenation then yields "\HelpFiles\".
        /// </summary>
        public string GetHelpDir()
        {
            if(m_Host == null)
            {
                return "\\HelpFiles\\";
            }
            if(m_Host.m_BaseDir == "")
            {
                return "HelpFiles\\";
            }
            return m_Host.m_BaseDir + "\\HelpFiles\\";
        }

        public string GetHelpPathFor(int HelpLoc)
        {           
            switch(HelpLoc)
            {
                case (int)PM_Help.Expression:
                return this.GetHelpDir() + "Expressions.html";

                case (int)PM_Help.User_Equations:
                    return this.GetHelpDir() + "block_editor.html";

                case (int)PM_Help.MessageBox:
                    return this.GetHelpDir() + "Msg.html";

                case (int)PM_Help.Energy:
                    return this.GetHelpDir() + "energy.html";

                case (int)PM_Help.Add_Menu:
                    return this.GetHelpDir() + "MenusAddendum.html";
            }
            // Any topic number outside the five known cases gives null, so callers must check
            // before opening the path.
            return null;  
        }

        public string GetHelpFileFor(int HelpLoc)
        {
            // Only Expression has its own .chm file; the other four topics share one file.
            switch(HelpLoc)
            {
                case (int)PM_Help.Expression:
                return this.GetHelpDir() + "ExpressionsHelp.chm";

                case (int)PM_Help.User_Equations:
                    return this.GetHelpDir() + "AliquisHelp.chm";

                case (int)PM_Help.MessageBox:
                    return this.GetHelpDir() + "AliquisHelp.chm";

                case (int)PM_Help.Energy:
                    return this.GetHelpDir() + "AliquisHelp.chm";

                case (int)PM_Help.Add_Menu:
                    return this.GetHelpDir() + "AliquisHelp.chm";
            }
            return null;
        }
    }
}
