/*
 * Main navigation facade that combines current-page access and navigation events. It adds a
 * history stream, the key-to-type page map, and the modal, stack and popup sub-services. It also
 * covers going back, forcing the main page, setup, page lookup by type, closing all pages and
 * toggling the navigation bar.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Navigation;
    using Xamarin.Forms;

    public interface INavigationService : INavigationCurrentPage, INavigationEvents
    {
        #region Properties

        IObservable<NavigationHistory> WhenNavigating { get; }

        Dictionary<string, Type> Pages { get; }

        INavigationModals NavigationModals { get; }

        INavigationPages NavigationPages { get; }

        INavigationPopups NavigationPopups { get; }

        #endregion

        #region Methods

        Task GoBackAsync();

        Task GoBackAsync(bool animated);

        void ForceSetMainPage(Page page);

        string PoppedPageName { get; }

        void SetupNavigation(NavigationPage navigationPage);

        TPage GetPage<TPage>() where TPage : Page;

        Task CloseAllPagesAsync();

        void HideNavigationBar();

        void ShowNavigationBar();

        #endregion
    }
}
