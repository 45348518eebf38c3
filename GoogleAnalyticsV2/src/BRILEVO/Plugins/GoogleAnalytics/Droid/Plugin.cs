/*
 * When MvvmCross loads the plugin, registers one MvxAndroidGoogleAnalytics as the
 * IMvxGoogleAnalytics singleton, built over the resolved top-activity service, which must already
 * be registered.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Plugins.GoogleAnalytics.Droid
{
    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            var currentTopActivity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>();
            Mvx.RegisterSingleton<IMvxGoogleAnalytics>(new MvxAndroidGoogleAnalytics(currentTopActivity));
        }
    }
}
