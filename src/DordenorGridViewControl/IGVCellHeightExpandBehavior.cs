/*
 * How grid view cell heights expand, with explicit values from zero.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public enum IGVCellHeightExpandBehavior
    {
        NoExpand = 0,

        ExpandToHighest = 1,

        Auto = 2,

        AutoPerRow = 3
    }
}
