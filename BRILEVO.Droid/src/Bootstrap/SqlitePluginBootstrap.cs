/*
 * Lets the MvvmCross plugin system load the community Sqlite plugin through its PluginLoader.
 */
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Droid.Bootstrap
{
    public class SqlitePluginBootstrap : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
