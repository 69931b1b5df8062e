using BitScan.Proxies;
using Serilog;

namespace BitScan
{
    /// <summary>
    /// The application's logger: warnings and errors are posted to the log events web API.
    /// </summary>
    public static class Logger
    {
        public static readonly ILogger _logger = new LoggerConfiguration()
            .MinimumLevel.Warning()
            .WriteTo.Http(Constants.LogEventsUrl, queueLimitBytes: null, httpClient: new CustomHttpClient())
            .CreateLogger();
    }
}
