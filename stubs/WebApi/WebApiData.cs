// Stand-in for the company's web API: what it serves, read from data.json beside it, and what the app
// sends it, kept for as long as it runs.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using BRILEVO.Web.Integration.ComplaintForm;
using BRILEVO.Web.Integration.HelpContent;
using BRILEVO.Web.Integration.InstallTicket;
using BRILEVO.Web.Integration.Inventory;
using BRILEVO.Web.Integration.ProductSpecification;
using BRILEVO.Web.Integration.SalesRepFinder;
using BRILEVO.Web.Integration.ServiceCenter;

namespace BRILEVO.WebApi
{
    public class WebApiData
    {
        public static WebApiData Load(string path)
        {
            return JsonSerializer.Deserialize<WebApiData>(File.ReadAllText(path));
        }

        public List<ProductCategoryResult> ProductCategories { get; set; }
        public List<ProductSpecListItemResult> ProductListItems { get; set; }
        public List<ProductSpecDetailResult> ProductDetails { get; set; }
        public List<ProductSkuItemResult> ProductSkus { get; set; }
        public List<SalesRepFinderResult> SalesReps { get; set; }
        public List<ServiceCenterResult> ServiceCenters { get; set; }
        public HelpContentResult HelpContent { get; set; }
        public List<ScannedInventory> Inventories { get; set; }
        public List<InstallTicketParameters> InstallTickets { get; } = new List<InstallTicketParameters>();
        public List<ComplaintFormParameters> ComplaintForms { get; } = new List<ComplaintFormParameters>();
    }
}
