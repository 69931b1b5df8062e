// Stand-in for the Serilog.Sinks.Http package (no registry here serves it): the IHttpClient that BitScan's
// CustomHttpClient implements, and WriteTo.Http, which posts batches of log events as a JSON array through it.
using Microsoft.Extensions.Configuration;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Json;
using Serilog.Sinks.Http;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Serilog.Sinks.Http
{
    public interface IHttpClient : IDisposable
    {
        void Configure(IConfiguration configuration);
        Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream, CancellationToken cancellationToken);
    }

    public class HttpSink : IBatchedLogEventSink, IDisposable
    {
        readonly string requestUri;
        readonly IHttpClient httpClient;
        readonly JsonFormatter formatter = new JsonFormatter(closingDelimiter: "", renderMessage: true);

        public HttpSink(string requestUri, IHttpClient httpClient)
        {
            this.requestUri = requestUri;
            this.httpClient = httpClient;
        }

        public async Task EmitBatchAsync(IReadOnlyCollection<LogEvent> batch)
        {
            var stream = new MemoryStream();
            using (var writer = new StreamWriter(stream, new System.Text.UTF8Encoding(false), 1024, leaveOpen: true))
            {
                writer.Write('[');
                var separator = "";
                foreach (var logEvent in batch)
                {
                    writer.Write(separator);
                    formatter.Format(logEvent, writer);
                    separator = ",";
                }
                writer.Write(']');
            }
            stream.Position = 0;
            using (var response = await httpClient.PostAsync(requestUri, stream, CancellationToken.None).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
            }
        }

        public Task OnEmptyBatchAsync() => Task.CompletedTask;

        public void Dispose() => httpClient.Dispose();
    }
}

namespace Serilog
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>Posts the events in batches, every period (2 seconds unless given), to the URI through the client.
        /// The queue is not limited: BitScan gives no limit (null).</summary>
        public static LoggerConfiguration Http(this LoggerSinkConfiguration sinkConfiguration, string requestUri, long? queueLimitBytes,
            TimeSpan? period = null, IHttpClient httpClient = null)
        {
            var options = new BatchingOptions { BufferingTimeLimit = period ?? TimeSpan.FromSeconds(2) };
            return sinkConfiguration.Sink(new HttpSink(requestUri, httpClient), options);
        }
    }
}
