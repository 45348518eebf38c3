/*
 * Maps region choices to their display labels and back, and marks which regions count as
 * international.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRILEVO.Business.Models
{
	public static class RegionOptions
	{
		/// <summary>
		/// Every RegionOption has one label. None maps to the empty string, so an empty label reads
		/// back as None.
		/// </summary>
		public static Dictionary<RegionOption, string> Regions = new Dictionary<RegionOption, string>
			{
				{ RegionOption.None, string.Empty },
				{ RegionOption.RockiesCanada, "Rockies/Canada" },
				{ RegionOption.Northeast, "Northeast"},
				{ RegionOption.MidContinent, "Mid-Continent" },
				{ RegionOption.Southeast, "Southeast" },
				{ RegionOption.Southwest, "Southwest" },
				{ RegionOption.West, "West" },
				{ RegionOption.CentralAmerica, "Mexico/Central America" },
				{ RegionOption.SouthAmerica, "South America" },
				{ RegionOption.Africa, "Africa" },
				{ RegionOption.Australia, "Australia" },
				{ RegionOption.China, "China" },
				{ RegionOption.EasternEurope, "Eastern Europe" },
				{ RegionOption.FormerSovietUnion, "Former Soviet Union" },
				{ RegionOption.MiddleEast, "Middle East" },
				{ RegionOption.PacificRim, "Pacific Rim" },
				{ RegionOption.WesternEurope, "Western Europe" }
			};

		/// <summary>
		/// Reverse lookup by exact, case-sensitive label; for example, "Mid-Continent" gives
		/// MidContinent. First throws InvalidOperationException when no label matches, including
		/// for null.
		/// </summary>
		public static RegionOption GetRegion(string region)
		{
			return Regions.First(x => x.Value == region).Key;
		}

		static readonly List<RegionOption> InternationalRegions = new List<RegionOption>
		{
			RegionOption.Africa,
			RegionOption.Australia,
			RegionOption.CentralAmerica,
			RegionOption.China,
			RegionOption.EasternEurope,
			RegionOption.FormerSovietUnion,
			RegionOption.FormerSovietUnion,
			RegionOption.MiddleEast,
			RegionOption.PacificRim,
			RegionOption.SouthAmerica,
			RegionOption.WesternEurope
		};

		/// <summary>
		/// Membership test against the list above. RockiesCanada, Northeast, MidContinent,
		/// Southeast, Southwest, West and None return false.
		/// </summary>
		public static bool IsInternationalRegion(RegionOption region)
		{
			return InternationalRegions.Contains(region);
		}
	}
}
