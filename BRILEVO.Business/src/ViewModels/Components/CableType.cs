/*
 * Describes one selectable cable type: a caption, a nominal resistance per 1000 meters with a
 * derived per-1000-feet value, and its weakpoint strength and weight figures. ToString returns the
 * caption.
 */
namespace BRILEVO.Business.ViewModels.Components
{
    public class CableType
    {
        private const double MetersPerFoot = 0.3048;

        public CableType(string caption, double nominalResistancePer1KMeters, WeakpointProperties weakpointProperties)
        {
            Caption = caption;
            NominalResistancePer1KMeters = nominalResistancePer1KMeters;
            WeakpointProperties = weakpointProperties;
        }

        public string Caption { get; private set; }

        public double NominalResistancePer1KMeters { get; set; }

        /// <summary>
        /// The value is converted by the length of one foot in meters. For example, 10 ohms per
        /// 1000 m gives 10 × 0.3048 = 3.048 ohms per 1000 ft, because 1000 ft is 304.8 m.
        /// </summary>
        public double NominalResistancePer1KFeet
        {
            get { return NominalResistancePer1KMeters * MetersPerFoot; }
        }

        public WeakpointProperties WeakpointProperties { get; private set; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
