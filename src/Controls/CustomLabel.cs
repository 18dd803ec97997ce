namespace Dordenor.Sdk.XF.Controls
{
    using Xamarin.Forms;

    /// <summary>
    /// Label used by the SDK's controls.
    /// </summary>
    public class CustomLabel : Label
    {
    }
}
