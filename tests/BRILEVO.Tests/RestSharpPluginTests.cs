using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Plugins.RestSharp.Droid;
using BRILEVO.Web.Integration.ComplaintForm;
using BRILEVO.Web.Integration.Inventory;
using Xunit;

namespace BRILEVO.Tests
{
    public class RestSharpPluginTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _baseUrl;
        private string _requestLine;
        private string _requestBody;

        public RestSharpPluginTests()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            _baseUrl = "http://localhost:" + port;
            _listener.Prefixes.Add(_baseUrl + "/");
            _listener.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void AnswerNextRequest(int status, string json)
        {
            _listener.GetContextAsync().ContinueWith(t =>
            {
                var context = t.Result;
                _requestLine = context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery;
                _requestBody = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                var bytes = Encoding.UTF8.GetBytes(json);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        private static T Await<T>(Action<Action<T>> call)
        {
            var done = new TaskCompletionSource<T>();
            call(done.SetResult);
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(20)));
            return done.Task.Result;
        }

        [Fact]
        public void ProxyGetsAListAndReadsItsFields()
        {
            var proxy = new InventoryProxy(new InventoryUrlBuilder(), new MvxAndroidRestSharp());
            AnswerNextRequest(200, "[{\"Id\":4,\"SKU\":\"1N22PP\",\"Quantity\":2,\"ServiceCenterId\":11,\"InventoryUid\":\"u-4\"}]");

            var result = Await<RestSharpResult<List<ScannedInventory>>>(done => proxy.GetInventoriesByServiceCenterId(11, _baseUrl, done));

            Assert.True(result.IsSuccessful);
            Assert.Equal("GET /WebApi/ServiceCenterInventoryService.svc/inventory/servicecenter?id=11", _requestLine);
            var inventory = Assert.Single(result.Data);
            Assert.Equal("1N22PP", inventory.SKU);
            Assert.Equal(11, inventory.ServiceCenterId);
            Assert.Equal("u-4", inventory.InventoryUid);
        }

        [Fact]
        public void ProxyPostsItsBodyAsJson()
        {
            var proxy = new ComplaintFormProxy(new ComplaintFormUrlBuilder(), new MvxAndroidRestSharp());
            AnswerNextRequest(200, "[{\"LocalId\":3,\"ComplaintFormId\":40}]");
            var forms = new List<ComplaintFormParameters>
            {
                new ComplaintFormParameters
                {
                    LocalId = 3,
                    CustomerName = "Ann",
                    ImagesUploaded = new List<ComplaintFormImageParameter> { new ComplaintFormImageParameter { Base64Bytes = "AAEC" } }
                }
            };

            var result = Await<RestSharpResult<List<ComplaintFormResult>>>(done => proxy.SubmitComplaintForms(forms, _baseUrl, done));

            Assert.Equal("POST /WebApi/ComplaintFormService.svc/submitform", _requestLine);
            Assert.Contains("\"CustomerName\":\"Ann\"", _requestBody);
            Assert.Contains("\"Base64Bytes\":\"AAEC\"", _requestBody);
            Assert.Equal(40, Assert.Single(result.Data).ComplaintFormId);
        }

        [Fact]
        public void AFailedStatusIsNotSuccessful()
        {
            var proxy = new InventoryProxy(new InventoryUrlBuilder(), new MvxAndroidRestSharp());
            AnswerNextRequest(500, "{}");

            var result = Await<RestSharpResult>(done => proxy.DeleteInventoryByUid("u-4", _baseUrl, done));

            Assert.Equal("DELETE /WebApi/ServiceCenterInventoryService.svc/inventory/delete?inventoryUid=u-4", _requestLine);
            Assert.False(result.IsSuccessful);
            Assert.Equal("InternalServerError", result.StatusCode);
        }
    }
}
