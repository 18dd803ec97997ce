/*
 * Exposes the current page, its key and its controller, and maps a key to a page type. It also
 * caches the current page with or without an explicit cache key.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System.Threading.Tasks;
    using Controllers;
    using Pages;
    using Xamarin.Forms;

    public interface INavigationCurrentPage
    {
        void Configure(string key, System.Type type);

        #region Properties

        string CurrentPageKey { get; }

        Page CurrentPage { get; }

        BaseController CurrentController { get; }

        #endregion

        #region Methods

        Task CacheCurrentPage();

        Task CacheCurrentPage(string cacheKey);

        #endregion
    }
}
