/*
 * MvvmCross start-up for Android: it creates the App from the Business layer, supplies DebugTrace
 * as the trace, and registers a RegionImageSelector as a shared singleton once the base platform
 * services are in place. It also adds this assembly to the ones MvvmCross searches for Android
 * views, so view classes declared here are found.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using Acr.UserDialogs;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Cirrious.CrossCore.Platform;
using BRILEVO.Business;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Email;
using Cirrious.MvvmCross.Plugins.Email.Droid;
using Cirrious.MvvmCross.Plugins.File;
using Cirrious.MvvmCross.Plugins.File.Droid;
using Cirrious.MvvmCross.Plugins.Json;
using Cirrious.MvvmCross.Plugins.PhoneCall;
using Cirrious.MvvmCross.Plugins.PhoneCall.Droid;
using Cirrious.MvvmCross.Plugins.ResourceLoader;
using Cirrious.MvvmCross.Plugins.ResourceLoader.Droid;
using Cirrious.MvvmCross.Plugins.Visibility;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Cirrious.MvvmCross.Plugins.WebBrowser.Droid;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using ZXing.Mobile;
using BRILEVO.Droid.DroidServices;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Plugins.RestSharp.Droid;

namespace BRILEVO.Droid
{
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext)
            : base(applicationContext)
        {
        }

        protected override IMvxApplication CreateApp()
        {
            return new App();
        }

        protected override IMvxTrace CreateDebugTrace()
        {
            return new DebugTrace();
        }

        protected override void InitializePlatformServices()
        {
            // The base services are registered first; the selector is then one shared instance
            // that every Resolve of IRegionImageSelector returns.
            base.InitializePlatformServices();
            Mvx.RegisterSingleton<IRegionImageSelector>(new RegionImageSelector());
        }

        protected override IList<Assembly> AndroidViewAssemblies
        {
            get
            {
                // The list comes from the base getter and is extended in place with this assembly
                // before it is returned.
                var toReturn = base.AndroidViewAssemblies;
                toReturn.Add(GetType().Assembly);
                return toReturn;
            }
        }
    }
}
