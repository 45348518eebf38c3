/*
 * Registration screen that swaps the regionLogo picture whenever the region spinner selection
 * changes. It reads SelectedRegionEnum from the view model and passes it to the region image
 * selector. It shares the Register layout and this selection logic with the profile screen.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels.Registration;
using BRILEVO.Droid.DroidServices;
using Android.Content.PM;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation=ScreenOrientation.Portrait)]
	public class RegistrationView : BaseActivityView
	{
        private IRegionImageSelector _imageSelector;

        public RegistrationView()
			: base()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
            _imageSelector = Cirrious.CrossCore.Mvx.Resolve<IRegionImageSelector>();

		    base.OnCreate (bundle);
            SetContentView(Resource.Layout.Register);
            // The handler is attached only after SetContentView, because the spinner comes from
            // the Register layout.
            var spinner = FindViewById<Spinner>(Resource.Id.spnRegion);
            spinner.ItemSelected += RegionSelected;
		}

	    private void RegionSelected(object sender, AdapterView.ItemSelectedEventArgs args)
	    {
            var image = FindViewById<ImageView>(Resource.Id.regionLogo);
            RegionOption selectedRegion = ((BaseRegistrationViewModel)ViewModel).SelectedRegionEnum;
            _imageSelector.SetRegion(selectedRegion, image);
	    }
	}
}
