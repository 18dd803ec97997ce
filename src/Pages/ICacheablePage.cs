/*
 * Cacheable page state: cached flag, key and parameter, plus required equality between pages.
 */
namespace Dordenor.Sdk.XF.Pages
{
    public interface ICacheablePage : System.IEquatable<ICacheablePage>
    {
        bool IsCached { get; set; }

        string PageKey { get; set; }

        object PageParameter { get; set; }
    }
}
