/*
 * Lets a grid view cell cache be flushed entirely in one call.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public interface IIGVCellCache
    {
        void FlushAllCaches();
    }
}
