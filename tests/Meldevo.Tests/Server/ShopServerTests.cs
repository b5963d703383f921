using System.Linq;
using System.Threading.Tasks;
using Meldevo.ClientsIntegrations;
using Meldevo.Core;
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

        [Theory]
        [InlineData(0, "Одежда,Обувь,Аксессуары")]
        [InlineData(13, "Куртки")]
        public async Task CategoriesComeUnderTheirParent(long parentId, string names)
        {
            var categories = await CategoryModel.ChildList(parentId, 1, 57012);

            Assert.Equal(names, string.Join(",", categories.Select(x => x.Name)));
        }

        [Theory]
        [InlineData("кроссовки", 0, null, SortType.None, 1, "109,110", 2)]
        [InlineData(null, 1, "синий", SortType.PriceDesc, 1, "106,107,104", 4)]
        [InlineData(null, 1, "синий", SortType.PriceDesc, 2, "105", 4)]
        [InlineData(null, 0, null, SortType.NameAsc, 1, "1205,111,106", 27)]
        public async Task ProductsAreSearchedFilteredSortedAndPaged(string text, long categoryId, string colour, SortType sort, int page, string ids, int total)
        {
            var request = new ProductPagingModel
            {
                CompanyID = 1,
                RegionID = 57012,
                CategoryID = categoryId,
                SearchText = text,
                PageID = page,
                RecordsPerPage = 3,
                Filter = new ProductFilterModel
                {
                    Sort = sort,
                    Params = colour == null ? null : new[] { new Param { Name = ParamNames.Color, Value = colour } }
                }
            };

            var wrapper = await request.GetProductsAsync();

            Assert.Equal(ids, string.Join(",", wrapper.Products.Select(x => x.ID)));
            Assert.Equal(total, wrapper.TotalCount);
        }

        [Fact]
        public async Task BasketCheckDropsMissingProductsAndCutsQuantityToStock()
        {
            var basket = new BasketModel { RegionID = 57012 };
            basket.Add(new ProductModel { ID = 101, Name = "Футболка базовая белая", Price = 990 }, 10);
            basket.Add(new ProductModel { ID = 999, Name = "Снятый товар", Price = 100 });

            var result = await BasketFullVerifyModel.VerifyBasket(new BasketFullVerifyModel(basket));

            Assert.False(result.IsValid);
            var line = Assert.Single(result.Basket.Products);
            Assert.Equal(101, line.Product.ID);
            Assert.Equal(7, line.Quantity);
            Assert.Contains("Снятый товар", result.InfoMessage);
        }

        [Fact]
        public async Task OrderGetsANumberAndATotalFromItsLines()
        {
            var basket = new BasketModel { RegionID = 57012, DeliveryType = DeliveryType.Delivery, DiscountCard = "1000200030004000", Token = "order-test" };
            basket.Add(new ProductModel { ID = 112, Price = 1490 }, 2);
            basket.Add(new ProductModel { ID = 113, Price = 1190 });

            var order = await basket.CreateOrderAsync();
            var stored = Assert.Single(await BitrixOrderModel.Get(new UserModel { Token = "order-test" }));

            // 2 × 1490 + 1190 = 4170, less the card's 5 % = 3961.5, plus 300 delivery below 5000.
            Assert.Equal(order.OrderID, stored.ID);
            Assert.True(order.OrderID > 0);
            Assert.Equal(4261.5m, stored.Price);
        }

        [Theory]
        [InlineData("secret1", false)]
        [InlineData("wrong", true)]
        public async Task LoginChecksTheRegisteredPassword(string password, bool error)
        {
            var login = "anna-" + password;
            await new UserModel { Login = login, Password = "secret1", Name = "Анна" }.Register();

            var user = await new AuthUserModel { Login = login, Password = password }.Auth();

            Assert.Equal(error, user.Error);
            Assert.Equal(!error, user.IsUserLoggedIn);
        }

        [Fact]
        public async Task CabinetCitiesComeFromTheShopData()
        {
            Assert.Equal(new[] { 57012 }, await CoffeShop.GetCabinetCities());
        }
    }
}
