/*
 * Holds one product's specification sheet as a row of strings under a generated Id.
 * ProductListItem also carries a string Sku of the same type.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class ProductDetail
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Every rating and size is a string, so arithmetic or unit conversion has to parse it
        /// first. Empty or malformed text is stored as is.
        /// </summary>
        public string ArmRes { get; set; }
        public string BreakingStrength { get; set; }
        public string InAir { get; set; }
        public string InnerArmorSize { get; set; }
        public string InnerArmorStrength { get; set; }
        public string MaxTemp { get; set; }
        public string MaxVoltage { get; set; }
        public string MaxWorkingTension { get; set; }
        public string MinSheaveDiameter { get; set; }
        public string NominalCap { get; set; }
        public string NominalDiameter { get; set; }
        public string NominalResistance { get; set; }
        public string OuterArmorSize { get; set; }
        public string OuterArmorStrength { get; set; }
        public string Size { get; set; }
        public string Sku { get; set; }
        public string StretchCoeff { get; set; }
    }
}
