/*
 * Marks an item that can request rendering across the full span.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public interface IIGVFullSpanItem
    {
        bool RenderItemOnFullSpan { get; set; }
    }
}
