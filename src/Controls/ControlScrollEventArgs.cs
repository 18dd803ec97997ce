namespace Dordenor.Sdk.XF.Controls
{
    using System;

    /// <summary>
    /// Arguments of IScrollAwareElement.OnScroll.
    /// </summary>
    public class ControlScrollEventArgs : EventArgs
    {
        public ControlScrollEventArgs(float delta, float currentY)
        {
            this.Delta = delta;
            this.CurrentY = currentY;
        }

        /// <summary>
        /// Distance scrolled since the previous notification.
        /// </summary>
        public float Delta { get; }

        /// <summary>
        /// Current vertical offset.
        /// </summary>
        public float CurrentY { get; }
    }
}
