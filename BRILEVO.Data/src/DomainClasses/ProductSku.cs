/*
 * Plain data record for a product SKU. Its name, display name, diameter and maximum temperature
 * are all strings. InstallationTicketViewModel shows DisplayName as the product type.
 */
namespace BRILEVO.Data.DomainClasses
{
    public class ProductSku
    {
        public string Sku { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Diameter { get; set; }
        public string MaxTemp { get; set; }
    }
}
