using System;

namespace WindowsFormsControlLibrary1
{
    /// <summary>Raised with a name picked in ControlAttrNames.</summary>
    public delegate void AttributeTextSelected(string text);

    /// <summary>Asks the native program to evaluate the element's attributes again.</summary>
    public class EventArgsOnSynchroniseAttributes : EventArgs
    {
    }

    /// <summary>
    /// Tells the native program what DialogAttrDisplay added: m_Code 0 an attribute display,
    /// 1 a message.
    /// </summary>
    public class EventArgsVoidRoutine : EventArgs
    {
        public int m_Code;

        public EventArgsVoidRoutine(int Code)
        {
            m_Code = Code;
        }
    }
}
