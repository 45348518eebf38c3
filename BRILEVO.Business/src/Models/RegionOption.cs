/*
 * Lists the sales regions, with None first so that the enum's default value, zero, is None.
 */
namespace BRILEVO.Business.Models
{
    public enum RegionOption
    {
        None,
        RockiesCanada,
        Northeast,
        MidContinent,
        Southeast,
        West,
        Southwest,
        Africa,
        Australia,
        CentralAmerica,
        China,
        EasternEurope,
        FormerSovietUnion,
        MiddleEast,
        PacificRim,
        SouthAmerica,
        WesternEurope
    }
}
