/*
 * Posts a JSON body from a stream through one long-lived HttpClient and returns the raw response.
 * Each request is stamped with headers for the assembly name, the machine name and
 * AppPreferences.MACAddress. These are set on the client's default headers, so they go out with
 * every request this instance sends.
 */
using BitScan.Helpers;
using Serilog.Sinks.Http;
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace BitScan.Proxies
{
    public class CustomHttpClient : IHttpClient, IDisposable
    {
        private readonly HttpClient _client;

        public CustomHttpClient()
        {
            _client = new HttpClient();
        }

        public async Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream, CancellationToken cancellationToken)
        {
            // Guarded because Add on default headers appends another value, so calling it on each
            // post would pile up duplicates.
            if (!_client.DefaultRequestHeaders.Contains("AppName"))
            {
                _client.DefaultRequestHeaders.Add("AppName", Assembly.GetExecutingAssembly().GetName().Name?.Replace(" ", ""));
            }
            // Remove before Add replaces the previous value instead of adding a second one.
            _client.DefaultRequestHeaders.Remove("DeviceID");
            _client.DefaultRequestHeaders.Add("DeviceID", Environment.MachineName);
            _client.DefaultRequestHeaders.Remove("Username");
            _client.DefaultRequestHeaders.Add("Username", AppPreferences.MACAddress);

            // Disposing the StreamContent also disposes the caller's stream once the response
            // comes back.
            using (var content = new StreamContent(contentStream))
            {
                content.Headers.Add("Content-Type", "application/json");
                var response = await _client.PostAsync(requestUri, content, cancellationToken).ConfigureAwait(false);
                return response;
            }
        }

        public void Dispose()
        {
            _client?.Dispose();
        }

        public void Configure(IConfiguration configuration)
        {
        }
    }
}
