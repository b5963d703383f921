/*
 * Drives the Concept shop app through its screens on the shared stub shop server and checks what
 * each screen shows and what the app stores. The private helpers chain together: OpenProduct opens
 * the Платья category and a product from it, AddToBasket picks a size and adds the product, and
 * OpenBasketWithLinenDress combines both and then opens the basket. Each test starts on the start
 * screen with an empty basket and reads views through Shown, Rows and AndroidHost. Some tests also
 * read the stored basket or region through AndroidHost.Run, and the checkout test reads the orders
 * the server took.
 */
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Concept.GoogleAndroid;
using Meldevo.Concept.GoogleAndroid.Activities;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Concept (006) from its start: the start screen, the catalogue and the sale, the filter, the product
    /// with its sizes, limit and info tabs, the basket with its promo code, limit and reminder, checkout, the
    /// lookbook and the menu.
    /// </summary>
    public class ConceptJobsTests : AppSession
    {
        /// <summary>
        /// The shared server fixture and the Concept application's assembly go to the AppSession
        /// base. AndroidHost and the service addresses are static, so the assembly runs test
        /// classes one at a time.
        /// </summary>
        public ConceptJobsTests(ShopServerFixture server) : base(server, typeof(ConceptApplication).Assembly)
        {
        }

        /// <summary>Start → Каталог, taking the offered city → Платья → the n-th product.</summary>
        static void OpenProduct(int row)
        {
            AndroidHost.Click("catalogButton");
            // The catalogue button offers a city, and the Да answer accepts it before the category
            // grid is used.
            AndroidHost.Dialog("Да");
            // Row 0 of the category grid is Платья, as CatalogueShowsCategoriesAndFilteredProducts
            // asserts. Row 0 of the next grid is therefore the linen dress at 4 990 and row 1 the
            // evening dress at 8 990.
            AndroidHost.Item("gridView", 0);
            AndroidHost.Item("gridView", row);
            Assert.IsType<ConceptGrouppedProductActivity>(AndroidHost.CurrentActivity);
        }

        /// <summary>Picks the size, adds the product and closes the message.</summary>
        static void AddToBasket(string size)
        {
            AndroidHost.Click(size);
            AndroidHost.Click("addToBasketButton");
            Assert.Equal("Товар добавлен в корзину", Shown("dialogText"));
            AndroidHost.Dialog("OK");
        }

        /// <summary>
        /// Leaves the app on the basket screen holding one linen dress in size 44. This is the
        /// starting state for the promo code, clearing, limit and checkout tests.
        /// </summary>
        static void OpenBasketWithLinenDress()
        {
            OpenProduct(0);
            AddToBasket("44");
            AndroidHost.Click("actionBasketButton");
            Assert.IsType<ConceptBasketActivity>(AndroidHost.CurrentActivity);
        }

        [Fact]
        public void SplashOpensTheStartScreen()
        {
            // No navigation happens first, so this checks the screen the session opens on.
            Assert.IsType<ConceptStartActivtity>(AndroidHost.CurrentActivity);
            // The tuple compares all three button labels in one assertion; the sale button's id is
            // written as SaleButton.
            Assert.Equal(("Каталог", "Lookbook", "Sale"), (Shown("catalogButton"), Shown("lookbookButton"), Shown("SaleButton")));
        }

        [Fact]
        public void CatalogueShowsCategoriesAndFilteredProducts()
        {
            AndroidHost.Click("catalogButton");
            AndroidHost.Dialog("Да");
            Assert.IsType<ConceptCategoryActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Платья", "Блузы" }, Rows("gridView"));
            AndroidHost.Item("gridView", 0);
            Assert.Equal(new[] { "Платье льняное | Цена: 4 990 руб.", "Платье вечернее Bestia | Цена: 8 990 руб." }, Rows("gridView"));

            AndroidHost.Click("filterImageButton");
            Assert.IsType<ConceptFilterActivity>(AndroidHost.CurrentActivity);
            // The price-till field starts empty and shows the highest price, 8 990, as its hint.
            Assert.Equal(("", "8 990"), (Shown("priceTillEditText"), AndroidHost.Find<EditText>("priceTillEditText").Hint));
            // A ceiling of 5000 keeps the 4 990 linen dress and drops the 8 990 evening dress. The
            // result opens on a separate activity.
            AndroidHost.Type("priceTillEditText", "5000");
            AndroidHost.Click("applyButton");
            Assert.IsType<ConceptProductsAdditionalActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Платье льняное | Цена: 4 990 руб." }, Rows("gridView"));
        }

        [Fact]
        public void SizesAreRadioButtonsAndTheChosenOneIsAdded()
        {
            OpenProduct(0);
            Assert.Equal(new[] { "42", "44", "46" }, Rows("ll_fg_detail_radiogroupContainer"));
            // Clicking 42 and then 44 (inside AddToBasket) checks that a later choice unchecks the
            // earlier one.
            AndroidHost.Click("42");
            AddToBasket("44");

            // The checked state of each ToggleButton child is read through AndroidHost.Run, like
            // the other reads of app state in these tests.
            var toggles = AndroidHost.Run(() =>
            {
                var group = AndroidHost.Find<ViewGroup>("ll_fg_detail_radiogroupContainer");
                return Enumerable.Range(0, group.ChildCount).Select(i => ((ToggleButton)group.GetChildAt(i)).Checked).ToArray();
            });
            // Only index 1, size 44, stays checked.
            Assert.Equal(new[] { false, true, false }, toggles);
            var basket = AndroidHost.Run(() => BasketHelper.Basket(Application.Context));
            // The stored basket must hold exactly one product line, and that line must carry this
            // ID.
            Assert.Equal(1202, Assert.Single(basket.Products).Product.ID);
            Assert.Equal("1", Shown("inBasketCountText"));
        }

        [Fact]
        public void ProductLimitStopsAdding()
        {
            // Row 1 is the evening dress. The button stays enabled after the first add and is
            // disabled after the second, so this product's limit is two.
            OpenProduct(1);
            AddToBasket("44");
            Assert.True(AndroidHost.Find<View>("addToBasketButton").Enabled);
            AddToBasket("44");
            Assert.False(AndroidHost.Find<View>("addToBasketButton").Enabled);
        }

        [Fact]
        public void InfoTabsShowDescriptionAndSizeChart()
        {
            OpenProduct(0);
            AndroidHost.Click("descriptionButton");
            Assert.IsType<ConceptInfoTabActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Артикул: CN-1201", Shown("descriptionArticle"));
            Assert.Contains("Платье из плотного льна", AndroidHost.Text("webViewDescription"));
            AndroidHost.Click("Таблица размеров");
            Assert.Equal(new[] { "42 — XS, 44 — S, 46 — M, 48 — L, 50 — XL" }, Rows("realtabcontent"));
        }

        [Theory]
        [InlineData("concept10", "4 491 руб.", "4990.0 руб.", "Промокод применён")]
        [InlineData("SUMMER", "4 990 руб.", "", "")]
        public void PromoCodeIsAcceptedOrRefusedByTheServer(string code, string total, string oldTotal, string promoText)
        {
            OpenBasketWithLinenDress();
            AndroidHost.Type("promoEditText", code);

            // concept10 takes the total from 4 990 to 4 491, which is nine tenths of it, and shows
            // the old sum as 4990.0. SUMMER leaves the total unchanged and both the old price and
            // the field text empty.
            Assert.Equal(total, Shown("basketFinalPriceBackgroundButton"));
            Assert.Equal(oldTotal, Shown("basketFinalPriceOldPrice"));
            Assert.Equal(promoText, Shown("promoEditText"));
            // A code is kept in the stored basket only when the server accepted it.
            Assert.Equal(promoText != "", AndroidHost.Run(() => BasketHelper.Basket(Application.Context)).PromoCodes.Any());
            // A refused code brings up a message naming the code.
            if (promoText == "")
                Assert.Contains("Промокод «SUMMER» не действует", AndroidHost.Screen());
        }

        [Fact]
        public void ClearBasketEmptiesTheBasket()
        {
            OpenBasketWithLinenDress();
            AndroidHost.Click("clearBasket");

            Assert.Equal("Корзина пуста", Shown("basketEmptyInfoTextView"));
            Assert.Empty(AndroidHost.Run(() => BasketHelper.Basket(Application.Context)).Products);
        }

        [Fact]
        public void BasketPlusStopsAtTheLimit()
        {
            OpenBasketWithLinenDress();
            // The basket starts at one dress, so four clicks make five. At five the plus button is
            // disabled and the total is 5 × 4 990 = 24 950. One minus click enables it again.
            for (var i = 0; i < 4; i++)
                AndroidHost.Click("plusButton");

            Assert.Equal("5", Shown("countEditText"));
            Assert.False(AndroidHost.Find<View>("plusButton").Enabled);
            Assert.Equal("24 950 руб.", Shown("basketFinalPriceBackgroundButton"));
            AndroidHost.Click("minusButton");
            Assert.True(AndroidHost.Find<View>("plusButton").Enabled);
        }

        [Fact]
        public void AddingToTheBasketSetsTheShopsReminders()
        {
            // The shop settings are saved before anything is added, so the add finds one reminder
            // with a 30-minute delay.
            AndroidHost.Run(() => InternalStorage.Save(AppConst.ShopSettingConst, Application.Context, new ShopSettings
            {
                PushBasketNotificationItems = new System.Collections.Generic.List<PushBasketNotificationItem>
                {
                    new PushBasketNotificationItem { Text = "Вы забыли платье в корзине", MinutesDelay = 30 }
                }
            }));
            OpenProduct(0);
            AddToBasket("44");

            // Exactly one elapsed-realtime wakeup alarm must be logged, and it must name
            // AlarmReceiver and the reminder text.
            var alarm = Assert.Single(AndroidHost.LogLines, x => x.StartsWith("alarm: ElapsedRealtimeWakeup"));
            Assert.Contains("AlarmReceiver", alarm);
            Assert.Contains("Вы забыли платье в корзине", alarm);
        }

        [Fact]
        public void CheckoutTakesTheOrderWithSurnameAndConsent()
        {
            OpenBasketWithLinenDress();
            AndroidHost.Click("orderButton");
            Assert.IsType<ConceptUserDataActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Type("nameEditText", "Анна");
            AndroidHost.Type("phoneEditText", "89161234567");
            AndroidHost.Type("mailEditText", "anna@example.ru");
            // The first attempt has only name, phone and mail. The dialog lists the three missing
            // items on separate lines, and Trim removes the surrounding whitespace.
            AndroidHost.Click("orderButton");
            Assert.Equal("Введите фамилию\nВведите отчество\nПодтвердите согласие с правилами торговли и пользовательским соглашением",
                Shown("dialogText").Trim());
            AndroidHost.Dialog("OK");

            AndroidHost.Click("tradeRulesButton");
            // The rules page opens without blocking, so the test polls for PageActivity. Back then
            // returns to the form with its fields still filled.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.CurrentActivity is PageActivity));
            Assert.Contains("Заказ оформляется на сайте", AndroidHost.Screen());
            AndroidHost.Back();
            AndroidHost.Type("familyEditText", "Иванова");
            AndroidHost.Type("patronymicEditText", "Петровна");
            AndroidHost.Click("iAgreeWithTermsCheckBox");
            AndroidHost.Click("orderButton");

            Assert.IsType<ThanksActivity>(AndroidHost.CurrentActivity);
            // The last order taken by the stub server gives both the submitted basket and the
            // order whose ID appears in the thanks text.
            var (basket, order) = Server.Store.TakenOrders.Last();
            // The asserted sum of 5 290 is 300 above the dress's 4 990.
            Assert.Equal($"Спасибо за заказ! Заказ №{order.ID} на сумму 5 290 руб. принят", Shown("thanksTextView"));
            Assert.Equal(("Анна", "Иванова", "Петровна"), (basket.UserModel.Name, basket.UserModel.Surname, basket.UserModel.MiddleName));
            AndroidHost.Click("orderDetailsButton");
            Assert.IsType<OrderDetailsActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Платье льняное", Shown("titleTextView#1"));
        }

        [Fact]
        public void LookbookShowsLooksAndTheirPictures()
        {
            AndroidHost.Click("lookbookButton");
            Assert.IsType<ConceptLookbookActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Весна", "Лето" }, Rows("lookbokRecyclerView"));
            AndroidHost.Item("lookbokRecyclerView", 0);
            Assert.Equal("Весна", Shown("titleTextView"));
            // After the first look opens, the recycler view holds two children.
            Assert.Equal(2, AndroidHost.Find<ViewGroup>("lookbokRecyclerView").ChildCount);
        }

        [Fact]
        public void MenuShowsItsRowsAndOpensSaleAndTheCityInSettings()
        {
            AndroidHost.Click("menuButton");
            // The basket row reads 0 because every test starts with an empty basket.
            Assert.Equal(new[] { "Каталог", "Sale", "Корзина | 0", "Lookbook", "Магазины", "Контакты", "Доставка и оплата", "Вопросы", "Настройки" },
                Rows("listView"));
            // Row 1 is Sale. Like the catalogue button, it asks for the city first.
            AndroidHost.Item("listView", 1);
            AndroidHost.Dialog("Да");
            Assert.IsType<ConceptCategoryActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Платья со скидкой" }, Rows("gridView"));

            // This screen's menu button id is menu_button, unlike menuButton on the start screen.
            AndroidHost.Click("menu_button");
            // Row 8, Настройки, opens the profile, where the current city is clicked by its
            // caption.
            AndroidHost.Item("listView", 8);
            Assert.IsType<ConceptProfileActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Click("Ваш город: Пермь");
            Assert.IsType<RegionsActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Пермский край", "Пермь", "Москва", "Москва", "Санкт-Петербург", "Санкт-Петербург" }, Rows("listView"));
            // Index 3 is the second Москва row. Choosing it stores a region whose Id the test
            // reads back as 83.
            AndroidHost.Item("listView", 3);
            Assert.Equal("Выбран город Москва", Shown("dialogText"));
            Assert.Equal(83, AndroidHost.Run(() => LocalSettings.Region(Application.Context).Id));
        }

        [Theory]
        [InlineData(4, typeof(ListViewMapActivity), "Meldevo на Ленина")]
        [InlineData(4, typeof(MapActivity), "MapView map", true)]
        [InlineData(5, typeof(ConceptContactActivity), "+7 (342) 200-00-00")]
        [InlineData(6, typeof(PagesActivity), "Оплата")]
        [InlineData(7, typeof(FeedbackActivity), "Отправить")]
        public void MenuOpensShopsContactsDeliveryAndQuestions(int row, System.Type screen, string text, bool playServices = false)
        {
            // Set before navigating. Row 4 opens the shop list when play services are absent (the
            // default) and MapActivity when they are present.
            AndroidHost.PlayServicesInstalled = playServices;
            AndroidHost.Click("catalogButton");
            AndroidHost.Dialog("Да");
            AndroidHost.Click("menu_button");
            AndroidHost.Item("listView", row);

            // The screen may open after a delay, so the test polls. IsInstanceOfType also accepts
            // subclasses of the expected activity.
            Assert.True(AndroidHost.WaitUntil(() => screen.IsInstanceOfType(AndroidHost.CurrentActivity)));
            Assert.Contains(text, AndroidHost.Screen());
        }

        [Fact]
        public void OpenedPushShowsItsTextAndLeadsToTheCatalogue()
        {
            // The push payload is JSON carrying the text in msg. Opening notification 0 shows that
            // text on the push screen.
            AndroidHost.Push("{\"msg\":\"Весенняя распродажа\"}");
            AndroidHost.OpenNotification(0);
            Assert.IsType<ConceptPushActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Весенняя распродажа", Shown("textView"));

            AndroidHost.Click("goToCatalogButton");
            // The catalogue reached from the push also asks for the city.
            AndroidHost.Dialog("Да");
            Assert.IsType<ConceptCategoryActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(new[] { "Платья", "Блузы" }, Rows("gridView"));
        }
    }
}
