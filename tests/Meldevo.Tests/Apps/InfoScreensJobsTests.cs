/*
 * End-to-end tests for the information screens, reached from the popup menu: the shops list and
 * the map, contacts, news, feedback, and the header search. The tests drive the Multivarka
 * assembly, and a second class does the same over the Belvetra session for its own menu rows and
 * the shipping and payment articles. Both classes answer the start dialog before they navigate.
 * External actions such as calls, mail and links are checked through AndroidHost.ExternalIntents
 * instead of a screen. The articles test changes shared server data and puts it back in a finally
 * block.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Meldevo.Core;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Multivarka (screens both apps hold, reached from the popup menu): the shops list and
    /// the map, contacts, news, feedback and the header's search.
    /// </summary>
    public class InfoScreensJobsTests : AppSession
    {
        public InfoScreensJobsTests(ShopServerFixture server) : base(server, typeof(Meldevo.Multivarka.GoogleAndroid.Resource).Assembly)
        {
            // Every test here starts past the start dialog, because the constructor answers it for
            // each new session.
            AndroidHost.Dialog("Да");
        }

        /// <summary>
        /// Taps the menu button and then the row with the given text.
        /// </summary>
        static void FromMenu(string row)
        {
            AndroidHost.Click("menuButton");
            AndroidHost.Click(row);
        }

        [Fact]
        public void WithoutPlayServicesMapListsTheCitysShops()
        {
            FromMenu("Магазины на карте");
            Assert.IsType<ListViewMapActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[]
            {
                "Meldevo на Ленина | Пермь, ул. Ленина, 50 | +7 (342) 200-00-01 | 10:00–21:00",
                "Meldevo на Компросе | Пермь, Комсомольский пр-т, 22 | +7 (342) 200-00-02 | 10:00–22:00",
            }, Rows("itemsPanel"));
            // Tapping a phone number sends an external CALL intent with only the digits, without
            // the +7 or punctuation.
            AndroidHost.Click("+7 (342) 200-00-02");
            Assert.Equal("Intent { act=android.intent.action.CALL dat=tel:3422000002 }", AndroidHost.ExternalIntents.Last());
        }

        [Fact]
        public void WithPlayServicesMapShowsAMarkerPerShop()
        {
            // This test needs Play Services so that the map screen opens instead of the shop list.
            AndroidHost.PlayServicesInstalled = true;
            FromMenu("Магазины на карте");
            Assert.IsType<MapActivity>(AndroidHost.CurrentActivity);
            // The map comes up after the shops have been fetched, as on a phone, a moment after the screen.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains("MapView map @58.0105,56.2294: #0 Пермь, ул. Ленина, 50 @58.0105,56.2294; #1 Пермь, Комсомольский пр-т, 22 @58.0069,56.2389\n")));
            // A tapped marker brings its shop to the middle.
            AndroidHost.Item("mapLayout", 1);
            // Marker 1 is the second shop, and the map's center moves to its coordinates.
            Assert.Contains("MapView map @58.0069,56.2389:", AndroidHost.Screen());

            // A shop picked in the list stays in the middle when the first fix comes, even nearer another shop.
            AndroidHost.Click("listViewButton");
            AndroidHost.Click("Meldevo на Компросе");
            Assert.IsType<MapActivity>(AndroidHost.CurrentActivity);
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.Screen().Contains("#1 Пермь, Комсомольский пр-т, 22")));
            // The reported position is next to the first shop, yet the center stays on the second
            // shop, the one picked from the list.
            AndroidHost.Location(58.0106, 56.2295);
            Assert.Contains("MapView map @58.0069,56.2389:", AndroidHost.Screen());
        }

        [Fact]
        public void ContactsComeFromTheServerAndOpenDialerMailAndBrowser()
        {
            FromMenu("Контакты");
            Assert.Equal(new[] { "Интернет-магазин | +7 (342) 200-00-00 | Магазин на Ленина | +7 (342) 200-00-01 | Email | perm@meldevo.local | Сайт | meldevo.local | Обратная связь | Написать нам" }, Rows("linearLayoutMain"));
            AndroidHost.Click("+7 (342) 200-00-01");
            AndroidHost.Click("perm@meldevo.local");
            AndroidHost.Click("meldevo.local");
            // Intents are recorded in tap order, so indexes 0 to 2 follow the three clicks above.
            var intents = AndroidHost.ExternalIntents;
            Assert.Equal("Intent { act=android.intent.action.CALL dat=tel:3422000001 }", intents[0]);
            // The mail intent is checked with Contains, so only its action and address are fixed.
            Assert.Contains("act=android.intent.action.SENDTO dat=mailto:perm@meldevo.local", intents[1]);
            Assert.Equal("Intent { act=android.intent.action.VIEW dat=meldevo.local }", intents[2]);
        }

        [Fact]
        public void NewsListOpensOneItem()
        {
            FromMenu("Новости");
            Assert.Equal("Новости", Shown("titleTextView"));
            Assert.Equal(new[]
            {
                "Новая коллекция обуви | Mon, 01 Apr 2024 10:00:00 +0500",
                "Весенняя распродажа | Sun, 10 Mar 2024 10:00:00 +0500",
                "Открылся магазин на Компросе | Fri, 01 Mar 2024 10:00:00 +0500",
            }, Rows("listView"));
            // List item 1 is the second row; its title and quoted body must match on the details
            // screen.
            AndroidHost.Item("listView", 1);
            Assert.IsType<NewsDetaisActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Весенняя распродажа", Shown("titleTextView"));
            Assert.Equal("\"До конца марта скидки до 30% на куртки и пальто.\"", AndroidHost.Text("descriptionWebView"));
        }

        [Fact]
        public void FeedbackRefusesEmptyFieldsAndSendsAGoodOne()
        {
            FromMenu("Контакты");
            AndroidHost.Click("Написать нам");
            Assert.IsType<FeedbackActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Type("mailEditText", "ivan@mail.ru");
            AndroidHost.Click("sendButton");
            // With only the email filled, both missing fields are reported in a single dialog.
            // Carriage returns are stripped so the lines compare equal.
            Assert.Equal("Введите Ваше имя\nВведите Сообщение", Shown("dialogText").Trim().Replace("\r", ""));
            AndroidHost.Dialog("OK");
            // The refused form must not reach the server, so the feedback store is still empty
            // after it.
            Assert.Empty(Server.Store.StoredFeedback);

            // The email typed earlier stays in its field, so only name and message are added for
            // the second send.
            AndroidHost.Type("userNameEditText", "Иван");
            AndroidHost.Type("messageEditText", "Спасибо за быструю доставку");
            AndroidHost.Click("sendButton");
            Assert.Equal("Спасибо за ваш отзыв!", Shown("thankTextView"));
            var stored = Assert.Single(Server.Store.StoredFeedback);
            // The stored feedback keeps the name, email and message, with feedback type 1.
            Assert.Equal(("Иван", "ivan@mail.ru", "Спасибо за быструю доставку", 1), (stored.User.FIO, stored.User.Email, stored.Contents.Comment, stored.FeedBackTypeId));
        }

        /// <summary>
        /// The first case expects two identical rows, and the second expects no rows plus a
        /// "nothing found" dialog.
        /// </summary>
        [Theory]
        [InlineData("кроссовки", new[] { "Кроссовки беговые | 4 590 руб.", "Кроссовки беговые | 4 590 руб." }, null)]
        [InlineData("qqqq", new string[0], "По запросу «qqqq» ничего не найдено")]
        public void HeaderSearchListsMatchingProducts(string query, string[] rows, string message)
        {
            // Grid item 1 opens a screen whose header holds the search field.
            AndroidHost.Item("gridView", 1);
            AndroidHost.Type("search_src_text", query);
            Assert.IsType<SearchActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(rows, Rows("listView"));
            // When no message is expected, the dialog is not read at all, and null is compared
            // with null.
            Assert.Equal(message, message == null ? null : Shown("dialogText"));
        }
    }

    /// <summary>
    /// Belvetra: the menu rows only Belvetra holds and the shipping and payment articles.
    /// </summary>
    public class BelvetraMenuJobsTests : BelvetraSession
    {
        public BelvetraMenuJobsTests(ShopServerFixture server) : base(server)
        {
        }

        /// <summary>From the app's start to its catalogue, as a new user gets there.</summary>
        static void ToCatalogue()
        {
            // Answering "Да" must land on the catalogue screen.
            AndroidHost.Dialog("Да");
            Assert.IsType<CategoryActivity>(AndroidHost.CurrentActivity);
        }

        [Fact]
        public void MenuShowsARowForEachMenuItemStringOfTheApp()
        {
            ToCatalogue();
            AndroidHost.Click("menuButton");
            // The menu rows are listed in order, ending with "Профиль" and "Выход".
            Assert.Equal(new[] { "Каталог", "Корзина", "Магазины на карте", "Выбор города", "Контакты", "Новости", "Сканер штрихкодов", "Карта покупателя", "Доставка и оплата", "Профиль", "Выход" }, Rows("listViewMenu"));
        }

        [Fact]
        public void ShippingAndPaymentOpensTheOnlyArticleOrListsSeveral()
        {
            ToCatalogue();
            AndroidHost.Click("menuButton");
            AndroidHost.Click("Доставка и оплата");
            Assert.IsType<PagesActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Доставка", "Оплата" }, Rows("listView"));
            AndroidHost.Item("listView", 1);
            Assert.IsType<PageActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Оплата", Shown("titleTextView"));
            Assert.Equal("\"Наличными или картой при получении, картой онлайн при оформлении заказа.\"", AndroidHost.Text("descriptionWebView"));

            // Articles live in the shared server store, so this test changes them only inside the
            // try block below.
            var articles = Server.Store.Data.Articles;
            var shipping = articles[ArticleType.Shipping];
            // Cutting the shipping articles down to one changes the menu row's behaviour: it opens
            // that article directly instead of the list.
            articles[ArticleType.Shipping] = new List<ArticleModel> { shipping[0] };
            try
            {
                AndroidHost.Click("menuButton");
                AndroidHost.Click("Доставка и оплата");
                Assert.IsType<PageActivity>(AndroidHost.CurrentActivity);
                Assert.Equal("Доставка", Shown("titleTextView"));
            }
            finally
            {
                // The original list is restored even if an assertion fails, so tests that share
                // the store still see both articles.
                articles[ArticleType.Shipping] = shipping;
            }
        }
    }
}
