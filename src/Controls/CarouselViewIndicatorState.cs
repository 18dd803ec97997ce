/*
 * Two states a carousel indicator can take: selected or unselected.
 */
namespace Dordenor.Sdk.XF.Controls
{
    public enum CarouselViewIndicatorState
    {
        Selected,
        Unselected
    }
}
