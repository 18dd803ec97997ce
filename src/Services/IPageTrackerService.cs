/*
 * Tracks the current page, its key and the previous key, and accepts updates to the current page.
 * It publishes page updates and toolbar update kinds as observables.
 */
using Dordenor.Sdk.XF.Data;

namespace Dordenor.Sdk.XF.Services
{
    using System;
    using Xamarin.Forms;

    public interface IPageTrackerService
    {
        Page CurrentPage { get;  }

        string CurrentPageKey { get; }

        IObservable<Page> PageUpdated { get;  }

        string PreviousPageKey { get; }

        IObservable<ToolbarTrackerUpdateType> ToolbarTrackerUpdated { get; }

        void UpdateCurrentPage(Page page);
    }
}
