/*
 * Row type for the app user stored in SQLite, holding registration details and an optional service
 * center link.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class User
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Company { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Region { get; set; }
        public string Title { get; set; }
        public string ZipCode { get; set; }
        public string ServiceCenterCode { get; set; }
        /// <summary>
        /// This field is nullable. MainViewModel treats only values above zero as a service center
        /// user, so both null and 0 mean none.
        /// </summary>
        public int? ServiceCenterId { get; set; }
    }
}
