/*
 * Loads the MvvmCross PhoneCall plugin loader through a bootstrap action during setup.
 */
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Droid.Bootstrap
{
    public class PhoneCallPluginBootstrap : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.PhoneCall.PluginLoader>
    {
    }
}
