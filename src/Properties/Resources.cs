/*
 * The images of the buttons and labels. The artwork is missing, so each name gives a blank
 * placeholder of the size its buttons use: transparent, with a thin grey frame so that a flat
 * button without text can still be found.
 */
using System.Drawing;

namespace WindowsFormsControlLibrary1.Properties
{
    /// <summary>
    /// Every property builds a new bitmap through Blank on each read, so two reads give two
    /// distinct images, and the caller owns and may dispose the one it receives. The requested size
    /// is the only thing that varies: 32 for add_32 and ok_32B, 48 for ok_48B, and 16 for all the
    /// others.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Size is the side of a square image, and every caller passes 16, 32 or 48.
        /// </summary>
        private static Bitmap Blank(int Size)
        {
            // A Bitmap made from a width and height alone is 32-bit ARGB, which is what lets the
            // area outside the frame stay transparent.
            var image = new Bitmap(Size, Size);
            // The using disposes the Graphics before the image is returned, so the drawing is
            // complete and no drawing surface stays open on it.
            using (Graphics g = Graphics.FromImage(image))
            {
                // With Size 16 the frame starts at (1,1) with width and height 13, so the
                // one-pixel pen covers rows and columns 1 through 14. This leaves one transparent
                // pixel along each edge of the 16-pixel image; for 48 the frame runs from 1 to 46.
                g.DrawRectangle(Pens.Gray, 1, 1, Size - 3, Size - 3);
            }
            return image;
        }

        /// <summary>
        /// Reading a property inside a loop or a repaint allocates a fresh bitmap on every read.
        /// </summary>
        internal static Bitmap add_32 { get { return Blank(32); } }
        internal static Bitmap arrow_216_16 { get { return Blank(16); } }
        internal static Bitmap arrow_33_16 { get { return Blank(16); } }
        internal static Bitmap Blue { get { return Blank(16); } }
        internal static Bitmap BoolAdd { get { return Blank(16); } }
        internal static Bitmap BoolSubtract { get { return Blank(16); } }
        internal static Bitmap brush_3_16 { get { return Blank(16); } }
        internal static Bitmap calculator_8_163 { get { return Blank(16); } }
        internal static Bitmap colors2 { get { return Blank(16); } }
        internal static Bitmap DataContainer_Moveup { get { return Blank(16); } }
        internal static Bitmap edit_2_16 { get { return Blank(16); } }
        internal static Bitmap EditInformation { get { return Blank(16); } }
        internal static Bitmap fonts { get { return Blank(16); } }
        internal static Bitmap FormulaEvaluatorHS { get { return Blank(16); } }
        internal static Bitmap GraphsCDF { get { return Blank(16); } }
        internal static Bitmap GraphsHistSmall { get { return Blank(16); } }
        internal static Bitmap GraphsScatter { get { return Blank(16); } }
        internal static Bitmap GraphsTrace { get { return Blank(16); } }
        internal static Bitmap images1 { get { return Blank(16); } }
        internal static Bitmap ImportXMLHS { get { return Blank(16); } }
        internal static Bitmap list_ingredients_16 { get { return Blank(16); } }
        internal static Bitmap magnifying_glass_3_16 { get { return Blank(16); } }
        internal static Bitmap Message { get { return Blank(16); } }
        internal static Bitmap minus { get { return Blank(16); } }
        internal static Bitmap OK1 { get { return Blank(16); } }
        internal static Bitmap ok_32B { get { return Blank(32); } }
        internal static Bitmap ok_48B { get { return Blank(48); } }
        internal static Bitmap rec1 { get { return Blank(16); } }
        internal static Bitmap StopRecordinga { get { return Blank(16); } }
        internal static Bitmap sym_delete { get { return Blank(16); } }
        internal static Bitmap sym_divide { get { return Blank(16); } }
        internal static Bitmap Sym_EditInformation { get { return Blank(16); } }
        internal static Bitmap sym_inputDataPort { get { return Blank(16); } }
        internal static Bitmap sym_InputMessagePort { get { return Blank(16); } }
        internal static Bitmap sym_inputTokenPort { get { return Blank(16); } }
        internal static Bitmap sym_minus_small { get { return Blank(16); } }
        internal static Bitmap sym_OutputDataPort { get { return Blank(16); } }
        internal static Bitmap sym_OutputMessagePort { get { return Blank(16); } }
        internal static Bitmap sym_outputTokenPort { get { return Blank(16); } }
        internal static Bitmap sym_plus1 { get { return Blank(16); } }
        internal static Bitmap sym_plus_small { get { return Blank(16); } }
        internal static Bitmap sym_times { get { return Blank(16); } }
        internal static Bitmap ZoomHS { get { return Blank(16); } }
    }
}
