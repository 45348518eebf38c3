/*
 * Sends screen views from the MvvmCross analytics interface to the bound Android analytics
 * library; SendView uses the tracking id last stored by Setup, null before Setup runs.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using GoogleAnalyticsV2;

namespace BRILEVO.Plugins.GoogleAnalytics.Droid
{
    public class MvxAndroidGoogleAnalytics : IMvxGoogleAnalytics
    {
        private readonly IMvxAndroidCurrentTopActivity _currentTopActivity;

        public MvxAndroidGoogleAnalytics(IMvxAndroidCurrentTopActivity currentTopActivity)
        {
            _currentTopActivity = currentTopActivity;
        }

        private string _trackingId;

        public void Setup(string trackingId)
        {
            _trackingId = trackingId;
        }

        public void SendView(string view)
        {
            // The analytics instance is looked up again on each call from whichever activity is on
            // top at that moment, and debug mode is turned on every time.
            GoogleAnalyticsV2.GoogleAnalytics googleAnalyticsV2 = GoogleAnalyticsV2.GoogleAnalytics.GetInstance(_currentTopActivity.Activity);
            googleAnalyticsV2.SetDebug(true);
            Tracker tracker = googleAnalyticsV2.GetTracker(_trackingId);
            tracker.SendView(view);
        }
    }
}
