/*
 * Base activity for the app's screens: on every resume it asks the push notification helper for a
 * stored message and, if one is waiting, shows it in an alert.
 */
using Android.App;
using Android.Content;
using Cirrious.MvvmCross.Droid.Views;

namespace BRILEVO.Droid.Views
{
    public class BaseActivityView : MvxActivity
    {
        public BaseActivityView()
        {
        }

        protected override void OnResume()
        {
			var message = DroidApplication.PushNotificationHelper.GetLastMessage();

			// An empty string means no message; deleting it before showing the dialog keeps later
			// resumes from showing it again.
			if (message.Length > 0) {
				DroidApplication.PushNotificationHelper.DeleteLastMessage ();
				var builder = new AlertDialog.Builder(this);
				var alert = builder.Create();
				alert.SetTitle("Message from Tordavik");
				alert.SetIcon(Resource.Drawable.icon);
				alert.SetMessage(message);
				// The handler is empty because an alert button closes the dialog by itself.
				alert.SetButton("OK", (s, ev) =>
				{
				});
				alert.Show();
			}

            base.OnResume();
        }
    }
}
