/*
 * A table of help text rows, keyed by a generated integer.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class HelpContent
    {
        [PrimaryKey,AutoIncrement]
        public int Id { get; set; }
        public string Content { get; set; }
    }
}
