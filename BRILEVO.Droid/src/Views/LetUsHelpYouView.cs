/*
 * Portrait activity for the let-us-help-you screen; it only inflates its layout after the base
 * setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LetUsHelpYouView : BaseActivityView
    {
        public LetUsHelpYouView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.LetUsHelpYouView);
        }
    }
}
