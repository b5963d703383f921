/*
 * Drives the Zenritor app end to end through AndroidHost, using view ids, row texts, menu ids and
 * dialog buttons, against the shop server fixture handed to the AppSession base. It checks the
 * current activity, shown texts, list rows, recorded external intents and analytics hits. The
 * static helpers build on each other: OpenTShirt starts with OpenSection, and each helper asserts
 * the screen it should land on, so a broken step fails where it breaks. Dialogs a step raises are
 * dismissed with AndroidHost.Dialog before the next click. Shown and Rows are inherited from
 * AppSession.
 */
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Zenritor.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Zenritor (001) from its start — the start screen, the catalogue in the boys' and girls' colours,
    /// products with the filter, the grid search, the product with its size table and limit, the basket with the
    /// promo code and the mobile discount, the order, and the drawer's rows.
    /// </summary>
    public class ZenritorJobsTests : AppSession
    {
        /// <summary>
        /// Gives the base the server fixture and the app's own assembly, which is the app the
        /// session runs.
        /// </summary>
        public ZenritorJobsTests(ShopServerFixture server) : base(server, typeof(ZenritorApplication).Assembly)
        {
        }

        /// <summary>Start → a section's panel → one of its buttons.</summary>
        static void OpenSection(string panel, string button)
        {
            // The panel has to be opened first, because its buttons are reached only through it.
            AndroidHost.Click(panel);
            AndroidHost.Click(button);
            // Checking the landing screen here lets every caller rely on being in a category list.
            Assert.IsType<ZenritorCategoryActivity>(AndroidHost.CurrentActivity);
        }

        /// <summary>Мальчикам → Одежда → Футболки → the T-shirt, size 116.</summary>
        static void OpenTShirt()
        {
            // Ends on the product screen with size 116 picked. AddToBasket needs a picked size,
            // since without one the product screen answers with the size prompt instead.
            OpenSection("boysPanel", "button1");
            AndroidHost.Click("Футболки");
            AndroidHost.Item("gridView", 0);
            Assert.IsType<ZenritorProductActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Click("116");
        }

        /// <summary>
        /// Each add raises a confirmation. It is dismissed at once so the next click reaches the
        /// screen and not the dialog.
        /// </summary>
        static void AddToBasket()
        {
            AndroidHost.Click("addToBasketButton");
            AndroidHost.Dialog("OK");
        }

        /// <summary>An open dialog shows this message (the screen print lists each dialog's text).</summary>
        static void DialogSays(string message) => Assert.Contains("\n  " + message + "\n", AndroidHost.Screen());

        /// <summary>
        /// The "home" menu action opens the left drawer, and the row is then clicked by its visible
        /// text.
        /// </summary>
        static void FromDrawer(string row)
        {
            AndroidHost.Menu("home");
            AndroidHost.Click(row);
        }

        [Fact]
        public void StartShowsTheBannersAndASectionForBoysAndForGirls()
        {
            Assert.IsType<ZenritorStartActivity>(AndroidHost.CurrentActivity);
            // The start screen's gallery holds two banners.
            Assert.Equal(2, AndroidHost.Find<Gallery>("bannersGallery").Count);
            // "#1" picks the second view with the same id, so the two section captions are read in
            // screen order.
            Assert.Equal(new[] { "Мальчикам", "Девочкам" }, new[] { Shown("descriptionText"), Shown("descriptionText#1") });
            AndroidHost.Click("girlsPanel");
            // Opening the girls' panel shows its two buttons with their captions.
            Assert.Equal(new[] { "Одежда", "Обувь" }, new[] { Shown("button1"), Shown("button2") });
        }

        [Fact]
        public void CatalogueGroupsOpenInTheSectionsColours()
        {
            OpenSection("boysPanel", "button1");
            // The boys' header background is the boysColor resource, while the girls' header at
            // the end of this test uses color_pink.
            Assert.Equal("boysColor", AndroidHost.Find<TextView>("headerText").Background.Name);
            Assert.Equal(new[] { "Верхняя одежда", "Футболки" }, Rows("parentCategoriesListView"));
            AndroidHost.Click("Верхняя одежда");
            // Clicking a parent group expands it in place: its child "Куртки" is inserted right
            // below it, and "Футболки" moves down.
            Assert.Equal(new[] { "Верхняя одежда", "Куртки", "Футболки" }, Rows("parentCategoriesListView"));
            AndroidHost.Click("Куртки");
            Assert.Equal("Одежда", Shown("parentHeaderText"));
            // A grid row is printed as "name | price".
            Assert.Equal(new[] { "Куртка демисезонная детская | 3 490 руб." }, Rows("gridView"));

            // The drawer's "Каталог" row leads back to the start screen, where the girls' panel
            // can be opened.
            AndroidHost.Menu("home");
            AndroidHost.Click("Каталог");
            OpenSection("girlsPanel", "button1");
            Assert.Equal("color_pink", AndroidHost.Find<TextView>("headerText").Background.Name);
        }

        [Fact]
        public void FilterWithNoMatchSaysSoAndKeepsTheProducts()
        {
            OpenSection("boysPanel", "button1");
            AndroidHost.Click("Футболки");
            AndroidHost.Menu("action_filter");
            Assert.IsType<ZenritorFilterActivity>(AndroidHost.CurrentActivity);
            // A lower price bound of 5000 is above the only T-shirt's 590, so nothing matches.
            AndroidHost.Type("priceFromEditText", "5000");
            AndroidHost.Click("applyButton");
            DialogSays("По заданным условиям товары не найдены");
            AndroidHost.Dialog("OK");
            // After the dialog the grid still shows the products from before the filter.
            Assert.Equal(new[] { "Футболка детская с принтом | 590 руб." }, Rows("gridView"));
        }

        [Fact]
        public void GridSearchOpensTheProductOrSaysNothingMatches()
        {
            // The search runs from the start screen, and typing into the search field opens the
            // results screen.
            AndroidHost.Menu("action_search");
            AndroidHost.Type("search_src_text", "абракадабра");
            Assert.IsType<ZenritorSearchActivity>(AndroidHost.CurrentActivity);
            DialogSays("По запросу «абракадабра» ничего не найдено");
            AndroidHost.Dialog("OK");
            // Back leaves the empty results screen before the second search starts.
            AndroidHost.Back();

            AndroidHost.Menu("action_search");
            AndroidHost.Type("search_src_text", "платье");
            AndroidHost.Item("gridView", 0);
            Assert.IsType<ZenritorProductActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Платье детское летнее", Shown("StickHeaderTextView"));
            // The second search opened one results screen, not one per tap on the search action.
            AndroidHost.Back();
            // Two Backs are enough to reach the start screen: the product screen and a single
            // results screen.
            AndroidHost.Back();
            Assert.IsType<ZenritorStartActivity>(AndroidHost.CurrentActivity);
        }

        [Fact]
        public void ProductShowsItsSizeTableAndStopsAtTheLimit()
        {
            OpenSection("boysPanel", "button1");
            AndroidHost.Click("Футболки");
            AndroidHost.Item("gridView", 0);
            AndroidHost.Click("addToBasketButton");
            DialogSays("Выберите размер");
            AndroidHost.Dialog("OK");
            AndroidHost.Click("116");
            // Every add up to ZenritorConsts.ProductLimit succeeds, and after the last one the add
            // button is disabled.
            for (var i = 0; i < ZenritorConsts.ProductLimit; i++)
            {
                AddToBasket();
            }
            Assert.False(AndroidHost.Find<Button>("addToBasketButton").Enabled);

            // The size table is reached through the product info section.
            AndroidHost.Click("productInfoButton");
            AndroidHost.Click("BtnSizeTable");
            Assert.IsType<TableSizeActivity>(AndroidHost.CurrentActivity);
            // The table for this product is the table_size_1 drawable.
            Assert.Equal("table_size_1", AndroidHost.Find<ImageView>("IvSizeTable").Drawable.Name);
        }

        [Fact]
        public void BasketTakesAKnownPromoCodeAndTheMobileDiscountAndAsksTheServerOnEachChange()
        {
            OpenSection("girlsPanel", "button1");
            AndroidHost.Click("Платья");
            AndroidHost.Item("gridView", 0);
            AddToBasket();
            AndroidHost.Menu("action_basket");
            Assert.IsType<ZenritorBasketActivity>(AndroidHost.CurrentActivity);

            // An unknown code raises a dialog and leaves the icon at its default.
            AndroidHost.Type("promoEditText", "NOSUCH");
            DialogSays("Промокод «NOSUCH» не действует");
            AndroidHost.Dialog("OK");
            Assert.Equal("ico_promo_default", AndroidHost.Find<ImageView>("iconImageView").Drawable.Name);
            AndroidHost.Type("promoEditText", "KIDS10");
            Assert.Equal("ico_promo_ok", AndroidHost.Find<ImageView>("iconImageView").Drawable.Name);
            // KIDS10 takes 10% off: 1290 × 0.9 = 1161. The second figure is the undiscounted sum.
            Assert.Equal("Итого: 1 161 руб. 1 290 руб.", Shown("sumTextView"));

            AndroidHost.Click("discountButton");
            DialogSays("Вам предоставлена скидка 15%");
            AndroidHost.Dialog("OK");
            // 1290 × 0.85 = 1096.50, so the 15% is taken from the full price and is not stacked on
            // the promo total of 1161.
            Assert.Equal("Итого: 1 096.50 руб. 1 290 руб.", Shown("sumTextView"));

            // The shops have 4 of this dress: a fifth is cut back when the basket is checked again.
            for (var i = 1; i < 5; i++)
            {
                AndroidHost.Click("plusButton");
            }
            // One dress plus four clicks asks for five, and the count settles at 4.
            Assert.Equal("4", Shown("countEditText"));
        }

        [Fact]
        public void OrderNeedsTheLastNameAndEndsWithItsNumberAndDetails()
        {
            OpenTShirt();
            AddToBasket();
            AndroidHost.Menu("action_basket");
            // The mobile discount is taken before ordering, so the order carries it: 590 × 0.85 =
            // 501.50.
            AndroidHost.Click("discountButton");
            AndroidHost.Dialog("OK");
            AndroidHost.Click("createOrderButton");
            Assert.IsType<ZenritorUserDataActivity>(AndroidHost.CurrentActivity);
            // First name, phone and mail are filled, but the last name is left empty on purpose.
            AndroidHost.Type("EtUserFirstName", "Иван");
            AndroidHost.Type("phoneEditText", "89161234567");
            AndroidHost.Type("mailEditText", "ivan@mail.ru");
            AndroidHost.Click("orderButton");
            DialogSays("Введите вашу фамилию");
            AndroidHost.Dialog("OK");

            // The info pages open over the form. Since only the last name is typed afterwards and
            // the order then goes through, the earlier fields are kept across Back.
            AndroidHost.Click("BtnUserPage");
            Assert.Contains("подтверждается оператором", AndroidHost.Text("descriptionWebView"));
            AndroidHost.Back();
            AndroidHost.Click("BtnConditionsPage");
            Assert.Contains("Доставка бесплатна", AndroidHost.Text("descriptionWebView"));
            AndroidHost.Back();

            AndroidHost.Type("EtUserLastName", "Петров");
            AndroidHost.Click("orderButton");
            Assert.IsType<ZenritorThanksActivity>(AndroidHost.CurrentActivity);
            // The order number is one or more digits.
            Assert.Matches(@"^Спасибо за заказ! Номер вашего заказа: \d+$", Shown("thanksTextView"));
            // The purchase is reported with the discounted value and the rouble currency code.
            Assert.Contains(AndroidHost.AnalyticsHits, h => h.StartsWith("Firebase ecommerce_purchase") && h.Contains("value=501.5 currency=RUB"));
            AndroidHost.Click("orderDetailsButton");
            // The details show the sum with two decimals, and the row shows the item's list price
            // of 590.
            Assert.Equal("Сумма заказа: 501.50 руб.", Shown("priceLayout"));
            Assert.Equal(new[] { "Футболка детская с принтом | 590 руб." }, Rows("itemsListView"));
        }

        [Fact]
        public void DrawerHasARowForEachMenuItemAndTheCompanyPhone()
        {
            // On a fresh user the drawer starts with the company phone, shows an empty basket
            // count of 0 and ends with the app title row.
            AndroidHost.Menu("home");
            Assert.Equal(new[]
            {
                "+7 (342) 210-00-00", "Каталог", "Моя корзина | 0", "Lookbook", "Контакты", "Магазины на карте", "Обмен и возврат",
                "О компании", "Доставка и самовывоз", "Новости", "Выбор города", "Zenritor — одежда и обувь для детей",
            }, Rows("leftDrawer"));
            AndroidHost.Click("navMenuPhone");
            // The phone row issues a CALL intent with a tel: URI. The host records it in
            // ExternalIntents, and the last entry is the newest.
            Assert.Equal("Intent { act=android.intent.action.CALL dat=tel:+7 (342) 210-00-00 }", AndroidHost.ExternalIntents.Last());
        }

        [Fact]
        public void DrawerOpensBasketLookbookContactsAndTheStart()
        {
            // Each drawer row opens its screen from wherever the previous step left off.
            FromDrawer("Моя корзина");
            Assert.IsType<ZenritorBasketActivity>(AndroidHost.CurrentActivity);
            FromDrawer("Lookbook");
            Assert.IsType<LookbookActivity>(AndroidHost.CurrentActivity);
            FromDrawer("Контакты");
            Assert.IsType<ZenritorContactsActivity>(AndroidHost.CurrentActivity);
            // A new user is in the default city (Санкт-Петербург) and gets its contacts.
            Assert.NotNull(AndroidHost.FindText("spb@meldevo.local"));
            FromDrawer("Каталог");
            Assert.IsType<ZenritorStartActivity>(AndroidHost.CurrentActivity);
            // Going to the catalogue from the drawer leaves the start screen as the only activity,
            // so the earlier screens are gone from the stack.
            Assert.Single(AndroidHost.Activities);
        }

        [Fact]
        public void DrawerPagesOpenOneArticleOrTheirList()
        {
            // A section with one article opens it directly in ZenritorPageActivity.
            FromDrawer("Обмен и возврат");
            Assert.IsType<ZenritorPageActivity>(AndroidHost.CurrentActivity);
            Assert.Contains("14 дней", AndroidHost.Text("descriptionWebView"));
            FromDrawer("Доставка и самовывоз");
            // A section with several articles opens their list, and item 1 is the second one,
            // "Самовывоз".
            Assert.IsType<ZenritorPagesActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Доставка", "Самовывоз" }, Rows("LvPages"));
            AndroidHost.Item("LvPages", 1);
            Assert.Contains("в день заказа", AndroidHost.Text("descriptionWebView"));
        }

        [Fact]
        public void DrawerNewsOpenTheirDetails()
        {
            FromDrawer("Новости");
            // Item 0 is the first news entry, which opens its details screen.
            AndroidHost.Item("listView", 0);
            Assert.IsType<ZenritorNewsDetailsActivity>(AndroidHost.CurrentActivity);
            Assert.Contains("Runa", AndroidHost.Text("descriptionWebView"));
        }

        [Fact]
        public void PushMessageOpensThePushScreenAndItGoesToTheStart()
        {
            // The push payload is JSON whose "msg" field becomes the text on the push screen.
            AndroidHost.Push("{\"msg\": \"Скидки на куртки\"}");
            // Opens the first posted notification.
            AndroidHost.OpenNotification(0);
            Assert.IsType<ZenritorPushActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Скидки на куртки", Shown("textView"));
            AndroidHost.Click("goToCatalogButton");
            Assert.IsType<ZenritorStartActivity>(AndroidHost.CurrentActivity);
            // The catalogue button clears the stack down to the start screen.
            Assert.Single(AndroidHost.Activities);
        }

        [Fact]
        public void MapTabsListTheCitysShopsAndOpenOne()
        {
            FromDrawer("Магазины на карте");
            // The default city has no shops, so the map answers with a dialog instead of opening.
            DialogSays("Не удалось найти магазины для вашего города");
            AndroidHost.Dialog("OK");

            FromDrawer("Выбор города");
            Assert.IsType<ZenritorRegionsActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Click("Пермь");
            // Picking Пермь raises a dialog, and its "Перейти в каталог" button confirms the
            // choice.
            AndroidHost.Dialog("Перейти в каталог");
            FromDrawer("Магазины на карте");
            Assert.IsType<ZenritorMapTabActivity>(AndroidHost.CurrentActivity);
            // Sets the device location the map tab reads before the tabs are used.
            AndroidHost.Location(58.01, 56.23);
            AndroidHost.Item("pager", 1);
            AndroidHost.Item("map", 1);
            AndroidHost.Item("map", 1);
            Assert.IsType<ZenritorSingleShopActivity>(AndroidHost.CurrentActivity);
        }
    }
}
