/*
 * Names time units: NUNBER is explicitly -1, then SECOND through YEAR follow as 0 to 4.
 */
namespace WindowsFormsControlLibrary1
{
    enum Units { NUNBER = -1, SECOND, MINUTE, HOUR, DAY, YEAR};
}
