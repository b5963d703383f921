using System;
using System.Linq;
using Meldevo.Core;
using Meldevo.PayOnline;
using Meldevo.Server;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Meldevo.Tests.Server
{
    /// <summary>
    /// Starts stubs/Server in this process on a free loopback port, with a fresh copy of data.json's
    /// shop, points Settings.ApiUrl/SSLApiUrl and the PayOnline gateway at it, and stops it after
    /// the test class. Those settings are static, so test classes run one at a time (TestSetup.cs).
    /// </summary>
    public sealed class ShopServerFixture : IDisposable
    {
        private readonly WebApplication _app;

        public ShopServerFixture()
        {
            Store = new ShopStore(ShopServer.DefaultDataPath);
            _app = ShopServer.Build(new[] { "--urls", "http://127.0.0.1:0" }, Store);
            _app.Start();
            Url = _app.Urls.First().TrimEnd('/') + "/";
            Settings.ApiUrl = Settings.SSLApiUrl = Url;
            PayOnlineSettings.Host = Url;
        }

        public ShopStore Store { get; }

        public string Url { get; }

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)_app).Dispose();
        }
    }
}
