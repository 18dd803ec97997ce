/*
 * Flags controlling multiple page instances and removal of other pages.
 */
namespace Dordenor.Sdk.XF.Pages
{
    public interface IPageExtension
    {
        bool AllowMultipleInstances { get; set; }
        bool RemoveOtherPages { get; set; }
    }
}
