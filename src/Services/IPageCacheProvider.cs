/*
 * Page cache contract that loads pages by page key, optionally with a parameter, or by an explicit
 * cache key. It stores and removes a cacheable page either directly or under an explicit cache
 * key. It can clear the whole cache and publishes each page removed from it.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System;
    using System.Threading.Tasks;
    using Pages;
    using Xamarin.Forms;

    public interface IPageCacheProvider
    {
        #region Properties

        IObservable<Page> WhenPageRemovedFromCache { get; }

        #endregion

        #region Methods

        Task<Page> LoadAsync(string pageKey, object parameter);

        Task<Page> LoadAsync(string pageKey);

        Task<Page> LoadByKeyAsync(string cacheKey);

        Task StoreAsync(ICacheablePage page);

        Task StoreByKeyAsync(string cacheKey, ICacheablePage page);

        Task RemoveAsync(ICacheablePage page);

        Task RemoveByKeyAsync(string cacheKey);

        Task ClearPagesCacheAsync();
        #endregion
    }
}
