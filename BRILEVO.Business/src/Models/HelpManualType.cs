/*
 * Lists the tools whose help manual option can be looked up by type, numbered from zero in
 * declaration order.
 */
namespace BRILEVO.Business.Models
{
    public enum HelpManualType
    {
        DrumDiameterCalculator,
        LengthCalculator,
        ShortLocatorCalculator,
        SinkerBarWeightCalculator,
        UnitConverter,
        WeakpointCalculator,
        MyInventory,
    }
}
