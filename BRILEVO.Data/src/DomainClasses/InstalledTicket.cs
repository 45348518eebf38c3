/*
 * Records one installation as a flat row: location, product, ratings and installer, under a
 * generated integer key.
 */
using System;

using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.DomainClasses
{
    public class InstalledTicket
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        public string UnitNumber { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zipcode { get; set; }
        public string SKU { get; set; }
        public string Type { get; set; }
        public string CEM { get; set; }
        public string TemperatureRating { get; set; }
        public string LengthInstalled { get; set; }
        public string Remarks { get; set; }
        public string InstalledBy { get; set; }
        public string BccEmail { get; set; }
        /// <summary>
        /// ServiceCenterId is an int. InventoryUid is a string, the same type as Inventory.Uid
        /// rather than Inventory's integer Id.
        /// </summary>
        public int ServiceCenterId { get; set; }
        public string InventoryUid { get; set; }
        /// <summary>
        /// The date is kept as text, so sorting or comparing rows by it depends on the string
        /// format callers write.
        /// </summary>
        public string InstalledDate { get; set; }
    }
}
