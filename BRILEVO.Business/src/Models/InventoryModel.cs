/*
 * Summarizes an inventory item; apart from the integer Id, fields such as quantity and creation
 * date are plain strings.
 */
namespace BRILEVO.Business.Models
{
    public class InventoryModel
    {
        public int Id { get; set; }
        public string Sku { get; set; }
        public string ProductType { get; set; }
        public string Qty { get; set; }
        public string SerialNumber { get; set; }
        public string CreateDate { get; set; }
    }
}
