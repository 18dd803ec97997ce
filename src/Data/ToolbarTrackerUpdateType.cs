/*
 * Tells toolbar tracker subscribers whether a page or the toolbar changed.
 */
namespace Dordenor.Sdk.XF.Data
{
    public enum ToolbarTrackerUpdateType
    {
        OnPageUpdated,
        ToolbarUpdated
    }
}
