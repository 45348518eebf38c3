/*
 * Weak point calculator screen that, after inflating its layout, gives the mSpinnerStdPosition
 * spinner the initial focus.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CalcWeakpointView : BaseActivityView
    {
        public CalcWeakpointView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.CalcWeakpointView);

            var mSpinnerStdPosition = FindViewById<Spinner>(Resource.Id.mSpinnerStdPosition);
            // Both flags are set first because RequestFocus has no effect on a view that cannot
            // take focus in the current mode, and touch mode needs FocusableInTouchMode.
            mSpinnerStdPosition.Focusable = true;
            mSpinnerStdPosition.FocusableInTouchMode = true;
            mSpinnerStdPosition.RequestFocus(FocusSearchDirection.Up);
        }

   }
}
