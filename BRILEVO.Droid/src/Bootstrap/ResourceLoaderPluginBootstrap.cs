/*
 * Loads the MvvmCross ResourceLoader plugin loader through a bootstrap action during setup.
 */
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Droid.Bootstrap
{
    public class ResourceLoaderPluginBootstrap : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.ResourceLoader.PluginLoader>
    {
    }
}
