/*
 * Lets a page scroll its content back to the top.
 */
namespace Dordenor.Sdk.XF.Pages
{
    public interface IScrollContentToTop
    {
        void ScrollContentToTop();
    }
}
