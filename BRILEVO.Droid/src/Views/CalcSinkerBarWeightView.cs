/*
 * Portrait activity for the sinker bar weight calculator. Its whole job is inflating the
 * CalcSinkerBarWeightView layout after the base MvvmCross setup.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using Android.Widget;
using BRILEVO.Business.ViewModels;
using BRILEVO.Droid.Helpers;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CalcSinkerBarWeightView : BaseActivityView
    {
        public CalcSinkerBarWeightView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Keep this order: MvvmCross prepares the view model and bindings before the layout is
            // inflated.
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.CalcSinkerBarWeightView);
        }

    }
}
