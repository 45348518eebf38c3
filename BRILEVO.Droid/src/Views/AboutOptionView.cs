/*
 * Shows one about-page entry by loading a packaged HTML asset into a WebView. The file name comes
 * from the bound AboutOptionViewModel.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Cirrious.MvvmCross.Droid.Views;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AboutOptionView : BaseActivityView
    {
        public AboutOptionView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.AboutOptionView);

            // The cast throws if the activity is bound to any other view model type, and
            // HtmlFileName is used as a path under the assets folder.
            var resourceFileName = ((AboutOptionViewModel)ViewModel).AboutOption.HtmlFileName;

            var fileToLoad = "file:///android_asset/" + resourceFileName;

            var web = (WebView)FindViewById(Resource.Id.aboutOptionWebView);
            web.LoadUrl(fileToLoad);
        }
    }
}
