/*
 * Puts a region map on an Android ImageView by mapping each RegionOption value to a drawable
 * resource, as the Android side of IRegionImageSelector. The class holds no state, so one instance
 * can serve any number of views, and each call just replaces the image on the view passed in.
 */
using Android.Widget;
using BRILEVO.Business.Models;

namespace BRILEVO.Droid.DroidServices
{
  public class RegionImageSelector : IRegionImageSelector
  {
    public RegionImageSelector()
    {
    }

    /// <summary>
    /// A switch picks the drawable for each listed enum member. A RegionOption value with no case
    /// matches nothing and leaves the ImageView showing its previous image. A null image throws
    /// only when a case matches, because only then is SetImageResource called on it.
    /// </summary>
    public void SetRegion(RegionOption selectedRegion, ImageView image)
    {
      switch (selectedRegion)
      {
          // None still sets a picture, the default map, so clearing the selection also clears the
          // previous region's map.
          case RegionOption.None:
              image.SetImageResource(Resource.Drawable.map_default);
              break;
          case RegionOption.RockiesCanada:
              image.SetImageResource(Resource.Drawable.map_rockies_canada);
              break;
          case RegionOption.Northeast:
              image.SetImageResource(Resource.Drawable.map_northeast);
              break;
          case RegionOption.MidContinent:
              image.SetImageResource(Resource.Drawable.map_midcontinent);
              break;
          case RegionOption.Southeast:
              image.SetImageResource(Resource.Drawable.map_southeast);
              break;
          case RegionOption.West:
              image.SetImageResource(Resource.Drawable.map_west);
              break;
          case RegionOption.Southwest:
              image.SetImageResource(Resource.Drawable.map_southwest);
              break;
          case RegionOption.Africa:
              image.SetImageResource(Resource.Drawable.map_africa);
              break;
          case RegionOption.Australia:
              image.SetImageResource(Resource.Drawable.map_australia);
              break;
          // CentralAmerica is the one case whose drawable name differs in form from the enum
          // member, so searching by the member name alone will not find this resource.
          case RegionOption.CentralAmerica:
              image.SetImageResource(Resource.Drawable.map_mexico_central_america);
              break;
          case RegionOption.China:
              image.SetImageResource(Resource.Drawable.map_china);
              break;
          case RegionOption.EasternEurope:
              image.SetImageResource(Resource.Drawable.map_eastern_europe);
              break;
          case RegionOption.FormerSovietUnion:
              image.SetImageResource(Resource.Drawable.map_former_soviet_union);
              break;
          case RegionOption.MiddleEast:
              image.SetImageResource(Resource.Drawable.map_middle_east);
              break;
          case RegionOption.PacificRim:
              image.SetImageResource(Resource.Drawable.map_pacific_rim);
              break;
          case RegionOption.SouthAmerica:
              image.SetImageResource(Resource.Drawable.map_south_america);
              break;
          case RegionOption.WesternEurope:
              image.SetImageResource(Resource.Drawable.map_western_europe);
              break;
      }
    }
  }
}
