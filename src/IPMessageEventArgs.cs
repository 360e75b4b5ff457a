/*
 * Carries a message string and an icon reference number as event data, both set by the
 * constructor.
 */
using System;

namespace WindowsFormsControlLibrary1 {
    public class IPMessageEventArgs : EventArgs {
        public int m_IconRefNo;
        public string m_Message;

        public IPMessageEventArgs(string Message, int IconRefNo) {
            m_Message = Message;
            m_IconRefNo = IconRefNo;
        }
    }
}
