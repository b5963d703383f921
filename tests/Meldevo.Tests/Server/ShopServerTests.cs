using System.Threading.Tasks;
using Meldevo.ClientsIntegrations;
using Xunit;

namespace Meldevo.Tests.Server
{
    [Collection("Server")]
    public class ShopServerTests
    {
        private readonly ShopServerFixture _server;

        public ShopServerTests(ShopServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public async Task CabinetCitiesComeFromTheShopData()
        {
            Assert.Equal(new[] { 57012 }, await CoffeShop.GetCabinetCities());
        }
    }
}
