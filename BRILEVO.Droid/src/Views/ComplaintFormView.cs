/*
 * Handles the photo attachments of the complaint form. A button opens a context menu with two
 * choices: pick an existing image or use the camera. Each returned image is scaled to fit 800
 * pixels, JPEG-encoded and appended as base64 to the view model's ImagesUploadedInBase64. A
 * preview scaled to 350 pixels is added to the form. OnCreate must find a camera app and create
 * the pictures folder before the button is wired. The camera path writes to a file in that folder,
 * and OnActivityResult reads that file back.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.IO;
using BRILEVO.Business;
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels;
using BRILEVO.Droid.Helpers;
using Math = System.Math;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ComplaintFormView : BaseActivityView
    {
        private ComplaintFormViewModel _viewModel;

        /// <summary>
        /// These fields are static, so they outlive this activity instance; _file keeps the last
        /// capture path until the camera result arrives.
        /// </summary>
        private static Java.IO.File _file;
        private static Java.IO.File _dir;
        private static Bitmap _bitmap;
        private ImageView _uploadedImage;
        private Button _imageButton;

        public static readonly int PickImageId = 1000;
        public static readonly int CameraId = 2000;

        public ComplaintFormView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ComplaintForm);

            _viewModel = (ComplaintFormViewModel) ViewModel;

            // Without an app that handles image capture, OnCreate returns before the button is
            // found. No menu or click handler is attached, so images cannot be added from either
            // source.
            if (!IsThereAnAppToTakePictures())
                return;

            CreateDirectoryForPictures();

            _imageButton = FindViewById<Button>(Resource.Id.imageButton);
            // Registering makes the button host a context menu, and the click handler opens that
            // menu on a normal tap.
            RegisterForContextMenu(_imageButton);
            _imageButton.Click += OnImageUploadClick;
        }

        public void OnImageUploadClick(object sender, EventArgs args)
        {
            // With five or more images already in the view model, the menu stays closed and an
            // alert is shown instead.
            if (_viewModel.ImagesUploadedInBase64.Count >= 5)
            {
                ShowMaxImagesAlert();
                return;
            }

            ((Button) sender).ShowContextMenu();
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            base.OnCreateContextMenu(menu, v, menuInfo);

            // The titles are replaced with text at 75% size. Item 0 gets the choose-existing label
            // and item 1 the camera label, so the order in photoUploadActions matters.
            var inflater = new MenuInflater(this);
            inflater.Inflate(Resource.Menu.photoUploadActions, menu);

            var takePicture = menu.GetItem(0);
            var spannableStringShort = new SpannableString("Choose Existing");
            spannableStringShort.SetSpan(new RelativeSizeSpan(0.75f), 0, spannableStringShort.Length(), 0);
            takePicture.SetTitle(spannableStringShort);

            var uploadPicture = menu.GetItem(1);
            var spannableStringTake = new SpannableString("Use Camera");
            spannableStringTake.SetSpan(new RelativeSizeSpan(0.75f), 0, spannableStringTake.Length(), 0);
            uploadPicture.SetTitle(spannableStringTake);
        }

        /// <summary>
        /// Returns true for every item, including IDs that match neither case.
        /// </summary>
        public override bool OnContextItemSelected(IMenuItem item)
        {
            base.OnContextItemSelected(item);

            switch (item.ItemId)
            {
                case Resource.Id.action_select_existing:
                    ChooseAPicture();
                    break;
                case Resource.Id.action_use_camera:
                    TakeAPicture();
                    break;
            }

            return true;
        }

        private void ShowMaxImagesAlert()
        {
            var alert = new AlertDialog.Builder(this);
            alert.SetTitle("Cannot attach more images");
            alert.SetNeutralButton("OK", (senderAlert, args) => { return; });

            RunOnUiThread(() => { alert.Show(); });
        }

        private void TakeAPicture()
        {
            var intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
            // A GUID gives each capture its own file, e.g. ProblemImage_<guid>.jpg, so earlier
            // photos are not overwritten.
            _file = new Java.IO.File(_dir, String.Format("ProblemImage_{0}.jpg", System.Guid.NewGuid()));
            // With ExtraOutput the camera writes the full image to this file, which is why the
            // result is read from _file and not from the returned intent.
            intent.PutExtra(Android.Provider.MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));
            StartActivityForResult(intent, CameraId);
        }

        private void ChooseAPicture()
        {
            Intent = new Intent();
            Intent.SetType("image/*");
            Intent.SetAction(Intent.ActionGetContent);
            StartActivityForResult(Intent.CreateChooser(Intent, "Select Picture"), PickImageId);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Each branch checks its own request code and Ok. A cancelled or unmatched result
            // leaves bitmap null, and nothing is added.
            RunOnUiThread(() =>
            {
                Bitmap bitmap = null;

                if ((requestCode == PickImageId) && (resultCode == Result.Ok) && (data.Data != null))
                {
                    bitmap = Android.Provider.MediaStore.Images.Media.GetBitmap(ContentResolver, data.Data);
                }

                if ((requestCode == CameraId) && (resultCode == Result.Ok) && (_file != null))
                {
                    bitmap = BitmapHelpers.LoadBitmap(_file.Path);
                }

                if (bitmap == null)
                {
                    return;
                }

                ResizeAndSaveImage(bitmap);
                AddImageToView(bitmap);
            });
        }

        private void AddImageToView(Bitmap bitmap) // Just resize it visually without losing dimensions
        {
            // Fits the preview in a 350-pixel square: a 1400×700 image gives min(0.25, 0.5) = 0.25
            // and a 350×175 preview. Smaller images get a factor above 1 and are enlarged.
            var scaleFactor = Math.Min(350f/bitmap.Width, 350f/bitmap.Height);

            ImageView imageView = new ImageView(this);
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(
                LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);

            layoutParams.SetMargins(10, 0, 10, 0);

            imageView.LayoutParameters = layoutParams;
            imageView.SetMaxHeight(350);
            imageView.SetAdjustViewBounds(true);
            imageView.SetScaleType(ImageView.ScaleType.FitCenter);

            imageView.SetImageBitmap(Bitmap.CreateScaledBitmap(bitmap, (int) Math.Round(scaleFactor*bitmap.Width),
                (int) Math.Round(scaleFactor*bitmap.Height), false));

            var imageLayout = FindViewById<LinearLayout>(Resource.Id.form_SelectedImages_Layout);
            imageLayout.AddView(imageView);
        }

        private void ResizeAndSaveImage(Bitmap bitmap) // Physically ensure the actual image is resized before uploading
        {
            // Same rule with an 800-pixel limit: a 3200×2400 photo gives min(0.25, 0.333) = 0.25
            // and is stored at 800×600.
            var scaleFactor = Math.Min(800f/bitmap.Width, 800f/bitmap.Height);
            
            var stream = new System.IO.MemoryStream();

            bitmap = Bitmap.CreateScaledBitmap(bitmap, (int) Math.Round(scaleFactor*bitmap.Width),
                (int) Math.Round(scaleFactor*bitmap.Height), false);
            bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);

            var bitmapBytes = stream.ToArray();

            bitmap.Dispose();

            // A new list holding the old entries plus this image is assigned back, so the property
            // setter runs on each addition. A null list counts as empty.
            _viewModel.ImagesUploadedInBase64 = new List<ComplaintFormImageModel>(
                _viewModel.ImagesUploadedInBase64 ?? new List<ComplaintFormImageModel>())
            {
                new ComplaintFormImageModel
                {
                    Base64Bytes = Convert.ToBase64String(bitmapBytes)
                }
            };
        }

        private bool IsThereAnAppToTakePictures()
        {
            Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
            IList<ResolveInfo> availableActivities = PackageManager.QueryIntentActivities(intent,
                PackageInfoFlags.MatchDefaultOnly);
            return availableActivities != null && availableActivities.Count > 0;
        }

        private void CreateDirectoryForPictures()
        {
            // The folder lives under the public Pictures directory, and Mkdirs also creates any
            // missing parent folders.
            _dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(
                Android.OS.Environment.DirectoryPictures), "TordavikPhotoUpload");

            if (!_dir.Exists())
            {
                _dir.Mkdirs();
            }
        }
    }
}
