// Stand-in for the Xamarin.Forms platform (Android/iOS), which no machine here has: the services the app's code reaches.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public class Platform : IPlatformServices, ISystemResourcesProvider
    {
        public static void Init()
        {
            var platform = new Platform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
        }

        public bool IsInvokeRequired => false;
        public string RuntimePlatform => "Host";
        /// <summary>
        /// Runs the action at once on the calling thread, where Android and iOS queue it for the UI
        /// thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        // Default, Micro, Small, Medium, Large, Body, Header, Title, Subtitle, Caption.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
            new[] { 14d, 10, 12, 16, 20, 14, 14, 22, 16, 12 }[(int)size];

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        /// <summary>
        /// Each of these throws, while Android and iOS implement them.
        /// </summary>
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }
}
