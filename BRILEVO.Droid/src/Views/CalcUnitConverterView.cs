/*
 * Unit converter screen whose only code copies a toggle button's state into the view model by
 * hand.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using Android.Widget;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CalcUnitConverterView : BaseActivityView
    {
        public CalcUnitConverterView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.CalcUnitConverterView);

            var tog1 = FindViewById<ToggleButton>(Resource.Id.toggleButton2);

            // Click fires after the toggle has flipped, so Checked already holds the new state:
            // checked sets IsRevertConversionType, unchecked clears it. The cast throws if a
            // different view model is bound.
            tog1.Click += delegate
            {
                ((CalcUnitConverterViewModel)ViewModel).IsRevertConversionType = tog1.Checked;
            };
        }
    }
}
