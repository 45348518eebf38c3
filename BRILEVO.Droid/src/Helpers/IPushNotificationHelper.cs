/*
 * Contract for push notifications: it registers the device for a named channel, reads the
 * registration id back, and keeps one last message.
 */
using Android.Content;

namespace BRILEVO.Droid.Helpers
{
    public interface IPushNotificationHelper
    {
        string DefaultMessageTitle { get; }
        /// <summary>
        /// The channel is a name such as "all", a company or a region.
        /// </summary>
        void RegisterGcmDevice(Android.App.Activity activity, string channel);
        string GetGcmRegistrationId(Android.App.Activity activity);
        string GetLastMessage();
        void SaveNewMessage(string message);
        void DeleteLastMessage();
    }
}
