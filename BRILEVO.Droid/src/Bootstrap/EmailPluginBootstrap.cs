/*
 * Loads the MvvmCross Email plugin loader through a bootstrap action during setup.
 */
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Droid.Bootstrap
{
    public class EmailPluginBootstrap : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.Email.PluginLoader>
    {
    }
}
