using System;
using System.Drawing;

namespace WindowsFormsControlLibrary1
{
    class IPM_UtilityMethods
    {
        /// <summary>
        /// getTextSize records width as the maximum number of characters on any line, and Height as the number of hard return separated lines
        /// </summary>
        public Size GetTextSize(string tmpstr)
        {
            Size size = new Size(0, 1);

            int xpos = tmpstr.IndexOf('\n');

            if (xpos == -1)
            {
                size.Width = tmpstr.Length;
            }
            else
            {
                size.Height++;

                // Remember, IPM's search routine uses > on size.Width, so it initially needs to be one less than the current highest value
                size.Width = xpos;
                while (xpos > 0)
                {
                    tmpstr = tmpstr.Substring(xpos + 1);
                    if (tmpstr.Length == 0)
                        break;
                    xpos = tmpstr.IndexOf('\n');
                    if (xpos > size.Width)
                        size.Width = xpos;

                    if (xpos > 0)
                        size.Height++;
                }
                size.Width--;

                if (tmpstr.Length > size.Width)
                    size.Width = tmpstr.Length;
            }

            return size;
        }

        public Size GetEnumerationSize(string tmpstr)
        {
            Size size = new Size(0, 1);

            int xpos = tmpstr.IndexOf(':');

            if (xpos == -1)
            {
                return GetTextSize(tmpstr);
            }
            else
            {
                size.Height++;

                size.Width = xpos;
                while (xpos > 0)
                {
                    tmpstr = tmpstr.Substring(xpos + 1);
                    if (tmpstr.Length == 0)
                        break;
                    xpos = tmpstr.IndexOf(':');
                    if (xpos > size.Width)
                        size.Width = xpos;

                    if (xpos > 0)
                        size.Height++;
                }

                if (tmpstr.Length > size.Width)
                    size.Width = tmpstr.Length;
            }

            return size;
        }
    }
}
