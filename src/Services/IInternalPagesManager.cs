/*
 * Extends the page manager with a navigation page and its setup and checks. It also adds a
 * per-type configuration check and page disposal.
 */
namespace Dordenor.Sdk.XF.Services
{
    using Xamarin.Forms;

    public interface IInternalPagesManager : IPagesManager
    {
        #region Properties

        NavigationPage NavigationPage { get; }

        #endregion
        #region Methods

        void CheckNavigationPage();

        void CheckPagesConfiguration(System.Type type);
        void DisposePage(Page page);

        void SetupNavigation(NavigationPage navigationPage);

        #endregion
    }
}
