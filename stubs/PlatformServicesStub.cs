// Stand-in for the iOS/Android platform that Xamarin.Forms.Forms.Init would set up. It is not
// that platform: it runs main-thread work at once, renders nothing and gives plain sizes, so the
// SDK's controls can be built and read off screen. Tests and the example set it as
// Device.PlatformServices; the library does not reference it.
namespace Dordenor.Sdk.XF.Stubs
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public class PlatformServicesStub : IPlatformServices
    {
        /// <summary>
        /// Platform that Device.RuntimePlatform reports; Android unless set.
        /// </summary>
        public string RuntimePlatform { get; set; } = Device.Android;

        public bool IsInvokeRequired => false;

        public void BeginInvokeOnMainThread(Action action)
            => action();

        public Assembly[] GetAssemblies()
            => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            => 14;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            => new SizeRequest(new Size(0, 0));

        public OSAppTheme RequestedTheme => throw new NotSupportedException();

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();
    }
}
