/*
 * Drives the Telvatro shop app from its login screen against the shared stub shop server and
 * checks screens, stored state and the orders the server takes. ToCatalogue skips login and
 * accepts the city, OpenTShirt goes on to the T-shirt's product screen, and CheckOut adds that
 * T-shirt and submits a courier order. FromDrawer opens a drawer row by its caption. Some tests
 * also place data through the core models directly against the same server, then check that the
 * app shows it. Screens that load without blocking are awaited with WaitUntil, and the screen text
 * is passed as the failure message.
 */
using System;
using System.Linq;
using Android.App;
using Android.Webkit;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Telvatro.GoogleAndroid;
using Meldevo.Telvatro.GoogleAndroid.Activities;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Telvatro (014) from its start: log in, its category header with the pages, shops and banners,
    /// search, the product with its description tabs and comments, checkout and its order details, the drawer's
    /// rows.
    /// </summary>
    public class TelvatroJobsTests : AppSession
    {
        /// <summary>
        /// The shared server fixture and the Telvatro application's assembly go to the AppSession
        /// base, as in the other app's tests.
        /// </summary>
        public TelvatroJobsTests(ShopServerFixture server) : base(server, typeof(TelvatroApplication).Assembly)
        {
        }

        /// <summary>From the login screen to the catalogue without registration, taking the offered city (Perm).</summary>
        static void ToCatalogue()
        {
            Current<LogInActivity>();
            AndroidHost.Click("withoutLoginButton");
            AndroidHost.Dialog("Да");
            Current<TelvatroCategoryActivity>();
        }

        /// <summary>Одежда → Футболки → the white T-shirt's product screen.</summary>
        static void OpenTShirt()
        {
            ToCatalogue();
            // The category and subcategory are clicked by their captions, not by grid position.
            AndroidHost.Click("Одежда");
            AndroidHost.Click("Футболки");
            Current<ProductsActivity>();
            AndroidHost.Item("listView", 0);
            Current<ProductActivity>();
        }

        static void FromDrawer(string row)
        {
            // Opens the drawer and clicks a row by its caption. Callers must already be past the
            // login screen.
            AndroidHost.Click("menuButton");
            AndroidHost.Click(row);
        }

        [Fact]
        public void StartsOnLogInThenTheCategoryShowsItsHeaderAndBanners()
        {
            ToCatalogue();
            // Rows(...)[0] takes the first text of each header button.
            Assert.Equal(new[] { "Как оформить заказ", "Магазины", "Рассрочка" },
                new[] { Rows("CheckoutButton")[0], Rows("ShopsButton")[0], Rows("PaymentButton")[0] });
            Assert.Equal(new[] { "Одежда", "Обувь", "Аксессуары" }, Rows("gridView"));
            // The banner gallery has two items. Item 1 opens the special offer, whose web view is
            // loaded with that HTML.
            Assert.Equal(2, AndroidHost.Find<Gallery>("Gallery").Count);
            AndroidHost.Item("Gallery", 1);
            Current<SpecialOfferActivity>();
            Assert.Equal("<p>Доставим бесплатно заказ от 5 000 руб.</p>", AndroidHost.Find<WebView>("webView").Data);
        }

        [Fact]
        public void LoggedInUserFindsTheirOrdersInTheProfile()
        {
            // The user is registered through UserModel.Register, which reaches the stub server
            // through the addresses the fixture set. Registration happens before the login screen
            // is filled.
            new UserModel { Login = "anna@example.ru", Email = "anna@example.ru", Password = "secret1", CompanyID = 1 }.Register().GetAwaiter().GetResult();
            AndroidHost.Type("loginEditText", "anna@example.ru");
            AndroidHost.Type("passwordEditText", "secret1");
            AndroidHost.Click("submitButton");
            AndroidHost.Dialog("Да");
            Current<TelvatroCategoryActivity>();
            // The order is built and placed outside the UI with the token the app stored after
            // login, so it belongs to the logged-in user.
            var basket = new BasketModel { CompanyID = 1, RegionID = 57012, DeliveryType = DeliveryType.Courier,
                Token = AndroidHost.Run(() => AuthorizationHelper.GetUserModel(Application.Context)).Token };
            basket.Add(ProductModel.GetProductAsync(112, 1, 57012, false).GetAwaiter().GetResult(), 1);
            var order = basket.CreateOrderAsync().GetAwaiter().GetResult();

            FromDrawer("Профиль");
            AndroidHost.Click("История заказов");
            Current<HistoryActivity>();
            // The single history row ends with the 1 790 price of product 112 ordered above.
            Assert.EndsWith(" - 1 790 руб.", Assert.Single(Rows("listView")));
            AndroidHost.Item("listView", 0);
            // The title carries the OrderID returned by CreateOrderAsync.
            Assert.Equal("Заказ №" + order.OrderID, Shown("titleTextView"));
        }

        [Theory]
        [InlineData("CheckoutButton", "Как оформить заказ", "Добавьте товары в корзину, выберите доставку или самовывоз и укажите имя и телефон.")]
        [InlineData("PaymentButton", "Рассрочка", "Рассрочка на 6 месяцев без переплаты при покупке от 10 000 руб.")]
        public void HeaderButtonOpensItsPageFromTheServer(string button, string title, string text)
        {
            ToCatalogue();
            AndroidHost.Click(button);
            Current<PageActivity>();
            Assert.Equal(title, Shown("titleTextView"));
            Assert.Equal(text, AndroidHost.Find<WebView>("descriptionWebView").PageText);
        }

        [Fact]
        public void HeaderShopsOpensTheMapWithAMarkerPerShop()
        {
            // Play services are switched on before the map screen is reached.
            AndroidHost.PlayServicesInstalled = true;
            ToCatalogue();
            AndroidHost.Click("ShopsButton");
            Current<MapActivity>();
            // Markers show in the screen text as an index, an address and coordinates. They load
            // after the screen opens, so the test polls.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains("#0 Пермь, ул. Ленина, 50 @58.0105,56.2294; #1 Пермь, Комсомольский пр-т, 22 @58.0069,56.2389")));
        }

        [Fact]
        public void HeaderSearchListsTheMatchingProducts()
        {
            ToCatalogue();
            AndroidHost.Click("Обувь");
            // Searching from inside Обувь opens SearchActivity, and the running shoe is listed
            // twice.
            AndroidHost.Type("search_src_text", "кроссовки");
            Current<SearchActivity>();
            Assert.Equal(new[] { "Кроссовки беговые | 4 590 руб.", "Кроссовки беговые | 4 590 руб." }, Rows("listView"));
        }

        [Fact]
        public void ProductShowsItsDescriptionTabsAndComments()
        {
            OpenTShirt();
            AndroidHost.Click("descriptionButton");
            Current<DescriptionTabActivity>();
            Assert.Equal("Футболка прямого кроя из плотного хлопка.", AndroidHost.Find<WebView>("descriptionWebView").PageText);
            AndroidHost.Click("parametersButton");
            Assert.Equal(new[] { "Размер | S", "Цвет | белый", "Бренд | Meldevo", "Материал | хлопок 100%" }, Rows("listView"));
            // Back returns from the description tabs to the product before comments are opened.
            AndroidHost.Back();

            AndroidHost.Click("commentsButton");
            Current<CommentsActivity>();
            Assert.Contains("Плотная ткань, после стирки не села.", Rows("linearLayoutMain")[0]);
        }

        /// <summary>The T-shirt to the basket, then checkout with courier delivery (and the promo code, if any).</summary>
        static void CheckOut(string promoCode)
        {
            OpenTShirt();
            AndroidHost.Click("addToBasketButton");
            AndroidHost.Dialog("OK");
            AndroidHost.Click("actionBasketButton");
            AndroidHost.Click("orderButton");
            Current<SelectDeliveryTypeActivity>();
            AndroidHost.Click("Доставка курьером");
            AndroidHost.Type("nameEditText", "Иван");
            AndroidHost.Type("phoneEditText", "89161234567");
            AndroidHost.Type("mailEditText", "ivan@mail.ru");
            // A null code leaves the promo field untouched.
            if (promoCode != null) AndroidHost.Type("promoCodeEditText", promoCode);
            AndroidHost.Click("orderButton");
            Current<ThanksActivity>();
        }

        [Fact]
        public void OrderDetailsShowTheDeliveryPriceAndTheTotalWithDelivery()
        {
            CheckOut(null);
            AndroidHost.Click("orderDetailsButton");
            Current<TelvatroOrderDetailsActivity>();
            // The total of 1 290 includes this 300 delivery, which leaves 990 for the T-shirt.
            Assert.Equal("Стоимость доставки: 300 руб.", Shown("DeliveryPriceText"));
            Assert.Equal("1 290 руб.", Shown("TotalAmount"));
        }

        [Fact]
        public void FreeDeliveryDropsTheChargeLeftFromARefusedOrder()
        {
            // The server refuses НЕТ, so no order is taken and the T-shirt stays in the basket.
            CheckOut("НЕТ");
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains("не действует")), AndroidHost.Screen());
            AndroidHost.Dialog("OK");
            AndroidHost.Back();
            FromDrawer("Сканер штрихкодов");
            // MLD-108 opens the 7 990 product, as DrawerScannerOpensTheScannedProduct asserts.
            AndroidHost.Scan("MLD-108");
            Current<ProductActivity>();
            AndroidHost.Click("addToBasketButton");
            AndroidHost.Dialog("OK");
            AndroidHost.Click("actionBasketButton");
            AndroidHost.Click("orderButton");
            AndroidHost.Click("Доставка курьером");
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.FindText("Доставка бесплатно") != null), AndroidHost.Screen());
            AndroidHost.Click("orderButton");
            AndroidHost.Click("orderDetailsButton");
            Current<TelvatroOrderDetailsActivity>();
            // 8 980 is the scanned 7 990 plus the 990 T-shirt left from the refused order, with no
            // delivery charge.
            Assert.Equal("8 980 руб.", Shown("TotalAmount"));
        }

        [Theory]
        [InlineData("telvatro10", "на сумму 1 191 руб. принят", 1)]
        [InlineData("НЕТ", "Промокод «НЕТ» не действует", 0)]
        public void PromoCodeIsTakenOrRefusedByTheServer(string code, string shown, int orders)
        {
            // Orders are counted before checkout because the server's store is shared by the whole
            // class.
            var before = Server.Store.TakenOrders.Count;
            CheckOut(code);
            // For telvatro10, 1 191 is 1 290 less 99, a tenth of the 990 T-shirt, so the 300
            // delivery is not discounted. For НЕТ, only the refusal shows and no order is added.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains(shown)), AndroidHost.Screen());
            Assert.Equal(before + orders, Server.Store.TakenOrders.Count);
        }

        [Fact]
        public void DrawerShowsARowForEachMenuItemOfTheApp()
        {
            ToCatalogue();
            AndroidHost.Click("menuButton");
            // The basket row reads 0 because the basket is empty after ToCatalogue.
            Assert.Equal(new[]
            {
                "Главная", "Каталог", "Корзина | 0", "Магазины на карте", "Выбор города", "Контакты", "Новости", "Карта покупателя",
                "Сканер штрихкодов", "Доставка и оплата", "Доставка", "Профиль", "Выход",
            }, Rows("leftDrawer"));
        }

        [Theory]
        [InlineData("Главная", typeof(StartActivity), "Магазины на карте")]
        [InlineData("Каталог", typeof(TelvatroCategoryActivity), "Одежда")]
        [InlineData("Корзина", typeof(BasketActivity), "Корзина пуста")]
        [InlineData("Выбор города", typeof(RegionsActivity), "Пермь")]
        [InlineData("Контакты", typeof(ContactsActivity), "perm@meldevo.local")]
        [InlineData("Новости", typeof(NewsActivity), "Весенняя распродажа")]
        [InlineData("Доставка и оплата", typeof(PagesActivity), "Оплата")]
        [InlineData("Карта покупателя", typeof(MfcCardActivity), "Сканировать карту")]
        [InlineData("Профиль", typeof(ProfileActivity), "Войти")]
        public void DrawerRowOpensItsScreen(string row, Type screen, string shown)
        {
            ToCatalogue();
            FromDrawer(row);
            // Unlike IsInstanceOfType, this comparison requires the exact activity type. The
            // expected text must also be on screen, and both conditions are polled together.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.CurrentActivity?.GetType() == screen && AndroidHost.FindText(shown) != null), AndroidHost.Screen());
        }

        [Fact]
        public void DrawerExitSendsTheAppToTheBackground()
        {
            ToCatalogue();
            FromDrawer("Выход");
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.InBackground));
        }

        [Fact]
        public void DrawerShopsShowTheListAndTheMapAsTabs()
        {
            ToCatalogue();
            FromDrawer("Магазины на карте");
            Current<MapTabActivity>();
            Assert.NotNull(AndroidHost.FindText("Пермь, ул. Ленина, 50"));
            Assert.NotNull(AndroidHost.FindText("Пермь, Комсомольский пр-т, 22"));
            // Pager page 1 is the map, whose markers are named after the shops rather than their
            // addresses.
            AndroidHost.Item("pager", 1);
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains("#0 Meldevo на Ленина @58.0105,56.2294; #1 Meldevo на Компросе @58.0069,56.2389")));
        }

        [Fact]
        public void DrawerDeliveryOffersTheAddressOrAShopThenTheUserData()
        {
            ToCatalogue();
            FromDrawer("Доставка");
            Current<DeliveryActivity>();
            Assert.Equal(new[] { "Пермь, ул. Ленина, 50", "Пермь, Комсомольский пр-т, 22" }, Rows("deliveryListView"));
            // The address option opens UserDataActivity with DeliveryKey 1. The second shop row
            // opens it with 2; 0 is only the default when the extra is missing.
            AndroidHost.Click("Доставка по адресу");
            Current<UserDataActivity>();
            Assert.Equal(1, AndroidHost.CurrentActivity.Intent.GetIntExtra(AppConst.DeliveryKey, 0));
            Assert.Equal("ДОСТАВКА", Shown("titleTextView"));
            // The delivery price arrives after the screen opens, so the test polls for it.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.FindText("Стоимость доставки: 300 руб.") != null), AndroidHost.Screen());
            AndroidHost.Back();
            AndroidHost.Item("deliveryListView", 1);
            Current<UserDataActivity>();
            Assert.Equal(2, AndroidHost.CurrentActivity.Intent.GetIntExtra(AppConst.DeliveryKey, 0));
        }
    
        [Fact]
        public void DrawerScannerOpensTheScannedProduct()
        {
            ToCatalogue();
            FromDrawer("Сканер штрихкодов");
            AndroidHost.Scan("MLD-108");
            Current<ProductActivity>();
            Assert.Equal("7 990 руб.", Shown("priceTextView"));
        }
    }
}
