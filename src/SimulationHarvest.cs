/*
 * Declares VoidEvent, a delegate type for handlers that take no arguments and return nothing.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace WindowsFormsControlLibrary1
{
    public delegate void VoidEvent();
}
