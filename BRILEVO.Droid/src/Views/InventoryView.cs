/*
 * Inventory screen that sends the user back to the main menu when Back is pressed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InventoryView : BaseActivityView
    {
        public InventoryView()
            : base()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Inventory);
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // After the command runs, the key still goes to the base handler, so the normal back
            // handling also takes place.
            if (keyCode == Keycode.Back) ((InventoryViewModel)ViewModel).MainMenuCommand.Execute();
            return base.OnKeyDown(keyCode, e);
        }
    }
}
