/*
 * Rep finder screen that shows a region picture in repFinderImage when the spinner selection
 * changes. If the view model already has a validation message on open, an alert shows it, and Ok
 * runs MyProfileCommand.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels;
using BRILEVO.Droid.DroidServices;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RepFinderView : BaseActivityView
    {
        private IRegionImageSelector _imageSelector;

        public RepFinderView()
            : base()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            _imageSelector = Cirrious.CrossCore.Mvx.Resolve<IRegionImageSelector>();

            base.OnCreate(bundle);
            SetContentView(Resource.Layout.RepFinder);
            var spinner = FindViewById<Spinner>(Resource.Id.spnRegion);
            spinner.ItemSelected += RegionSelected;

            // The message is read once during OnCreate, so a later change does not bring up the
            // alert.
            var message = ((RepFinderViewModel)ViewModel).ValidationMessage;
            if (!string.IsNullOrEmpty(message))
            {
                RedirectToProfileScreen();
            }
        }


        private void RedirectToProfileScreen()
        {
            new AlertDialog.Builder(this)
                .SetTitle("Cannot access")
                .SetMessage(((RepFinderViewModel)ViewModel).ValidationMessage)
                .SetPositiveButton("Ok", Handler)
                .Show();
        }

        /// <summary>
        /// Runs when Ok is pressed and sends the user to the profile screen through the view model.
        /// </summary>
        private void Handler(object sender, DialogClickEventArgs dialogClickEventArgs)
        {
            ((RepFinderViewModel)ViewModel).MyProfileCommand.Execute();
        }

        private void RegionSelected(object sender, AdapterView.ItemSelectedEventArgs args)
        {
            // This screen draws into repFinderImage, not the regionLogo used by the registration
            // layouts.
            var image = FindViewById<ImageView>(Resource.Id.repFinderImage);
            RegionOption selectedRegion = ((RepFinderViewModel)ViewModel).SelectedRegionEnum;
            _imageSelector.SetRegion(selectedRegion, image);
        }
    }
}
