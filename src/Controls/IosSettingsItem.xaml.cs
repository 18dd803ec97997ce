/*
 * A Grid-based control whose layout comes from its XAML partial, exposing six bindable properties:
 * header and description text, a style for each, an arrow visibility flag and an arrow text color.
 * Each CLR property reads through GetValue, and its setter returns early on an equal value,
 * otherwise calls SetValue and then OnPropertyChanged with the property's name.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Dordenor.Sdk.XF.Controls {
	public partial class IosSettingsItem : Grid {
		/// <summary>
		/// Defaults to an empty string, and TwoWay makes bindings with no explicit mode write back
		/// to their source.
		/// </summary>
		public static readonly BindableProperty HeaderProperty = BindableProperty.Create ("Header", typeof(string), typeof(IosSettingsItem), string.Empty, BindingMode.TwoWay);

		public static readonly BindableProperty DescriptionProperty = BindableProperty.Create ("Description", typeof(string), typeof(IosSettingsItem), string.Empty, BindingMode.TwoWay);

		public static readonly BindableProperty HeaderStyleProperty = BindableProperty.Create ("HeaderStyle", typeof(Style), typeof(IosSettingsItem), null, BindingMode.TwoWay);

		public static readonly BindableProperty DescriptionStyleProperty = BindableProperty.Create ("DescriptionStyle", typeof(Style), typeof(IosSettingsItem), null, BindingMode.TwoWay);

		/// <summary>
		/// Defaults to false until set or bound.
		/// </summary>
		public static readonly BindableProperty ArrowVisisbilityProperty = BindableProperty.Create ("ArrowVisisbility", typeof(bool), typeof(IosSettingsItem), false, BindingMode.TwoWay);

		/// <summary>
		/// Defaults to Color.Black when nothing is set or bound.
		/// </summary>
		public static readonly BindableProperty ArrowTextColorProperty = BindableProperty.Create ("ArrowTextColor", typeof(Color), typeof(IosSettingsItem), Color.Black, BindingMode.TwoWay);

		public IosSettingsItem ()
		{
			// Builds the content declared in the XAML partial of this class.
			InitializeComponent ();
		}

		public string Header {
			get { return (string)GetValue (HeaderProperty); }
			set {
				// string.Equals compares ordinally and treats two nulls as equal, so repeating the
				// current text raises no notification.
				if (string.Equals (Header, value))
					return;

				SetValue (HeaderProperty, value);
				OnPropertyChanged (nameof (Header));
			}
		}

		public string Description {
			get { return (string)GetValue (DescriptionProperty); }
			set {
				if (string.Equals (Description, value))
					return;

				SetValue (DescriptionProperty, value);
				OnPropertyChanged (nameof (Description));
			}
		}

		public Style HeaderStyle {
			get { return (Style)GetValue (HeaderStyleProperty); }
			set {
				// The static object.Equals accepts null on either side, so clearing an already
				// null style returns early.
				if (Equals (HeaderStyle, value))
					return;

				SetValue (HeaderStyleProperty, value);
				OnPropertyChanged (nameof (HeaderStyle));
			}
		}
		
		public Style DescriptionStyle {
			get { return (Style)GetValue (DescriptionStyleProperty); }
			set {
				if (Equals (DescriptionStyle,value))
					return;

				SetValue (DescriptionStyleProperty, value);
				OnPropertyChanged (nameof (DescriptionStyle));
			}
		}

		public bool ArrowVisisbility {
			get { return (bool)GetValue (ArrowVisisbilityProperty); }
			set {
				if (ArrowVisisbility == value)
					return;

				SetValue (ArrowVisisbilityProperty, value);
				OnPropertyChanged (nameof (ArrowVisisbility));
			}
		}

		public Color ArrowTextColor {
			get { return (Color)GetValue (ArrowTextColorProperty); }
			set {
				// Color is a value type, so equal component values count as unchanged.
				if (Equals (ArrowTextColor, value))
					return;

				SetValue (ArrowTextColorProperty, value);
				OnPropertyChanged (nameof (ArrowTextColor));
			}
		}
	}
}
