// Stand-in for MvvmCross 3's plug-in loading: a portable loader asks the manager for its platform part,
// the assembly named after the loader's namespace plus the platform, whose Plugin class is loaded once.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Cirrious.CrossCore.Plugins
{
    public interface IMvxPlugin
    {
        void Load();
    }

    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public interface IMvxPluginManager
    {
        void EnsurePlatformAdaptionLoaded<T>() where T : IMvxPluginLoader;
    }

    public class MvxPluginManager : IMvxPluginManager
    {
        private readonly string _platform;
        private readonly HashSet<Type> _loaded = new HashSet<Type>();

        public MvxPluginManager(string platform)
        {
            _platform = platform;
        }

        public void EnsurePlatformAdaptionLoaded<T>() where T : IMvxPluginLoader
        {
            if (!_loaded.Add(typeof(T)))
            {
                return;
            }

            var platformNamespace = typeof(T).Namespace + "." + _platform;
            var assembly = Assembly.Load(new AssemblyName(platformNamespace));
            var plugin = (IMvxPlugin)Activator.CreateInstance(assembly.GetType(platformNamespace + ".Plugin", true));
            plugin.Load();
        }
    }
}
