/*
 * Holds the drawing settings of one edited canvas item and carries them through an Archive in a
 * fixed order. ArchiveWrite and ArchiveRead must list the same fields in the same order with the
 * same types, because reading is purely positional: adding, removing or reordering one field in
 * only one of them shifts every later value. The optional attribute is preceded by a 1/0 flag, and
 * ArchiveRead needs the host to give any attribute it reads a fresh uid.
 */
using ArchiveSerialization;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Drawing settings of the canvas item being edited (HostForDialog.m_GrEdit): its kind
    /// (CGraphicBase.ObjTypes), pen, fill, font (as a Windows LOGFONT: lfHeight is about 1.67
    /// times the point size, lfWeight 400 normal or 700 bold), colour, text, image and, for an
    /// attribute display, the attribute shown. Each ...Changed flag is set to 1 by the editor
    /// that changed the matching setting, so the native program applies only those.
    /// </summary>
    public class IPM_GrEdit
    {
        public int m_ObjType;
        public int DefaultThickness = 1;
        /// <summary>
        /// Each Changed flag starts at 0, so a freshly built object marks no setting as changed.
        /// </summary>
        public int m_DefaultThicknessChanged;
        public int m_IsFilled;
        public int m_IsFilledChanged;
        public int m_CornerRadius;
        public int m_CornerRadiusChanged;
        public byte m_DefaultColourR, m_DefaultColourG, m_DefaultColourB;
        public int m_DefaultColourChanged;
        public string FontFaceName = "Arial";
        /// <summary>
        /// By the 1.67 ratio, 17 is about a 10-point font.
        /// </summary>
        public int lfHeight = 17;
        public int lfWeight = 400;
        public int lfItalic, lfUnderline, lfStrikeOut;
        public byte lfCharSet;
        public int m_DefaultTextFontChanged;
        public string m_TextString = "";
        public int m_TextStringChanged;
        public string m_ImageFileName = "";
        public int m_ImageFileNameChanged;
        public int m_DisplayCodeChanged;
        public byte m_DisplayPrecision;
        public string m_Suffix = "";
        public int m_SuffixChanged;
        /// <summary>The attribute an attribute display shows; null for other items.</summary>
        public IPM_DAListItem m_SelectedDAListItem;

        /// <summary>
        /// Counts a flat 4 bytes per field and 4 bytes per character of each string, plus the
        /// attribute's own size. For the defaults ("Arial", other strings empty, no attribute) that
        /// gives 120 + 5 × 4 = 140.
        /// </summary>
        public int GetSize()
        {
            // The byte-sized fields are counted at 4 bytes here like the others.
            int size = 30 * 4;
            size += (FontFaceName.Length + m_TextString.Length + m_ImageFileName.Length + m_Suffix.Length) * 4;
            if (m_SelectedDAListItem != null) size += m_SelectedDAListItem.GetSize();
            return size;
        }

        public virtual void ArchiveRead(Archive ar, HostForDialog Host)
        {
            // Each target's type decides how much is read, so the byte fields (colour, lfCharSet,
            // m_DisplayPrecision) must stay bytes to match ArchiveWrite.
            ar.Read(out m_ObjType);
            ar.Read(out DefaultThickness);
            ar.Read(out m_DefaultThicknessChanged);
            ar.Read(out m_IsFilled);
            ar.Read(out m_IsFilledChanged);
            ar.Read(out m_CornerRadius);
            ar.Read(out m_CornerRadiusChanged);
            ar.Read(out m_DefaultColourR);
            ar.Read(out m_DefaultColourG);
            ar.Read(out m_DefaultColourB);
            ar.Read(out m_DefaultColourChanged);
            ar.Read(out FontFaceName);
            ar.Read(out lfHeight);
            ar.Read(out lfWeight);
            ar.Read(out lfItalic);
            ar.Read(out lfUnderline);
            ar.Read(out lfStrikeOut);
            ar.Read(out lfCharSet);
            ar.Read(out m_DefaultTextFontChanged);
            ar.Read(out m_TextString);
            ar.Read(out m_TextStringChanged);
            ar.Read(out m_ImageFileName);
            ar.Read(out m_ImageFileNameChanged);
            ar.Read(out m_DisplayCodeChanged);
            ar.Read(out m_DisplayPrecision);
            ar.Read(out m_Suffix);
            ar.Read(out m_SuffixChanged);
            ar.Read(out int isItem);
            // Cleared first so an attribute from an earlier read does not survive when the archive
            // has none.
            m_SelectedDAListItem = null;
            // Only exactly 1 creates an attribute; any other flag value leaves it null and reads
            // nothing more.
            if (isItem == 1)
            {
                // The uid comes from Host.NewUid before the attribute's own data is read.
                m_SelectedDAListItem = new IPM_DAListItem(Host.NewUid());
                m_SelectedDAListItem.ArchiveRead(ar);
            }
        }

        public virtual void ArchiveWrite(Archive ar)
        {
            ar.Write(m_ObjType);
            ar.Write(DefaultThickness);
            ar.Write(m_DefaultThicknessChanged);
            ar.Write(m_IsFilled);
            ar.Write(m_IsFilledChanged);
            ar.Write(m_CornerRadius);
            ar.Write(m_CornerRadiusChanged);
            ar.Write(m_DefaultColourR);
            ar.Write(m_DefaultColourG);
            ar.Write(m_DefaultColourB);
            ar.Write(m_DefaultColourChanged);
            ar.Write(FontFaceName);
            ar.Write(lfHeight);
            ar.Write(lfWeight);
            ar.Write(lfItalic);
            ar.Write(lfUnderline);
            ar.Write(lfStrikeOut);
            ar.Write(lfCharSet);
            ar.Write(m_DefaultTextFontChanged);
            ar.Write(m_TextString);
            ar.Write(m_TextStringChanged);
            ar.Write(m_ImageFileName);
            ar.Write(m_ImageFileNameChanged);
            ar.Write(m_DisplayCodeChanged);
            ar.Write(m_DisplayPrecision);
            ar.Write(m_Suffix);
            ar.Write(m_SuffixChanged);
            // This 1/0 flag tells ArchiveRead whether attribute data follows.
            ar.Write(m_SelectedDAListItem != null ? 1 : 0);
            if (m_SelectedDAListItem != null) m_SelectedDAListItem.ArchiveWrite(ar);
        }
    }
}
