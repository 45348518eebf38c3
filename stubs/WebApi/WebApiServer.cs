// Stand-in for the company's web API: answers every path that the app's services request through the
// proxies, GET, POST and DELETE as the proxies call them, in PascalCase JSON as RestSharp reads it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using BRILEVO.Web.Integration.ComplaintForm;
using BRILEVO.Web.Integration.InstallTicket;
using BRILEVO.Web.Integration.Inventory;

namespace BRILEVO.WebApi
{
    public class WebApiServer : IDisposable
    {
        private static readonly JsonSerializerOptions ReadOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private readonly HttpListener _listener = new HttpListener();
        private readonly WebApiData _data;
        private int _lastId;

        public WebApiServer(string baseUrl, WebApiData data)
        {
            _data = data;
            _lastId = data.Inventories.Select(x => x.Id).DefaultIfEmpty().Max();
            _listener.Prefixes.Add(baseUrl.TrimEnd('/') + "/");
        }

        public WebApiData Data
        {
            get { return _data; }
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var body = new StreamReader(request.InputStream).ReadToEnd();
            object result;
            lock (_data)
            {
                result = Route(request.HttpMethod + " " + request.Url.AbsolutePath.ToLowerInvariant(), request.QueryString, body);
            }

            context.Response.StatusCode = result == null ? 404 : 200;
            context.Response.ContentType = "application/json";
            context.Response.KeepAlive = false;
            var bytes = Encoding.UTF8.GetBytes(result == null ? "{}" : JsonSerializer.Serialize(result));
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private object Route(string route, NameValueCollection query, string body)
        {
            const string products = "/webapi/productspecificationservice.svc/";
            const string inventory = "/webapi/servicecenterinventoryservice.svc/";
            const string salesReps = "/webapi/salesrepresentativeservice.svc/";
            const string serviceCenters = "/webapi/servicecenterservice.svc/";
            switch (route)
            {
                case "GET " + products + "productcategories":
                    return _data.ProductCategories;
                case "GET " + products + "allproductsearchresult":
                    return _data.ProductListItems;
                case "GET " + products + "allproductdetails":
                    return _data.ProductDetails;
                case "GET " + inventory + "inventory/servicecenter":
                    return _data.Inventories.Where(x => x.ServiceCenterId.ToString() == query["id"]);
                case "GET " + inventory + "getallproductskus":
                    return _data.ProductSkus;
                case "POST " + inventory + "insertnewinventories":
                    return Upsert(Read<List<ScannedInventory>>(body));
                case "DELETE " + inventory + "inventory/delete":
                    return _data.Inventories.RemoveAll(x => x.InventoryUid == query["inventoryUid"]);
                case "GET " + salesReps + "allsalesreps":
                    return _data.SalesReps;
                case "GET " + serviceCenters + "getservicecenters":
                    return _data.ServiceCenters;
                case "POST /webapi/inventoryticketservice.svc/inventory/install":
                    return Read<List<InstallTicketParameters>>(body).Select(x =>
                    {
                        _data.InstallTickets.Add(x);
                        return new InstallTicketResult { LogId = _data.InstallTickets.Count, LocalTicketId = x.LocalTicketId };
                    }).ToList();
                case "POST /webapi/complaintformservice.svc/submitform":
                    return Read<List<ComplaintFormParameters>>(body).Select(x =>
                    {
                        _data.ComplaintForms.Add(x);
                        return new ComplaintFormResult { LocalId = x.LocalId, ComplaintFormId = _data.ComplaintForms.Count };
                    }).ToList();
                case "GET /webapi/helpcontentservice.svc/gethelpcontent":
                    return _data.HelpContent;
                default:
                    return null;
            }
        }

        private static T Read<T>(string body)
        {
            return JsonSerializer.Deserialize<T>(body, ReadOptions);
        }

        private IEnumerable<ScannedInventory> Upsert(IEnumerable<ScannedInventory> inventories)
        {
            foreach (var inventory in inventories)
            {
                var stored = _data.Inventories.FirstOrDefault(x => x.InventoryUid == inventory.InventoryUid);
                inventory.Id = stored == null ? ++_lastId : stored.Id;
                inventory.IsSynced = true;
                _data.Inventories.Remove(stored);
                _data.Inventories.Add(inventory);
            }
            return inventories;
        }
    }
}
