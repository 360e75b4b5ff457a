// Stand-in for the maker's StaticHelperLibrary1 assembly, which no registry serves: only the
// canvas item kinds that ControlGraphicsEdit switches on.
namespace StaticHelperLibrary1
{
    public class CGraphicBase
    {
        public enum ObjTypes
        {
            eGraphicInvalid,
            eGraphicLine,
            eGraphicSignal1bit,
            eGraphic1pArc,
            eGraphicRect,
            eGraphicText,
            eGraphicMultiStateText,
            eGraphicImage,
            eGraphicAttribute,
            eGraphicAttributeValue,
            eGraphicBenchMark,
            eGraphicBenchMarkGroup,
            eGraphicButtonText,
            eGraphicRulerItemsGroup,
        }
    }
}
