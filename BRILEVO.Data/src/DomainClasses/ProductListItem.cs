/*
 * Summarises one product with its name, category key, Sku and three specs, all strings under a
 * generated Id.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class ProductListItem
    {
        [PrimaryKey,AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This key is a string, whereas ProductCategory's Value and Id are ints.
        /// </summary>
        public string ProductCategoryKey { get; set; }
        public string Sku { get; set; }
        public string UsBreakingStrength { get; set; }
        public string UsMaxTemp { get; set; }
        public string UsNominalDiameter { get; set; }
    }
}
