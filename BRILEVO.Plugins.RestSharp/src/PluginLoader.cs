/*
 * Loads the plugin by resolving the plugin manager from the Mvx container and asking it to load
 * the platform adaptation keyed by this loader type.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace BRILEVO.Plugins.RestSharp
{
    public class PluginLoader : IMvxPluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
            var manager = Mvx.Resolve<Cirrious.CrossCore.Plugins.IMvxPluginManager>();
            // The generic argument tells the manager which plugin's platform part to load.
            manager.EnsurePlatformAdaptionLoaded<PluginLoader>();
        }
    }
}
