/*
 * Whether grid view cell sizes are static or dynamic.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public enum IGVCellSizeMode
    {
        Static,

        Dynamic
    }
}
