/*
 * Stack navigation moves to a page by type, which must be a Page, or by string key, with an
 * optional parameter and animation flag. It also manages the stack: it clears it with or without
 * the active page, reads its count, and removes an entry by index or type.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public interface INavigationPages : INavigationEvents
    {
        #region Methods

        Task NavigateToAsync<T>() where T : Page;

        Task NavigateToAsync<T>(object parameter) where T : Page;

        Task NavigateToAsync<T>(object parameter, bool animated) where T : Page;

        Task NavigateToAsync(string pageKey);

        Task NavigateToAsync(string pageKey, object parameter);

        Task NavigateToAsync(string pageKey, object parameter, bool animated);

        void ClearNavigationStack(bool removeActivePage);

        int NavigationStackCount { get; }

        bool RemoveFromNavigationStack(int index);

        bool RemovePageFromNavigationStack<T>() where T : Page;

        #endregion
    }
}
