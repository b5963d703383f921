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
            try {
            foreach (var line in System.IO.File.ReadAllLines("/tmp/cs/scratch.txt"))
            {
                var p = line.Split(' ', 3);
                switch (p[0]) {
                    case "click": AndroidHost.Click(line.Substring(6)); break;
                    case "dialog": AndroidHost.Dialog(line.Substring(7)); break;
                    case "item": AndroidHost.Item(p[1], int.Parse(p[2])); break;
                    case "type": AndroidHost.Type(p[1], p[2]); break;
                    case "back": AndroidHost.Back(); break;
                    case "scan": AndroidHost.Scan(p[1]); break;
                    case "SCREEN": _out.WriteLine(AndroidHost.Screen()); break;
                }
                _out.WriteLine("> " + line);
            }
            } finally {
            _out.WriteLine(AndroidHost.Screen());
            foreach (var l in AndroidHost.LogLines) _out.WriteLine(l);
            }
        }
    }
}
