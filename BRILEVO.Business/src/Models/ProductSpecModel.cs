/*
 * Holds a product's displayed specs and defines value equality over them, so two specs with
 * matching values count as equal.
 */
using System;

namespace BRILEVO.Business.Models
{
    public class ProductSpecModel : IEquatable<ProductSpecModel>
    {
		public string Name { get; set; }
        public string CableType { get; set; }
        public string BreakingStrength { get; set; }
        public string MaxTemp { get; set; }
        public string NominalDiameter { get; set; }

        /// <summary>
        /// Compares the four spec strings with ordinal ==. Name is ignored, so differently named
        /// products with identical specs are equal.
        /// </summary>
        public bool Equals(ProductSpecModel other)
        {
            return CableType == other.CableType &&
                BreakingStrength == other.BreakingStrength &&
                MaxTemp == other.MaxTemp &&
                NominalDiameter == other.NominalDiameter;
        }

        /// <summary>
        /// Combines the same four fields that Equals uses with XOR, treating null as 0, so equal
        /// specs hash alike. Swapping values between fields does not change the hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCableType = CableType == null ? 0 : CableType.GetHashCode();
            var hashBreakingStrength = BreakingStrength == null ? 0 : BreakingStrength.GetHashCode();
            var hashMaxTemp = MaxTemp == null ? 0 : MaxTemp.GetHashCode();
            var hashNominalDiameter = NominalDiameter == null ? 0 : NominalDiameter.GetHashCode();

            return hashCableType ^ hashBreakingStrength ^ hashMaxTemp ^ hashNominalDiameter;
        }
    }
}
