/*
 * Element contract that pairs scroll start, stop and movement events with methods that raise them,
 * so another component can report scrolling.
 */
namespace Dordenor.Sdk.XF.Controls
{
    using System;

    public interface IScrollAwareElement
    {
        event EventHandler OnStartScroll;

        event EventHandler OnStopScroll;

        event EventHandler<ControlScrollEventArgs> OnScroll;

        void RaiseOnScroll(float delta, float currentY);

        void RaiseOnStartScroll();

        void RaiseOnStopScroll();
    }
}
