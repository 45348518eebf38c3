/*
 * Portrait activity for the calculators screen; it only inflates the CalculatorsView layout after
 * the base setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CalculatorsView : BaseActivityView
    {
        public CalculatorsView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.CalculatorsView);
        }
    }
}
