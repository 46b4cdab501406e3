/*
 * The four extend choices that IntersectWith takes as its option.
 */
namespace AutoCAD
{
    public enum AcExtendOption
    {
        acExtendNone,
        acExtendThisEntity,
        acExtendOtherEntity,
        acExtendBoth
    }
}
