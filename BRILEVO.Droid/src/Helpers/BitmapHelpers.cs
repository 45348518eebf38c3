/*
 * String extension methods that decode an image file into a Bitmap. The file is either decoded at
 * full size or downsampled in two passes: a bounds-only decode reads the size, then a real decode
 * applies a sample factor.
 */
using Android.Graphics;

namespace BRILEVO.Droid.Helpers
{
    public static class BitmapHelpers
    {
        public static Bitmap LoadBitmap(this string fileName)
        {
            return BitmapFactory.DecodeFile(fileName);
        }

        public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(fileName, options);

            int outHeight = options.OutHeight;
            int outWidth = options.OutWidth;
            int inSampleSize = 1;

            if (outHeight > height || outWidth > width)
            {
                // The ratio comes from the smaller side, using integer division. For example, a
                // 2000×1500 file with a 500×500 target gives 1500/500 = 3.
                inSampleSize = outWidth > outHeight
                    ? outHeight / height
                    : outWidth / width;
            }

            options.InSampleSize = inSampleSize;
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFile(fileName, options);
        }
    }
}
