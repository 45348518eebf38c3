/*
 * Declares an analytics setup step and a call that reports a named view.
 */
using BRILEVO.Plugins.GoogleAnalytics;

namespace BRILEVO.Business.Services
{
    public interface IGoogleAnalyticsService
    {
        void Setup();
        void SendView(string view);
    }
}
