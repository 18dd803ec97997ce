/*
 * Popup navigation opens a popup by generic type or string key, with an optional parameter and
 * animation flag. It closes a popup with or without an animation flag. Unlike stack navigation,
 * its generic types are not constrained to Page.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System.Threading.Tasks;

    public interface INavigationPopups : INavigationEvents
    {
        #region Methods

        Task ClosePopupAsync();

        Task ClosePopupAsync(bool animated);

        Task OpenPopupAsync<T>();

        Task OpenPopupAsync<T>(object parameter);

        Task OpenPopupAsync<T>(object parameter, bool animated);

        Task OpenPopupAsync(string pageKey);

        Task OpenPopupAsync(string pageKey, object parameter);

        Task OpenPopupAsync(string pageKey, object parameter, bool animated);

        #endregion
    }
}
