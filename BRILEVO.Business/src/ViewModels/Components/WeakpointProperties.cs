/*
 * Read-only holder for three integer cable figures that are set once in the constructor: breaking
 * strength, outer armor strand strength and weight per 1000 feet. CableType carries it as its
 * weakpoint data.
 */
namespace BRILEVO.Business.ViewModels.Components
{
    public class WeakpointProperties
    {
        public WeakpointProperties(int breakingStrength, int outerArmorStrandStrength, int weightPer1000Feet)
        {
            BreakingStrength = breakingStrength;
            OuterArmorStrandStrength = outerArmorStrandStrength;
            WeightPer1000Feet = weightPer1000Feet;
        }

        public int BreakingStrength { get; private set; }

        public int OuterArmorStrandStrength { get; private set; }

        public int WeightPer1000Feet { get; private set; }
    }
}
