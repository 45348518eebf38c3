using Android.Widget;
using BRILEVO.Business.Models;

namespace BRILEVO.Droid.DroidServices
{
  public class RegionImageSelector : IRegionImageSelector
  {
    public RegionImageSelector()
    {
    }

    public void SetRegion(RegionOption selectedRegion, ImageView image)
    {
      switch (selectedRegion)
      {
          case RegionOption.AllStates:
              image.SetImageResource(Resource.Drawable.us_flag);
              break;
          case RegionOption.Colorado:
              image.SetImageResource(Resource.Drawable.co_flag);
              break;
          case RegionOption.Kansas:
              image.SetImageResource(Resource.Drawable.ks_flag);
              break;
          case RegionOption.Nebraska:
              image.SetImageResource(Resource.Drawable.ne_flag);
              break;
          case RegionOption.Oklahoma:
              image.SetImageResource(Resource.Drawable.ok_flag);
              break;
          case RegionOption.SouthDakota:
              image.SetImageResource(Resource.Drawable.sd_flag);
              break;
          case RegionOption.Texas:
              image.SetImageResource(Resource.Drawable.txpanhandle_flag);
              break;
          case RegionOption.IllinoisCitiesCharterTownships:
              image.SetImageResource(Resource.Drawable.il_flag);
              break;
          case RegionOption.Wyoming:
              image.SetImageResource(Resource.Drawable.wy_flag);
              break;
          case RegionOption.Arkansas:
              image.SetImageResource(Resource.Drawable.ar_flag);
              break;
          case RegionOption.Iowa:
              image.SetImageResource(Resource.Drawable.ia_flag);
              break;
          case RegionOption.Minnesota:
              image.SetImageResource(Resource.Drawable.mn_flag);
              break;
          case RegionOption.Missouri:
              image.SetImageResource(Resource.Drawable.mo_flag);
              break;
          case RegionOption.NorthDakota:
              image.SetImageResource(Resource.Drawable.nd_flag);
              break;
          case RegionOption.Texas3:
              image.SetImageResource(Resource.Drawable.txalldistricts_flag);
              break;
          case RegionOption.Wisconsin:
              image.SetImageResource(Resource.Drawable.wi_flag);
              break;
          case RegionOption.DLR:
              image.SetImageResource(Resource.Drawable.may_dlr);
              break;
      }
    }
  }
}
