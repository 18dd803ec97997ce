/*
 * Declares how to show a context menu at X and Y coordinates, with a title, a description and
 * Action items keyed by string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Dordenor.Sdk.XF.Definitions;

namespace Dordenor.Sdk.XF.Services
{
    public interface IContextMenuCoordinatesService
    {
        /// <summary>
        /// Direction is Any when the caller omits it.
        /// </summary>
        void ShowContextMenu(int X, int Y, Dictionary<string, Action> menuItems, string title, string description,
            ContextMenuDirection direction = ContextMenuDirection.Any);
    }
}
