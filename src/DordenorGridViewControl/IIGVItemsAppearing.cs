/*
 * Receives a cell, typed only as object, when it appears.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public interface IIGVItemsAppearing
    {
        void SendCellAppearing(object cell);
    }
}
