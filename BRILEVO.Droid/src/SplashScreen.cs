/*
 * Launcher activity that shows the SplashScreen layout in portrait while MvvmCross starts up.
 * NoHistory keeps it off the back stack, so Back never returns to it.
 */
using Android.App;
using Android.Content.PM;
using Cirrious.MvvmCross.Droid.Views;

namespace BRILEVO.Droid
{
    [Activity(
        Label = "Tordavik EMC"
        , MainLauncher = true
        , Icon = "@drawable/icon"
        , Theme = "@style/Theme.Splash"
        , ScreenOrientation = ScreenOrientation.Portrait
        , NoHistory = true)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        public SplashScreen()
            : base(Resource.Layout.SplashScreen)
        {
        }
    }
}
