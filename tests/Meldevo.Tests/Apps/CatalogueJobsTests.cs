using System.Linq;
using Android.App;
using Android.Widget;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Belvetra (UI.Base's own screens): the region choice, the catalogue, a category's
    /// products with paging, sort and filter, the product screen and adding to the basket.
    /// </summary>
    public class CatalogueJobsTests : BelvetraSession
    {
        public CatalogueJobsTests(ShopServerFixture server) : base(server)
        {
        }

        /// <summary>The basket as the app stored it: its region and its products' ids.</summary>
        static (int, string) StoredBasket() => AndroidHost.Run(() =>
        {
            // Read on the app's UI thread through AndroidHost.Run; an empty basket gives an empty
            // ID string, and two products give, for example, (57012, "103,112").
            var basket = BasketHelper.Basket(Application.Context);
            return (basket.RegionID, string.Join(",", basket.Products.Select(x => x.Product.ID)));
        });

        /// <summary>Takes the offered city, then opens Одежда → Футболки.</summary>
        static void OpenTShirts()
        {
            // The dialog offers the city; "Да" accepts it and lands on the catalogue grid.
            AndroidHost.Dialog("Да");
            AndroidHost.Item("gridView", 0);
            AndroidHost.Item("gridView", 0);
            // Checked at once, not waited for with Current, so the product list must already be
            // current when the taps return.
            Assert.IsType<ProductsAdditionalActivity>(AndroidHost.CurrentActivity);
        }

        [Theory]
        [InlineData(null, 1, 57012, "Пермь")]
        [InlineData("мос", 1, 83, "Москва")]
        public void RegionIsPickedFromTheListOrByTypedSearch(string search, int row, int regionId, string name)
        {
            // The constructor's Opened has already passed the login screen, so the city offer is
            // the first thing shown.
            Assert.Equal("Ваш город — Пермь?", Shown("dialogText"));
            AndroidHost.Dialog("Выбрать другой");
            Assert.IsType<RegionsActivity>(AndroidHost.CurrentActivity);
            // Regions and cities share one list, so row 1 is the city Пермь, and after typing
            // "мос" row 1 is the second Москва row (ID 83).
            Assert.Equal(new[] { "Пермский край", "Пермь", "Москва", "Москва", "Санкт-Петербург", "Санкт-Петербург" }, Rows("listView"));
            if (search != null)
            {
                AndroidHost.Type("searchEditView", search);
                Assert.Equal(new[] { "Москва", "Москва" }, Rows("listView"));
            }

            AndroidHost.Item("listView", row);
            Assert.Equal("Выбран город " + name, Shown("dialogText"));
            // Choosing a city sets the basket's region while leaving it empty.
            Assert.Equal((regionId, ""), StoredBasket());
            Assert.Equal(regionId, AndroidHost.Run(() => LocalSettings.Region(Application.Context).Id));
            // The app starts again with the city chosen (StartHelper.RestartApp).
            AndroidHost.Dialog("Перейти в каталог");
            // The restart lands on the login screen again, so the start step is repeated by hand.
            Opened();
            Assert.IsType<CategoryActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Одежда", "Обувь", "Аксессуары" }, Rows("gridView"));
        }

        [Fact]
        public void PickingTheSameCityAgainKeepsTheBasket()
        {
            OpenTShirts();
            AndroidHost.Item("gridView", 0);
            // Spinner 0 is the size and spinner 1 the colour, matching the order of the
            // missing-parameter message.
            AndroidHost.Item("spinner#0", 2);
            AndroidHost.Item("spinner#1", 2);
            AndroidHost.Click("addToBasketButton");
            AndroidHost.Dialog("ok");

            AndroidHost.Click("menuButton");
            AndroidHost.Click("Выбор города");
            AndroidHost.Item("listView", 1);
            Assert.Equal("Выбран город Пермь", Shown("dialogText"));
            // Re-choosing the same city keeps both the region and the product already added.
            Assert.Equal((57012, "103"), StoredBasket());
        }

        [Fact]
        public void CategoriesOpenTheirSubcategoriesAndProducts()
        {
            AndroidHost.Dialog("Да");
            AndroidHost.Item("gridView", 0);
            Assert.Equal("Одежда", Shown("titleTextView"));
            Assert.Equal(new[] { "Футболки", "Джинсы", "Верхняя одежда" }, Rows("gridView"));
            // The third item, Верхняя одежда, has one subcategory of its own.
            AndroidHost.Item("gridView", 2);
            Assert.Equal(new[] { "Куртки" }, Rows("gridView"));
            AndroidHost.Item("gridView", 0);

            Assert.IsType<ProductsAdditionalActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Куртки", Shown("titleTextView"));
            Assert.Equal(new[] { "Куртка демисезонная | 7 990 руб." }, Rows("gridView"));
            AndroidHost.Item("gridView", 0);
            Assert.Equal(("9 990 руб.", "7 990 руб."), (Shown("oldPriceTextView"), Shown("priceTextView")));
            AndroidHost.Back();
            // Three steps back go product → product list → Куртки grid → Одежда's grid.
            AndroidHost.Back();
            AndroidHost.Back();
            Assert.Equal(new[] { "Футболки", "Джинсы", "Верхняя одежда" }, Rows("gridView"));
        }

        [Fact]
        public void ProductsArePagedSortedAndFiltered()
        {
            var perPage = AppConst.RecordsPerPage;
            // The saved value is restored in finally, so a failed assertion cannot leave the other
            // tests with two-record pages.
            AppConst.RecordsPerPage = 2;
            try
            {
                // Five T-shirts in two groups come in three pages; later pages don't merge with groups already shown.
                OpenTShirts();
                Assert.Equal(new[] { "Футболка базовая белая | 990 руб.", "Футболка базовая чёрная | 990 руб.", "Футболка с принтом «Кама» | 1 290 руб.", "Футболка с принтом «Кама» | 1 290 руб." }, Rows("gridView"));

                AndroidHost.Click("filterImageButton");
                Assert.IsType<FilterActivity>(AndroidHost.CurrentActivity);
                // The hints give the lowest and highest prices among the listed T-shirts.
                Assert.Equal(("990", "1 290"), (AndroidHost.Find<EditText>("priceFromEditText").Hint, AndroidHost.Find<EditText>("priceToEditText").Hint));
                AndroidHost.Click("Сначала дороже");
                AndroidHost.Click("M");
                AndroidHost.Click("applyFilterButton");
                // "Сначала дороже" sorts by price descending, and size M drops one T-shirt.
                Assert.Equal(new[] { "Футболка с принтом «Кама» | 1 290 руб.", "Футболка базовая белая | 990 руб.", "Футболка базовая чёрная | 990 руб." }, Rows("gridView"));

                AndroidHost.Click("filterImageButton");
                // Reopening the filter shows empty price boxes even though a filter is applied.
                Assert.Equal(("", ""), (Shown("priceFromEditText"), Shown("priceToEditText")));
                AndroidHost.Type("priceFromEditText", "1000");
                AndroidHost.Click("applyFilterButton");
                // A lower bound of 1000 leaves only the 1 290 T-shirt.
                Assert.Equal(new[] { "Футболка с принтом «Кама» | 1 290 руб." }, Rows("gridView"));
            }
            finally
            {
                AppConst.RecordsPerPage = perPage;
            }
        }

        [Fact]
        public void ProductShowsPriceImagesParamsAndAsksForTheMissingSize()
        {
            OpenTShirts();
            AndroidHost.Item("gridView", 0);
            Assert.IsType<GrouppedProductActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("990 руб.", Shown("priceTextView"));
            // AndroidHost.Text renders an image view as its requested URL in angle brackets, here
            // with 1080 by 1080 size.
            Assert.Equal("<" + Server.Url + "ProductPicture/101/1080/1080>", AndroidHost.Text("productImageView"));
            AndroidHost.Click("searchImageButton");
            Assert.IsType<GalleryActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(2, AndroidHost.Find<Gallery>("gallery").Count);
            AndroidHost.Back();

            AndroidHost.Click("addToBasketButton");
            // Trimming and dropping "\r" keeps the comparison independent of line endings.
            Assert.Equal("Укажите параметры товара:\n- Размер;\n- Цвет;", Shown("dialogText").Trim().Replace("\r", ""));
            AndroidHost.Dialog("ok");
            AndroidHost.Item("spinner#0", 2);
            AndroidHost.Click("addToBasketButton");
            Assert.Equal("Укажите параметры товара:\n- Цвет;", Shown("dialogText").Trim().Replace("\r", ""));
            AndroidHost.Dialog("ok");
            // The refused additions left the basket empty.
            Assert.Equal((57012, ""), StoredBasket());

            AndroidHost.Item("spinner#1", 1);
            AndroidHost.Click("descriptionButton");
            // The parameter list reflects the size and colour just chosen.
            Assert.Equal(new[] { "Размер | M", "Цвет | белый", "Бренд | Meldevo", "Материал | хлопок 100%" }, Rows("listView"));
        }

        [Fact]
        public void TwoProductsGoToTheBasket()
        {
            OpenTShirts();
            AndroidHost.Item("gridView", 0);
            AndroidHost.Item("spinner#0", 2);
            AndroidHost.Item("spinner#1", 2);
            AndroidHost.Click("addToBasketButton");
            Assert.Equal("Товар добавлен в корзину", Shown("dialogText"));
            AndroidHost.Dialog("ok");

            AndroidHost.Back();
            AndroidHost.Back();
            // Three steps back from the product screen reach the top catalogue grid.
            AndroidHost.Back();
            // The third category, Аксессуары, leads to the second product.
            AndroidHost.Item("gridView", 2);
            AndroidHost.Item("gridView", 0);
            AndroidHost.Item("gridView", 0);
            Assert.Equal("1 490 руб.", Shown("priceTextView"));
            AndroidHost.Click("addToBasketButton");
            AndroidHost.Dialog("ok");

            Assert.Equal("2", Shown("inBasketCountText"));
            // Both products are stored, in the order added, under the accepted city's region.
            Assert.Equal((57012, "103,112"), StoredBasket());
            // AndroidHost records crashes instead of throwing them, so they are checked
            // explicitly.
            Assert.Empty(AndroidHost.Crashes);
        }
    }
}
