/*
 * Shows a help manual page by loading the packaged HTML asset named by HelpManualViewModel into a
 * WebView set up for pinch zoom.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class HelpManualView : BaseActivityView
    {
        public HelpManualView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.HelpManualView);
            
            var resourceFileName = ((HelpManualViewModel)ViewModel).HelpManualOption.HtmlFileName;

            var fileToLoad = "file:///android_asset/" + resourceFileName;

            var web = (WebView)FindViewById(Resource.Id.helpManualWebView);
            // Built-in zoom is enabled but its on-screen buttons are hidden, so users zoom by
            // pinching. UseWideViewPort lets the page lay out at its own viewport width rather
            // than the screen's.
            web.Settings.BuiltInZoomControls = true;
            web.Settings.DisplayZoomControls = false;
            web.Settings.SetSupportZoom(true);
            web.Settings.UseWideViewPort = true;
            web.LoadUrl(fileToLoad);
        }
    }
}
