// Stand-in for the company's web API server: serves data.json at the address the app's release settings name.
using System;
using System.IO;
using System.Threading;
using BRILEVO.Business.Settings;

namespace BRILEVO.WebApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var baseUrl = new ReleaseAppSettings().WebBaseUrl;
            var data = WebApiData.Load(Path.Combine(AppContext.BaseDirectory, "data.json"));
            using (var server = new WebApiServer(baseUrl, data))
            {
                server.Start();
                Console.WriteLine("Web API stand-in listening on {0}; Ctrl+C stops it.", baseUrl);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
