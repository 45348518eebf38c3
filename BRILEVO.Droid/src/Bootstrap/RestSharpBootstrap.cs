/*
 * Loads the RestSharp plugin loader through an MvvmCross bootstrap action during setup.
 */
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Droid.Bootstrap
{
    public class RestSharpBootstrap : MvxPluginBootstrapAction<BRILEVO.Plugins.RestSharp.PluginLoader>
    {
    }
}
