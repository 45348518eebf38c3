/*
 * Loads the GoogleAnalytics plugin loader through an MvvmCross bootstrap action during app setup.
 */
using Cirrious.CrossCore.Plugins;
using BRILEVO.Plugins.GoogleAnalytics;

namespace BRILEVO.Droid.Bootstrap
{
    public class AnalyticsBootstrap	: MvxPluginBootstrapAction <BRILEVO.Plugins.GoogleAnalytics.PluginLoader>
    {
    }
}
