/*
 * Virtualization choices for the extended list: none, or on loading.
 */
namespace Dordenor.Sdk.XF.Controls.ExtendedListViewControl
{
    public enum ListVirtualizationMode
    {
        None,

        OnLoading
    }
}
