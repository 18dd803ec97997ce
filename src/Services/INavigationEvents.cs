/*
 * Three observable page streams: before navigation, after navigation and when a page closes.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System;
    using Xamarin.Forms;

    public interface INavigationEvents
    {
        #region Properties

        IObservable<Page> BeforeNavigation { get; }

        IObservable<Page> AfterNavigation { get; }

        IObservable<Page> WhenPageClosed { get; }

        #endregion
    }
}
