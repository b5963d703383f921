/*
 * Checkout tests for the app's base screens. Products are put straight into the stored basket, the
 * app is restarted, and the basket screen is opened from the header. From there the tests go
 * through delivery choice and the user data form to the thanks screen and the order details. Seed
 * must run before OpenBasket, because the basket screen shows only what is in storage after the
 * restart. Server.Store.TakenOrders records each order, and both the sent order and the basket are
 * checked against it. Prices in the worked totals follow from the T-shirt (101) at 990 and the bag
 * (112) at 1 490.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Belvetra (UI.Base's own screens): the basket, checkout with delivery or pickup,
    /// the user data checks, the order, thanks and order details, and the basket kept over a restart.
    /// </summary>
    public class OrderJobsTests : BelvetraSession
    {
        public OrderJobsTests(ShopServerFixture server) : base(server)
        {
        }

        /// <summary>Takes the offered city (Perm), then puts the products in the basket as the product screen does (BasketHelper).</summary>
        void Seed(params long[] productIds)
        {
            AndroidHost.Dialog("Да");
            // Each product is fetched from the server synchronously, before the basket is touched,
            // with the session's company id and the fixed second argument 57012.
            var products = productIds.Select(id => ProductModel.GetProductAsync(id, LocalSettings.CompanyId, 57012, false).GetAwaiter().GetResult()).ToList();
            // Basket changes and the save run inside AndroidHost.Run with the host's application
            // context, and BasketHelper.Save writes them to storage for the restart.
            AndroidHost.Run(() =>
            {
                var basket = BasketHelper.Basket(Application.Context);
                products.ForEach(p => basket.Add(p));
                BasketHelper.Save(basket, Application.Context);
            });
        }

        /// <summary>Opens the app again over its storage and taps the header's basket button.</summary>
        void OpenBasket()
        {
            // Restart reloads the app from storage, so whatever Seed or an earlier screen saved is
            // what the basket shows.
            Restart();
            AndroidHost.Click("actionBasketButton");
            Assert.IsType<BasketActivity>(AndroidHost.CurrentActivity);
        }

        /// <summary>Basket → Оформить заказ → the delivery way (and shop) → the user data form.</summary>
        static void GoToUserData(string delivery, string shop)
        {
            AndroidHost.Click("orderButton");
            // The delivery screen comes up after a wait, so the test polls until it is the current
            // activity.
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.CurrentActivity is SelectDeliveryTypeActivity));
            AndroidHost.Click(delivery);
            // Only pickup passes through the shop list; courier goes straight to the user data
            // form.
            if (shop != null)
            {
                Assert.IsType<ShopSelectActivity>(AndroidHost.CurrentActivity);
                AndroidHost.Click(shop);
            }
            Assert.IsType<UserDataActivity>(AndroidHost.CurrentActivity);
        }

        static void FillUserData(string name, string phone, string email)
        {
            AndroidHost.Type("nameEditText", name);
            AndroidHost.Type("phoneEditText", phone);
            AndroidHost.Type("mailEditText", email);
            AndroidHost.Click("orderButton");
        }

        [Fact]
        public void BasketShowsChangesClampsAndRemoves()
        {
            Seed(101, 112);
            OpenBasket();
            Assert.Equal("Футболка базовая белая", Shown("titleTextView#1"));
            Assert.Equal("Сумка-шопер", Shown("titleTextView#2"));
            // The total is 990 + 1 490 = 2 480.
            Assert.Equal("2 480 руб.", Shown("fullPriceTextView"));

            // Suffix #1 is the second row, the bag, so one tap adds 1 490: 2 480 + 1 490 = 3 970.
            AndroidHost.Click("plusButton#1");
            Assert.Equal("2", Shown("countEditText#1"));
            Assert.Equal("3 970 руб.", Shown("fullPriceTextView"));
            // A count of 0 is raised to 1, and 1000 is lowered to 999, so the count stays between
            // 1 and 999.
            AndroidHost.Type("countEditText", "0");
            Assert.Equal("1", Shown("countEditText"));
            AndroidHost.Type("countEditText#1", "1000");
            Assert.Equal("999", Shown("countEditText#1"));

            // The first row's delete removes the T-shirt, which moves the bag to #1.
            AndroidHost.Click("deleteButton");
            Assert.Equal("Сумка-шопер", Shown("titleTextView#1"));
            // The bag's count of 999 gives 999 × 1 490 = 1 488 510.
            Assert.Equal("1 488 510 руб.", Shown("fullPriceTextView"));
            var stored = AndroidHost.Run(() => BasketHelper.Basket(Application.Context));
            // The deletion and the clamped count are already in storage, not only on screen.
            Assert.Equal(112, Assert.Single(stored.Products).Product.ID);
            Assert.Equal(999, stored.Products[0].Quantity);
        }

        /// <summary>
        /// Courier adds a 300 delivery fee, 2 480 + 300 = 2 780, and names no shop (id 0). Pickup
        /// keeps 2 480 and records shop id 2.
        /// </summary>
        [Theory]
        [InlineData("Доставка курьером", null, DeliveryType.Courier, 0, "Стоимость доставки: 300 руб.", 2780)]
        [InlineData("Самовывоз из магазина", "Meldevo на Компросе", DeliveryType.Store, 2, "Самовывоз из магазина: Meldevo на Компросе", 2480)]
        public void CheckoutSendsTheOrderWithItsDeliveryWay(string delivery, string shop, DeliveryType type, long shopId, string info, decimal total)
        {
            Seed(101, 112);
            OpenBasket();
            GoToUserData(delivery, shop);
            Assert.Equal(info, Shown("deliveryInfoTextView"));
            FillUserData("Иван", "89161234567", "ivan@example.ru");

            Assert.IsType<ThanksActivity>(AndroidHost.CurrentActivity);
            // TakenOrders pairs the basket the server got with the order it made from it.
            var (basket, order) = Server.Store.TakenOrders.Last();
            Assert.Equal($"Спасибо за заказ! Заказ №{order.ID} на сумму {total.StringPriceFormatted("{0} руб.")} принят", Shown("thanksTextView"));
            Assert.Equal(total, order.Price);
            Assert.Equal(new[] { ("Футболка базовая белая", 1), ("Сумка-шопер", 1) }, order.BasketItems.Select(x => (x.Name, x.Quantity)));
            // The phone typed as 89161234567 reaches the server formatted as +7 (916) 123-45-67.
            Assert.Equal((type, shopId, "Иван", "+7 (916) 123-45-67", "ivan@example.ru"),
                (basket.DeliveryType, basket.CompanyShopID, basket.UserName, basket.Phone, basket.Email));
            // The next order starts from an empty basket: no products, delivery price or pickup shop of this one.
            var next = AndroidHost.Run(() => BasketHelper.Basket(Application.Context));
            Assert.Equal((0, 0m, 0L), (next.Products.Count, next.DeliveryPrice, next.CompanyShopID));
        }

        [Theory]
        [InlineData("", "89161234567", "ivan@example.ru", "Введите ваше имя")]
        [InlineData("Иван", "8916123", "ivan@example.ru", "Введите корректный номер телефона")]
        [InlineData("Иван", "89161234567", "a@b", "Введите корректный email")]
        public void UserDataIsRefusedWithTheCodesMessage(string name, string phone, string email, string message)
        {
            Seed(101);
            OpenBasket();
            GoToUserData("Доставка курьером", null);
            // The count is taken before the form is sent, so a refused form must leave it the
            // same.
            var orders = Server.Store.TakenOrders.Count;
            FillUserData(name, phone, email);

            Assert.Equal(message, Shown("dialogText").Trim());
            Assert.IsType<UserDataActivity>(AndroidHost.CurrentActivity);
            // A refused form keeps the user on the data screen and sends nothing.
            Assert.Equal(orders, Server.Store.TakenOrders.Count);
        }

        [Fact]
        public void OrderDetailsShowTheOrderedBasket()
        {
            Seed(101, 112);
            OpenBasket();
            // The first row's plus button raises the T-shirt to 2, which shows as "(2)" in the
            // details: 2 × 990 + 1 490 = 3 470.
            AndroidHost.Click("plusButton");
            GoToUserData("Доставка курьером", null);
            FillUserData("Иван", "89161234567", "ivan@example.ru");
            AndroidHost.Click("orderDetailsButton");

            Assert.IsType<OrderDetailsActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Футболка базовая белая (2)", Shown("titleTextView#1"));
            Assert.Equal("Сумка-шопер", Shown("titleTextView#2"));
            Assert.Equal("3 470 руб.", Shown("fullPriceTextView"));
        }

        [Fact]
        public void BasketSurvivesARestart()
        {
            Seed(101, 112);
            OpenBasket();
            // Setting the bag's count to 3 and reopening shows that the typed count was saved
            // without any other step.
            AndroidHost.Type("countEditText#1", "3");
            OpenBasket();

            Assert.Equal("Сумка-шопер", Shown("titleTextView#2"));
            Assert.Equal("3", Shown("countEditText#1"));
            // The total is 990 + 3 × 1 490 = 5 460.
            Assert.Equal("5 460 руб.", Shown("fullPriceTextView"));
        }
    }
}
