/*
 * Loads the MvvmCross Messenger plugin loader through a bootstrap action during setup.
 */
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Droid.Bootstrap
{
    public class MessengerPluginBootstrap : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.Messenger.PluginLoader>
    {
    }
}
