/*
 * Inventory entry screen where three camera buttons each start a barcode scan and pass the decoded
 * text to the view model. All three buttons call the same ScanBarcode, so the result always goes
 * to BarCodeScannedCommand, whichever field's button began the scan. Each scan inflates a new
 * overlay that shows the view model's current ScanLabel.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BRILEVO.Business.ViewModels;
using ZXing.Mobile;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class InventoryEntryView : BaseActivityView
    {
        private ImageButton _btnSkuScan;
        private ImageButton _btnQtyScan;
        private ImageButton _btnSerialLotScan;

        /// <summary>
        /// Created once in OnCreate for this activity and reused by every scan.
        /// </summary>
        private MobileBarcodeScanner _scanner;

        public InventoryEntryView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.InventoryEntry);
            _scanner = new MobileBarcodeScanner(this);
            _btnSkuScan = FindViewById<ImageButton>(Resource.Id.btnSkuCameraLink);
            _btnSkuScan.Click += async (e, o) => { await ScanBarcode(); };
            _btnQtyScan = FindViewById<ImageButton>(Resource.Id.btnQtyCameraLink);
            _btnQtyScan.Click += async (e, o) => { await ScanBarcode(); };
            _btnSerialLotScan = FindViewById<ImageButton>(Resource.Id.btnSeriaLotCameraLink);
            _btnSerialLotScan.Click += async (e, o) => { await ScanBarcode(); };
        }

        private async Task<View> ScanBarcode()
        {
            _scanner.UseCustomOverlay = true;
            var zxingOverlay = LayoutInflater.FromContext(this).Inflate(Resource.Layout.ZxingOverlay, null);
            zxingOverlay.FindViewById<TextView>(Resource.Id.tvZxingMessage).Text = ((InventoryEntryViewModel)ViewModel).ScanLabel;
            _scanner.CustomOverlay = zxingOverlay;

            var btnCancelScan = zxingOverlay.FindViewById<Button>(Resource.Id.btnCancelScan);
            // Cancel hides the overlay and stops the scanner.
            btnCancelScan.Click += (sender, args) => { zxingOverlay.Visibility = ViewStates.Gone; _scanner.Cancel(); };

            var result = await _scanner.Scan();
            // When no result comes back, nothing is sent to the view model.
            if (result != null)
            {
                ((InventoryEntryViewModel)ViewModel).BarCodeScannedCommand.Execute(result.Text);
            }
            // The button handlers await this call but do not use the returned overlay.
            return zxingOverlay;
        }
    }
}
