/*
 * Main menu screen that subscribes the device to push channels each time it resumes. It always
 * subscribes to "all". It adds the company channel for service center users with a company set,
 * and the region channel when a region is set. The Back key does nothing here, so the user cannot
 * leave this screen with it.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using BRILEVO.Business.ViewModels;
using Acr.UserDialogs;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainView : BaseActivityView
    {
        public MainView()
        {
        }

        /// <summary>
        /// Typed wrapper over the base ViewModel, so the channel helpers can read Company, Region
        /// and IsServiceCenterUser without casts.
        /// </summary>
        public new MainViewModel ViewModel
        {
            get { return (MainViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            // The lambda finds the top activity each time a dialog is shown, not once at startup.
            // Init runs before base.OnCreate.
            UserDialogs.Init(() => Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);
        }

        /// <summary>
        /// The body is empty and base is not called, so Back is ignored.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        protected override void OnResume()
        {
            // This call sits outside any try, unlike the two channel registrations below it.
            DroidApplication.PushNotificationHelper.RegisterGcmDevice(this, "all");
            RegisterNotificationChannelByServiceCenter();
            RegisterNotificationChannelByRegion();
            base.OnResume();
        }

        private void RegisterNotificationChannelByServiceCenter()
        {
            // With no view model yet, the method does nothing for this resume.
            if (ViewModel == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(ViewModel.Company) && ViewModel.IsServiceCenterUser)
            {
                var registrationId = DroidApplication.PushNotificationHelper.GetGcmRegistrationId(this);
                // With no registration id yet, the company channel is skipped until a later
                // resume.
                if (string.IsNullOrEmpty(registrationId))
                {
                    return;
                }

                try
                {
                    DroidApplication.PushNotificationHelper.RegisterGcmDevice(this, ViewModel.Company);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: Register Notification by Region: {0} error message: {1}", registrationId, ex.Message);
                }
            }
        }

        private void RegisterNotificationChannelByRegion()
        {
            if (ViewModel == null)
            {
                return;
            }

            // An empty or null Region skips the region subscription.
            if (!string.IsNullOrEmpty(ViewModel.Region))
            {
                var registrationId = DroidApplication.PushNotificationHelper.GetGcmRegistrationId(this);
                if (string.IsNullOrEmpty(registrationId))
                {
                    return;
                }

                try
                {
                    DroidApplication.PushNotificationHelper.RegisterGcmDevice(this, ViewModel.Region);
                }
                catch (Exception ex)
                {
                    // Failures are only written to the console, so the screen keeps loading.
                    Console.WriteLine("Error: Register Notification by Region: {0} error message: {1}", registrationId, ex.Message);
                }
            }
        }
    }
}
