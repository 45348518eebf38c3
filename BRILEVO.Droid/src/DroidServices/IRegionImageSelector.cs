/*
 * Contract for showing the picture for a chosen region in an image view.
 */
using Android.Widget;
using BRILEVO.Business.Models;

namespace BRILEVO.Droid.DroidServices
{
    public interface IRegionImageSelector
    {
        void SetRegion(RegionOption selectedRegion, ImageView image);
    }
}
