/*
 * Grid view provider contract: reload data, or scroll to an index with optional animation.
 */
namespace Dordenor.Sdk.XF.DordenorGridViewControl
{
    public interface IIGVProvider
    {
        void ReloadData();

        void ScrollToItemWithIndex(int index, bool animated);
    }
}
