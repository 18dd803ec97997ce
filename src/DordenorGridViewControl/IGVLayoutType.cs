/*
 * Layout kinds for the grid view: linear, or three grid variants.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public enum IGVLayoutType
    {
        Linear,

        Grid,

        TopAlignedGrid,

        StackedGrid
    }
}
