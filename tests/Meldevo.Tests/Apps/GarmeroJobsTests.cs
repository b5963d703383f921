/*
 * End-to-end tests for the Garmero app assembly, each starting from the app's first screen, which
 * needs no start dialog here. The tests walk the catalogue and banners, the filter, the grouped
 * product screen with its images, params and size chart, adding to the basket, checkout for both
 * delivery ways, and the menu's screens. OpenTShirt and Menu are shared navigation steps.
 * Current<T> asserts the active activity type between steps, and Rows and Shown read the lists and
 * texts back. Two tests depend on Restart: the discount flow reopens from the catalogue, and the
 * city choice is checked after a fresh start.
 */
using System.Linq;
using Android.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Garmero.GoogleAndroid;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Garmero (010) from its start: the catalogue in Perm with banners, products with Garmero's filter,
    /// the product, the basket and checkout, and the menu's screens.
    /// </summary>
    public class GarmeroJobsTests : AppSession
    {
        public GarmeroJobsTests(ShopServerFixture server) : base(server, typeof(GarmeroApplication).Assembly)
        {
        }

        /// <summary>Одежда → Футболки → the white T-shirt.</summary>
        static void OpenTShirt()
        {
            // Category names are tapped as on-screen text, so a renamed category on the server
            // breaks this path.
            AndroidHost.Click("Одежда");
            AndroidHost.Click("Футболки");
            Current<GarmeroProductsAdditionalActivity>();
            // Row 0 of the product grid is the white T-shirt, which is the first of the two rows
            // the filter test lists.
            AndroidHost.Item("gridView", 0);
            Current<GarmeroGrouppedProductActivity>();
        }

        /// <summary>
        /// Same as the menu step in the other app tests: the menu button, then a row chosen by its
        /// text.
        /// </summary>
        static void Menu(string row)
        {
            AndroidHost.Click("menuButton");
            AndroidHost.Click(row);
        }

        [Fact]
        public void StartsOnTheCatalogueInPermWithoutAskingTheCity()
        {
            Current<GarmeroCategoryActivity>();
            // No dialogs at all shows that the city question is skipped here, unlike the other
            // app, which needs "Да" first.
            Assert.Empty(AndroidHost.Dialogs);
            Assert.Equal("Пермь", AndroidHost.Run(() => LocalSettings.CurrentRegionName));
            // Two Gallery views are found on the catalogue screen.
            Assert.Equal(2, AndroidHost.Find<Gallery>("Gallery").Count);
            Assert.NotNull(AndroidHost.FindText("Аксессуары"));
        }

        [Fact]
        public void BannerOpensItsSpecialOffer()
        {
            // Item index 1 taps the second entry of a gallery.
            AndroidHost.Item("Gallery", 1);
            Current<SpecialOfferActivity>();
            Assert.Equal("<p>Весенняя коллекция футболок уже в магазинах Перми.</p>", AndroidHost.Find<Android.Webkit.WebView>("webView").Data);
        }

        [Fact]
        public void ProductsAreFilteredByGarmerosFilter()
        {
            AndroidHost.Click("Одежда");
            AndroidHost.Click("Футболки");
            // Each grid row is read as "title | price", joined by Rows.
            Assert.Equal(new[] { "Футболка базовая белая | 990 руб.", "Футболка с принтом «Кама» | 1 290 руб." }, Rows("gridView"));
            AndroidHost.Click("filterImageButton");
            Current<GarmeroFilterActivity>();
            // Picking "синий" in the filter screen and applying it leaves only the printed
            // T-shirt, so the white one is filtered out by colour.
            AndroidHost.Click("синий");
            AndroidHost.Click("applyFilterButton");
            Current<GarmeroProductsAdditionalActivity>();
            Assert.Equal(new[] { "Футболка с принтом «Кама» | 1 290 руб." }, Rows("gridView"));
        }

        [Fact]
        public void ProductShowsItsImagesFullScreenAndItsParamsAndDescription()
        {
            OpenTShirt();
            Assert.Equal("990 руб.", Shown("PriceTextView"));
            // Size S is the spinner's preselected value when the product opens.
            Assert.Equal("S", AndroidHost.Find<Spinner>("FiltersSpinner").SelectedItem.ToString());

            AndroidHost.Click("ProductImageView");
            Current<ScreenSlideActivity>();
            // The pager's adapter fills in after the screen opens, so the test waits for its count
            // to reach two images. The check runs through AndroidHost.Run, on the host's thread.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Run(() => AndroidHost.Find<ViewPager>("pager").Adapter?.Count) == 2));
            AndroidHost.Back();

            AndroidHost.Click("descriptionButton");
            Current<GarmeroParamsActivity>();
            Assert.Equal(new[] { "Размер | S", "Цвет | белый", "Бренд | Meldevo", "Материал | хлопок 100%" }, Rows("ProductDetailsList"));
            // The second toggle swaps the params list for the description text in the same list
            // view.
            AndroidHost.Click("Toggle2Button");
            Assert.Equal(new[] { "Футболка прямого кроя из плотного хлопка." }, Rows("ProductDetailsList"));
            AndroidHost.Back();

            // This button opens a PageActivity titled as a size chart, with the sizes as plain
            // page text, one size per line.
            AndroidHost.Click("ProductDetails_ParamsButton");
            Current<PageActivity>();
            Assert.Equal("Таблица размеров", Shown("titleTextView"));
            Assert.Equal("S — 44–46\nM — 48–50\nL — 52–54", AndroidHost.Find<Android.Webkit.WebView>("descriptionWebView").PageText);
        }

        [Fact]
        public void OneTapAddsOneItemOfTheChosenSize()
        {
            OpenTShirt();
            // Spinner item 2 selects another size, and the basket line that follows is product 102
            // and not the T-shirt opened by OpenTShirt.
            AndroidHost.Item("FiltersSpinner", 2);
            AndroidHost.Click("ProductAddToBascketButton");
            Assert.Equal("Товар добавлен в корзину", Shown("dialogText"));
            AndroidHost.Dialog("OK");

            // The basket is read from storage through BasketHelper on the host's thread. Single
            // proves that one tap made one line, with quantity 1.
            var line = Assert.Single(AndroidHost.Run(() => BasketHelper.Basket(Application.Context)).Products);
            Assert.Equal((102L, 1), (line.Product.ID, line.Quantity));
        }

        /// <summary>
        /// {0} is filled with the server's order id. Courier delivery totals 1 290, which is the
        /// 990 T-shirt plus 300, while pickup stays at 990.
        /// </summary>
        [Theory]
        [InlineData("Доставка курьером", null, "Спасибо за заказ! Заказ №{0} на сумму 1 290 руб. принят")]
        [InlineData("Самовывоз из магазина", "Meldevo на Ленина", "Спасибо за заказ! Заказ №{0} на сумму 990 руб. принят")]
        public void CheckoutEndsOnGarmerosThanksWithTheOrder(string delivery, string shop, string thanks)
        {
            OpenTShirt();
            AndroidHost.Click("ProductAddToBascketButton");
            AndroidHost.Dialog("OK");
            AndroidHost.Click("actionBasketButton");
            Current<GarmeroBasketActivity>();
            AndroidHost.Click("orderButton");
            AndroidHost.Click(delivery);
            // Pickup adds a shop step before the user data form; courier goes straight to it.
            if (shop != null)
                AndroidHost.Click(shop);
            Current<GarmeroUserDataActivity>();
            AndroidHost.Type("nameEditText", "Иван");
            AndroidHost.Type("phoneEditText", "89161234567");
            AndroidHost.Type("mailEditText", "ivan@mail.ru");
            AndroidHost.Click("orderButton");

            Current<GarmeroThanksActivity>();
            // The order id in the thanks text can only be known after the server takes the order,
            // so the expected text is built from the store's last order.
            var order = Server.Store.TakenOrders.Last().Order;
            Assert.Equal(string.Format(thanks, order.ID), Shown("thanksTextView"));
            AndroidHost.Click("orderDetailsButton");
            Current<OrderDetailsActivity>();
            // Suffix #1 picks the second view with this id, the first product row's title.
            Assert.Equal("Футболка базовая белая", Shown("titleTextView#1"));
        }

        [Fact]
        public void MenuOpensTheCatalogueAndTheBasket()
        {
            // Opening a product first shows that the menu leaves a product screen for both the
            // basket and the catalogue.
            OpenTShirt();
            Menu("Корзина");
            Current<GarmeroBasketActivity>();
            Menu("Каталог");
            Current<GarmeroCategoryActivity>();
        }

        [Fact]
        public void SaleOpensFromTheMenuAndForCategory300()
        {
            Menu("Скидки");
            Current<GarmeroSaleActivity>();
            Assert.Equal(new[] { "Ремень плетёный | 890 руб." }, Rows("gridView"));
            // A discounted product opens with its old price and its own values chosen.
            AndroidHost.Item("gridView", 0);
            Current<GarmeroGrouppedProductActivity>();
            // The old price is shown without the trailing period that regular prices carry.
            Assert.Equal("1 490 руб", Shown("OldPriceTextView"));
            Assert.Equal("коричневый", AndroidHost.Find<Spinner>("FiltersSpinner").SelectedItem.ToString());
            // After a restart the sale screen is reached again from the catalogue, through the
            // "Скидки" entry under "Аксессуары" instead of the menu.
            Restart();
            AndroidHost.Click("Аксессуары");
            AndroidHost.Click("Скидки");
            Current<GarmeroSaleActivity>();
        }

        [Fact]
        public void NewsListsTheArticlesAndOpensOne()
        {
            Menu("Новости");
            Current<PagesActivity>();
            Assert.Equal(new[] { "Доставка", "Оплата" }, Rows("listView"));
            AndroidHost.Click("Оплата");
            Current<PageActivity>();
            // Only the start of the page text is checked.
            Assert.StartsWith("Наличными или картой", AndroidHost.Find<Android.Webkit.WebView>("descriptionWebView").PageText);
        }

        [Fact]
        public void ContactsComeFromTheServer()
        {
            Menu("Контакты");
            Current<GarmeroContactsActivity>();
            // All contact rows come back as a single joined string, read in one pass from
            // linearLayoutMain.
            Assert.Equal(new[] { "Интернет-магазин | +7 (342) 200-00-00 | Магазин на Ленина | +7 (342) 200-00-01 | Email | perm@meldevo.local | Сайт | meldevo.local" }, Rows("linearLayoutMain"));
        }

        [Fact]
        public void ShopAddressesShowTheShopsInAListOrOnTheMap()
        {
            Menu("Адреса магазинов");
            Current<GarmeroListViewMapActivity>();
            Assert.Equal(new[] { "Meldevo на Ленина | Пермь, ул. Ленина, 50 | +7 (342) 200-00-01 | 10:00–21:00", "Meldevo на Компросе | Пермь, Комсомольский пр-т, 22 | +7 (342) 200-00-02 | 10:00–22:00" }, Rows("itemsPanel"));

            // With Play Services reported as installed, the same menu row opens the map screen
            // instead of the list.
            AndroidHost.PlayServicesInstalled = true;
            Menu("Адреса магазинов");
            Current<GarmeroMapActivity>();
            // Markers are rendered after the shops are fetched, so the test waits until the screen
            // dump shows both with their coordinates.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains("#0 Пермь, ул. Ленина, 50 @58.0105,56.2294; #1 Пермь, Комсомольский пр-т, 22 @58.0069,56.2389\n")));
        }

        [Fact]
        public void ChosenCityGoesBackToPermAtTheNextStart()
        {
            Menu("Выбор города");
            Current<GarmeroRegionsActivity>();
            // List item 3 is Moscow. The change applies at once, but Restart brings Perm back, so
            // the choice is not kept across starts.
            AndroidHost.Item("listView", 3);
            Assert.Equal("Москва", AndroidHost.Run(() => LocalSettings.CurrentRegionName));
            Restart();
            Assert.Equal("Пермь", AndroidHost.Run(() => LocalSettings.CurrentRegionName));
        }
    }
}
