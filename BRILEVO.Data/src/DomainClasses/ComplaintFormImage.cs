/*
 * Holds one image per row as Base64 text, under a generated integer key.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class ComplaintFormImage
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// This is a plain int with no declared constraint.
        /// </summary>
        public int ComplaintFormId { get; set; }
        public string Base64Bytes { get; set; }
    }
}
