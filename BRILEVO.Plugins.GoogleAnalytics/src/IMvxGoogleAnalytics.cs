/*
 * Analytics contract: Setup takes a tracking id, and SendView takes the name of a view.
 */
namespace BRILEVO.Plugins.GoogleAnalytics
{
    public interface IMvxGoogleAnalytics
    {
        void Setup(string trackingId);

        void SendView(string view);
    }
}
