namespace Dordenor.Sdk.XF.AppStart
{
    using System.Threading.Tasks;
    using Abstractions.AppStart;
    using Xamarin.Forms;

    /// <summary>
    /// Definition of bootstrap interface for app using Xamarin.Forms
    /// </summary>
    public interface IBootstrapXF : IBootstrap
    {
        /// <summary>
        /// Raised when the application main page has been set, so handlers can act once a root page
        /// exists.
        /// </summary>
        event MainPageSetEventHandler MainPageSet;

        /// <summary>
        /// Call this method when initialization is completed and app could start.
        /// This method is starting whole xamarin application (setting application's main page and
        /// running it).
        /// </summary>
        Task StartAppAsync();

        /// <summary>
        /// Sets the application main page.
        /// </summary>
        /// <param name="page">Page to be set as application main page</param>
        void SetAppMainPage(Page page);

        /// <summary>
        /// Sets the application main page.
        /// </summary>
        /// <param name="pageKey">Key of page to be set as application main page</param>
        Task SetAppMainPageAsync(string pageKey);

        /// <summary>
        /// Sets the application main page with navigation parameter.
        /// </summary>
        /// <param name="pageKey">Key of page to be set as application main page</param>
        /// <param name="navigationParameter">Parameter to be passed to the <see cref="Page"/></param>
        Task SetAppMainPageAsync(string pageKey, object navigationParameter);

        /// <summary>
        /// Sets the application main page.
        /// </summary>
        /// <typeparam name="TPage">Type of page to be set as application main page</typeparam>
        Task SetAppMainPageAsync<TPage>() where TPage : Page;
    }

    /// <summary>
    /// Handler returns a Task so subscribers can run asynchronous work after the main page is set.
    /// </summary>
    public delegate Task MainPageSetEventHandler(IBootstrapXF bootstrap);
}
