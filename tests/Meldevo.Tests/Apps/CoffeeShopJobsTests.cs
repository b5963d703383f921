using System.Linq;
using Android.App;
using Meldevo.Tests.Server;
using Xunit;
using Xunit.Abstractions;

namespace Meldevo.Tests.Apps
{
    public class CoffeeShopJobsTests : AppSession
    {
        readonly ITestOutputHelper _out;
        public CoffeeShopJobsTests(ShopServerFixture server, ITestOutputHelper o) : base(server, typeof(Meldevo.CoffeeShop.GoogleAndroid.Resource).Assembly) { _out = o; }

        [Fact]
        public void Scratch()
        {
            _out.WriteLine(AndroidHost.Screen());
            foreach (var l in AndroidHost.LogLines) _out.WriteLine(l);
        }
    }
}
