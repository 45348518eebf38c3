/*
 * Wraps GCM device registration and keeps the most recent push message text in the app's private
 * shared preferences. PushHandlerService saves each incoming message here, and the UI can read it
 * back or delete it.
 */
using System;
using Android.App;
using Android.Content;
using Gcm.Client;

namespace BRILEVO.Droid.Helpers
{
    public class PushNotificationHelper : IPushNotificationHelper
    {
        private const string DefaultTitle = "Message from Tordavik";
        /// <summary>
        /// This is the single preference key, so only one message is ever kept.
        /// </summary>
        private const string PrefName = "lastPushNotification";

        private readonly Context _context;

        public PushNotificationHelper(Context context)
        {
            _context = context;
        }

        public string DefaultMessageTitle
        {
            get { return DefaultTitle; }
        }

        /// <summary>
        /// The device check, the manifest check and registration run in that order, so a device or
        /// manifest problem stops the sequence before Register is called.
        /// </summary>
        public void RegisterGcmDevice(Activity activity, string channel)
        {
            try
            {
                GcmClient.CheckDevice(activity);
                GcmClient.CheckManifest(activity);
                GcmClient.Register(activity, GcmBroadcastReceiver.SENDER_IDS);
                var registrationId = GcmClient.GetRegistrationId(activity);
            }
            catch (Exception ex)
            {
                // Any failure, including a device without GCM support, is only written to the
                // console. The caller gets no exception and no return value.
                Console.Write(ex.Message);
            }
        }

        public string GetGcmRegistrationId(Activity activity)
        {
            // This returns GcmClient's stored registration id for the activity.
            return GcmClient.GetRegistrationId(activity);
        }

        public void SaveNewMessage(string message)
        {
            // The preferences file is named after the package and opened in private mode.
            // GetLastMessage and DeleteLastMessage open the same file, so all three stay
            // consistent.
            using (var prefs = _context.GetSharedPreferences(_context.PackageName, FileCreationMode.Private))
            {
                using (var editor = prefs.Edit())
                {
                    editor.Remove(PrefName);
                    editor.PutString(PrefName, message);
                    // Commit writes synchronously, so a following GetLastMessage sees the new
                    // text.
                    editor.Commit();
                }
            }
        }

        public string GetLastMessage()
        {
            var prefs = _context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private);
            // This returns an empty string when no message is stored or after DeleteLastMessage.
            return prefs.GetString(PrefName, string.Empty);
        }

        public void DeleteLastMessage()
        {
            using (var prefs = _context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private))
            {
                using (var editor = prefs.Edit())
                {
                    editor.Remove(PrefName);
                    editor.Commit();
                }
            }
        }
    }
}
