/*
 * A GCM service that receives intents from GcmBroadcastReceiver. For each message it saves the
 * text through the app-wide PushNotificationHelper and posts a notification that opens MainView;
 * errors are logged under TAG.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Gcm.Client;

namespace BRILEVO.Droid
{
    [Service]
    public class PushHandlerService : GcmServiceBase
    {
        private const string TAG = "GCM-TORDAVIK";

        public PushHandlerService() : base(GcmBroadcastReceiver.SENDER_IDS)
        {
        }

        protected override void OnRegistered(Context context, string registrationId)
        {
        }

        protected override void OnUnRegistered(Context context, string registrationId)
        {
        }

        protected override void OnMessage(Context context, Intent intent)
        {
            var message = intent.GetStringExtra("message");
            // When the push has no title extra, the helper's fixed default title is used.
            var title = intent.GetStringExtra("title") ?? DroidApplication.PushNotificationHelper.DefaultMessageTitle;
            // The text is saved before the notification appears, so it is already stored when the
            // user opens MainView from it.
            DroidApplication.PushNotificationHelper.SaveNewMessage(message);
            createNotification(title, message);
        }

        protected override bool OnRecoverableError(Context context, string errorId)
        {
            Log.Warn(TAG, "Recoverable Error: " + errorId);
            // Only the warning is added here; whether to retry is left to the base class.
            return base.OnRecoverableError(context, errorId);
        }

        protected override void OnError(Context context, string errorId)
        {
            Log.Error(TAG, "GCM Error: " + errorId);
        }

        private void createNotification(string title, string desc)
        {
            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;

            var uiIntent = new Intent(this, typeof(BRILEVO.Droid.Views.MainView));

            var notification = new Notification(Android.Resource.Drawable.SymActionEmail, title);
            // AutoCancel removes the notification once the user taps it.
            notification.Flags = NotificationFlags.AutoCancel;
            notification.SetLatestEventInfo(this, title, desc, PendingIntent.GetActivity(this, 0, uiIntent, 0));

            // The id is fixed at 1, so each new push replaces the previous notification instead of
            // adding another.
            notificationManager.Notify(1, notification);
        }
    }
}
