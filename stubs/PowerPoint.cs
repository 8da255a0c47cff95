// Stand-in for Microsoft.Office.Interop.PowerPoint (a host program's COM interop, served by no
// registry here): only the slide entry effects that CreatePPT uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpEntryEffect
    {
        ppEffectNone,
        ppEffectCoverRightUp,
        ppEffectRandomBarsVertical,
        ppEffectCoverLeftUp,
        ppEffectRandomBarsHorizontal,
        ppEffectRandom,
        ppEffectBoxIn,
        ppEffectSplitHorizontalIn,
        ppEffectCrawlFromDown
    }
}
