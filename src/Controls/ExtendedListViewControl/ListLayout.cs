/*
 * Arrangement options for the extended list: vertical, horizontal or grid.
 */
namespace Dordenor.Sdk.XF.Controls.ExtendedListViewControl
{
    public enum ListLayout
    {
        Vertical,

        Horizontal,

        Grid
    }
}
