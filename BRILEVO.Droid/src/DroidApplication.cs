/*
 * Registers the Android application class, whose static fields give the whole app one shared
 * settings object and one push-notification helper.
 */
using Android.App;
using Android.Content.Res;
using BRILEVO.Business.Settings;
using BRILEVO.Droid.Helpers;

namespace BRILEVO.Droid
{
    [Application]
    public class DroidApplication : Application
    {
        public static IAppSettings AppSettings = new ReleaseAppSettings();

        public static IPushNotificationHelper PushNotificationHelper = new PushNotificationHelper(Context);

        #region Constructor
        /// <summary>
        /// Xamarin.Android calls this constructor when the Android runtime creates the application
        /// object.
        /// </summary>
        protected DroidApplication(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion
    }
}
