/*
 * Shows the about screen and fills the version line from the installed package's metadata.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AboutView : BaseActivityView
    {
        public AboutView()
        {
        }

        /// <summary>
        /// Hides the base ViewModel with a typed property; each read casts the base value and
        /// throws if another view model type is bound.
        /// </summary>
        new public AboutViewModel ViewModel
        {
            get { return (AboutViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.AboutView);
            var packageInfo = PackageManager.GetPackageInfo(PackageName, 0);
            var textview = FindViewById<TextView>(Resource.Id.txtAppVersion);
            // AppVersionText is a composite format string: {0} takes VersionName and {1}
            // VersionCode, so "v{0} ({1})" with 2.1 and 14 shows "v2.1 (14)".
            textview.Text = string.Format(ViewModel.AppVersionText, packageInfo.VersionName, packageInfo.VersionCode);
        }
    }
}
