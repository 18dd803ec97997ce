/*
 * Builds the two settings-item controls on PlatformServicesStub and checks their texts, arrow
 * visibility, glyph per platform and colour. xUnit makes a new instance per test, so each test
 * gets a fresh stub that reports Android until changed.
 */
namespace Dordenor.Sdk.XF.Tests
{
    using Dordenor.Sdk.XF.Controls;
    using Dordenor.Sdk.XF.Stubs;
    using Xamarin.Forms;
    using Xunit;

    public class ControlsTests
    {
        private readonly PlatformServicesStub platform = new PlatformServicesStub();

        public ControlsTests()
            => Device.PlatformServices = this.platform;

        [Fact]
        public void SettingsItemShowsItsTextsAndTheArrowOnlyWhenAskedFor()
        {
            var item = new IosSettingsItem { Header = "Wi-Fi", Description = "Home" };
            var labels = ((StackLayout)item.Children[0]).Children;
            var arrow = (IconFont)item.Children[1];

            Assert.Equal("Wi-Fi", ((CustomLabel)labels[0]).Text);
            Assert.Equal("Home", ((CustomLabel)labels[1]).Text);
            Assert.False(arrow.IsVisible);

            item.ArrowVisisbility = true;
            item.ArrowTextColor = Color.Red;

            Assert.True(arrow.IsVisible);
            // Expected while the stub reports Android, its default.
            Assert.Equal("\uE409", arrow.Text);
            Assert.Equal(Color.Red, arrow.TextColor);
        }

        [Fact]
        public void TwoColumnItemShowsHeaderLeftDescriptionRightAndTheIosGlyphOnIos()
        {
            // Set before the item is built, because IconFont picks its Text at the moment the
            // glyph properties are set.
            this.platform.RuntimePlatform = Device.iOS;

            var item = new IosSettingsTwoColumnItem { Header = "Wi-Fi", Description = "Home", ArrowVisisbility = true };
            var right = ((StackLayout)item.Children[1]).Children;
            var arrow = (IconFont)right[1];

            Assert.Equal("Wi-Fi", ((Label)item.Children[0]).Text);
            Assert.Equal("Home", ((CustomLabel)right[0]).Text);
            Assert.True(arrow.IsVisible);
            Assert.Equal("\uF125", arrow.Text);
            // Every public field must hold a BindableProperty whose declaring type is this control
            // itself.
            Assert.All(
                typeof(IosSettingsTwoColumnItem).GetFields(),
                field => Assert.Equal(typeof(IosSettingsTwoColumnItem), ((BindableProperty)field.GetValue(null)).DeclaringType));
        }
    }
}
