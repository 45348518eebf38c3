/*
 * Describes one inventory line: an integer Id plus text fields, so quantity, temperature rating
 * and creation date are held as unparsed strings.
 */
namespace BRILEVO.Business.Models
{
    public class InventoryDetailModel
    {
        public int Id { get; set; }
        public string Sku { get; set; }
        public string SerialNumber { get; set; }
        public string Quantity { get; set; }
        public string TempRating { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string InventoryUid { get; set; }
    }
}
