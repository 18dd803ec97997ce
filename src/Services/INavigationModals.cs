/*
 * Modal navigation closes the modal or opens one by generic type or string key, with an optional
 * parameter and animation flag. It inherits the navigation event streams.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System.Threading.Tasks;

    public interface INavigationModals : INavigationEvents
    {
        #region Methods

        Task CloseModalAsync();

        Task OpenModalAsync<T>();

        Task OpenModalAsync<T>(object parameter);

        Task OpenModalAsync<T>(object parameter, bool animated);

        Task OpenModalAsync(string pageKey);

        Task OpenModalAsync(string pageKey, object parameter);

        Task OpenModalAsync(string pageKey, object parameter, bool animated);

        #endregion
    }
}
