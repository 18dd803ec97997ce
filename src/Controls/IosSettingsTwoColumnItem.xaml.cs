/*
 * A Grid-based settings row that exposes bindable values for a header, a description, a style for
 * each, an arrow flag and an arrow text color. Each CLR property reads straight from its
 * BindableProperty. Its setter writes only when the new value differs from the current one, then
 * raises PropertyChanged under the property's name. Bindings, styles and XAML attributes set these
 * values through the BindableProperty fields, not through the CLR setters, so the setters'
 * equality checks apply only to direct assignment in code.
 */
namespace Dordenor.Sdk.XF.Controls
{
    public partial class IosSettingsTwoColumnItem : Xamarin.Forms.Grid
    {
        public IosSettingsTwoColumnItem()
        {
            // Builds the child elements declared in the paired XAML file, so it has to run before
            // any code touches those children.
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to string.Empty, so a new item reads "" rather than null until a value arrives.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty HeaderProperty = Xamarin.Forms.BindableProperty.Create("Header", typeof(string), typeof(IosSettingsTwoColumnItem), string.Empty, Xamarin.Forms.BindingMode.OneWay);
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set
            {
                // Ordinal comparison means a change in case alone, such as "Wi-Fi" to "wi-fi",
                // still counts as a change and is written.
                if (!string.Equals(Header, value, System.StringComparison.Ordinal))
                {
                    SetValue(HeaderProperty, value);
                    OnPropertyChanged(nameof(Header));
                }
            }
        }

        public static readonly Xamarin.Forms.BindableProperty DescriptionProperty = Xamarin.Forms.BindableProperty.Create("Description", typeof(string), typeof(IosSettingsTwoColumnItem), string.Empty, Xamarin.Forms.BindingMode.OneWay);
        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set
            {
                if (!string.Equals(Description, value, System.StringComparison.Ordinal))
                {
                    SetValue(DescriptionProperty, value);
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        /// <summary>
        /// No default value is given, so HeaderStyle reads null until one is assigned.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty HeaderStyleProperty = Xamarin.Forms.BindableProperty.Create("HeaderStyle", typeof(Xamarin.Forms.Style), typeof(IosSettingsTwoColumnItem));
        public Xamarin.Forms.Style HeaderStyle
        {
            get { return (Xamarin.Forms.Style)GetValue(HeaderStyleProperty); }
            set
            {
                // The static object.Equals accepts null on either side, so clearing a style that
                // is already null does nothing.
                if (!Equals(HeaderStyle, value))
                {
                    SetValue(HeaderStyleProperty, value);
                    OnPropertyChanged(nameof(HeaderStyle));
                }
            }
        }

        public static readonly Xamarin.Forms.BindableProperty DescriptionStyleProperty = Xamarin.Forms.BindableProperty.Create("DescriptionStyle", typeof(Xamarin.Forms.Style), typeof(IosSettingsTwoColumnItem));
        public Xamarin.Forms.Style DescriptionStyle
        {
            get { return (Xamarin.Forms.Style)GetValue(DescriptionStyleProperty); }
            set
            {
                if (!Equals(DescriptionStyle, value))
                {
                    SetValue(DescriptionStyleProperty, value);
                    OnPropertyChanged(nameof(DescriptionStyle));
                }
            }
        }

        /// <summary>
        /// Defaults to false, so the arrow flag is off unless it is set.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ArrowVisisbilityProperty = Xamarin.Forms.BindableProperty.Create("ArrowVisisbility", typeof(bool), typeof(IosSettingsTwoColumnItem), false, Xamarin.Forms.BindingMode.OneWay);
        public bool ArrowVisisbility
        {
            get { return (bool)GetValue(ArrowVisisbilityProperty); }
            set
            {
                if (ArrowVisisbility != value)
                {
                    SetValue(ArrowVisisbilityProperty, value);
                    OnPropertyChanged(nameof(ArrowVisisbility));
                }
            }
        }

        /// <summary>
        /// Defaults to black when no color is supplied.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ArrowTextColorProperty = Xamarin.Forms.BindableProperty.Create("ArrowTextColor", typeof(Xamarin.Forms.Color), typeof(IosSettingsTwoColumnItem), Xamarin.Forms.Color.Black, Xamarin.Forms.BindingMode.OneWay);
        public Xamarin.Forms.Color ArrowTextColor
        {
            get { return (Xamarin.Forms.Color)GetValue(ArrowTextColorProperty); }
            set
            {
                // Color is a struct, so the default comparer uses Color's own equality, and
                // assigning an equal color skips SetValue and the notification.
                if (!System.Collections.Generic.EqualityComparer<Xamarin.Forms.Color>.Default.Equals(ArrowTextColor, value))
                {
                    SetValue(ArrowTextColorProperty, value);
                    OnPropertyChanged(nameof(ArrowTextColor));
                }
            }
        }
    }
}
