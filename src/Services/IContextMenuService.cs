/*
 * Declares two ways to show a context menu anchored to an element passed as an object: one with a
 * title and description, one without.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Dordenor.Sdk.XF.Definitions;

namespace Dordenor.Sdk.XF.Services
{
    public interface IContextMenuService
    {
        void ShowContextMenu(Object elementRoot, Dictionary<string, Action> menuItems, string title, string description,
            Thickness customMagin= default(Thickness), ContextMenuDirection direction = ContextMenuDirection.Any);
        
        /// <summary>
        /// Margin defaults to default(Thickness) and direction to Any.
        /// </summary>
        void ShowContextMenu(Object elementRoot, Dictionary<string, Action> menuItems, Thickness customMagin= default(Thickness), 
            ContextMenuDirection direction = ContextMenuDirection.Any);
    }
}
