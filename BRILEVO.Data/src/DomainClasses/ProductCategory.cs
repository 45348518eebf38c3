/*
 * Maps one product category to a row holding a generated Id, an int Value and a Name.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class ProductCategory
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int Value { get; set; }
        public string Name { get; set; }
    }
}
