// Stand-in for the Android host's start-up: does what Droid's Setup (an MvxAndroidSetup) and its bootstrap
// classes do, with console versions of the platform services, then creates and initializes App.
using System.IO;
using Acr.UserDialogs;
using BRILEVO.Business;
using BRILEVO.Plugins.GoogleAnalytics;
using BRILEVO.Plugins.RestSharp;
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Plugins;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using Cirrious.MvvmCross.Plugins.Email;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Plugins.PhoneCall;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.DroidHost
{
    public class Setup
    {
        private readonly string _dataFolder;
        private readonly TextWriter _output;

        public Setup(string dataFolder, TextWriter output)
        {
            _dataFolder = dataFolder;
            _output = output;
        }

        public ViewStack Views { get; private set; }

        public NetworkActivity Network { get; private set; }

        public void Initialize()
        {
            MvxSimpleIoCContainer.Initialize();
            Mvx.RegisterSingleton<IMvxPluginManager>(new MvxPluginManager("Droid"));
            InitializePlatformServices();
            Plugins.RestSharp.PluginLoader.Instance.EnsureLoaded();
            Network = new NetworkActivity(Mvx.Resolve<IMvxRestSharp>());
            Mvx.RegisterSingleton<IMvxRestSharp>(Network);

            Views = new ViewStack();
            // Unlike MvxAndroidSetup, no Android view dispatcher or presenter is set up;
            // navigation requests go to the ViewStack registered here.
            Mvx.RegisterSingleton<IMvxViewDispatcher>(Views);

            new App().Initialize();
        }

        private void InitializePlatformServices()
        {
            var console = new ConsolePlatform(_output);
            Mvx.RegisterSingleton<IMvxTrace>(console);
            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            Mvx.RegisterSingleton<ISQLiteConnectionFactory>(new SQLiteConnectionFactory(_dataFolder));
            Mvx.RegisterSingleton<IMvxGoogleAnalytics>(console);
            Mvx.RegisterSingleton<IMvxNativeVisibility>(console);
            Mvx.RegisterSingleton<IMvxPhoneCallTask>(console);
            Mvx.RegisterSingleton<IMvxComposeEmailTask>(console);
            Mvx.RegisterSingleton<IMvxWebBrowserTask>(console);
            UserDialogs.Instance = console;
        }
    }
}
