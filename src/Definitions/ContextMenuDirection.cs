/*
 * Bit flags so directions combine, for example Left | Up = 3; Any is 0.
 */
namespace Dordenor.Sdk.XF.Definitions
{
    using System;
    using Xamarin.Forms;

    [Flags]
    public enum ContextMenuDirection
    {
        Any = 0,
        Left = 1,
        Up = 2,
        Right = 4,
        Down = 8
    }
}
