/*
 * Shows a glyph chosen per platform: setting TextAndroid or TextIos copies that value into Text
 * only when it matches Device.RuntimePlatform, so Device.PlatformServices must be set before
 * either property is.
 */
namespace Dordenor.Sdk.XF.Controls
{
    using Xamarin.Forms;

    /// <summary>
    /// Label that shows an icon-font glyph chosen per platform: the text given for the running
    /// platform becomes its Text.
    /// </summary>
    public class IconFont : Label
    {
        /// <summary>
        /// The callback fires only when the value changes; the value for the other platform is
        /// stored but never shown.
        /// </summary>
        public static readonly BindableProperty TextAndroidProperty = BindableProperty.Create(nameof(TextAndroid), typeof(string), typeof(IconFont), null,
            propertyChanged: (bindable, oldValue, newValue) => ((IconFont)bindable).SetPlatformText(Device.Android, (string)newValue));

        public static readonly BindableProperty TextIosProperty = BindableProperty.Create(nameof(TextIos), typeof(string), typeof(IconFont), null,
            propertyChanged: (bindable, oldValue, newValue) => ((IconFont)bindable).SetPlatformText(Device.iOS, (string)newValue));

        public string TextAndroid
        {
            get => (string)this.GetValue(TextAndroidProperty);
            set => this.SetValue(TextAndroidProperty, value);
        }

        public string TextIos
        {
            get => (string)this.GetValue(TextIosProperty);
            set => this.SetValue(TextIosProperty, value);
        }

        private void SetPlatformText(string platform, string text)
        {
            // The check runs once per change, so switching the runtime platform later does not
            // swap the glyph already shown.
            if (Device.RuntimePlatform == platform)
                this.Text = text;
        }
    }
}
