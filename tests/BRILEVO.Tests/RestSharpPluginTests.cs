/*
 * Runs the inventory proxy, with the real Android RestSharp client, against an HttpListener on a
 * free loopback port, one listener per test. Each test arms a single canned answer, which records
 * the request line it receives, and then calls the proxy. Await turns the proxy's callback into a
 * blocking wait.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Plugins.RestSharp.Droid;
using BRILEVO.Web.Integration.Inventory;
using Xunit;

namespace BRILEVO.Tests
{
    public class RestSharpPluginTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _baseUrl;
        private string _requestLine;

        public RestSharpPluginTests()
        {
            // Binding to port 0 lets the system pick a free port, and its number is given to
            // HttpListener after the socket is released.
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
            // The wait is registered before the request is sent, and _requestLine is set before
            // the response closes, so it is in place when the client's callback runs.
            _listener.GetContextAsync().ContinueWith(t =>
            {
                var context = t.Result;
                _requestLine = context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery;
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
            // The timeout turns a callback that never fires into a failed assertion rather than a
            // hung test.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(20)));
            return done.Task.Result;
        }

        [Fact]
        public void AFailedStatusIsNotSuccessful()
        {
            var proxy = new InventoryProxy(new InventoryUrlBuilder(), new MvxAndroidRestSharp());
            AnswerNextRequest(500, "{}");

            var result = Await<RestSharpResult>(done => proxy.DeleteInventoryByUid("u-4", _baseUrl, done));

            Assert.Equal("DELETE /WebApi/ServiceCenterInventoryService.svc/inventory/delete?inventoryUid=u-4", _requestLine);
            Assert.False(result.IsSuccessful);
            // A 500 answer is reported as the status name, not the number.
            Assert.Equal("InternalServerError", result.StatusCode);
        }
    }
}
