/*
 * Registers one shared MvxAndroidRestSharp instance as the IMvxRestSharp service when MvvmCross
 * loads the plugin.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Plugins.RestSharp.Droid
{
    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            Mvx.RegisterSingleton<IMvxRestSharp>(new MvxAndroidRestSharp());
        }
    }
}
