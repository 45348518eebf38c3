/*
 * Declares the broadcast receiver for GCM registration, message and retry intents. It accepts them
 * only from senders holding the c2dm SEND permission, and GcmBroadcastReceiverBase passes them on
 * to PushHandlerService.
 */
using Android.App;
using Android.Content;
using Gcm.Client;

namespace BRILEVO.Droid
{
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new string[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new string[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new string[] { "com.google.android.gcm.intent.RETRY" }, Categories = new string[] { "@PACKAGE_NAME@" })]
    public class GcmBroadcastReceiver : GcmBroadcastReceiverBase<PushHandlerService>
    {
        // This is read from app settings when the type is first used. PushHandlerService and
        // PushNotificationHelper.RegisterGcmDevice both pass this same array.
        public static string[] SENDER_IDS = new string[] { DroidApplication.AppSettings.GoogleCloudMessagingProjectNumber };
    }
}
