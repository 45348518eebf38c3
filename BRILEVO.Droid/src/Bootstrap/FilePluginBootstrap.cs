/*
 * Loads the MvvmCross File plugin loader through a bootstrap action during setup.
 */
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Droid.Bootstrap
{
    public class FilePluginBootstrap : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.File.PluginLoader>
    {
    }
}
