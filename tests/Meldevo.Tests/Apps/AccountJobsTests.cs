/*
 * Drives the Belvetra app end to end through AndroidHost against the shop server fixture, tapping
 * and typing on the login, registration, category, profile and history screens. Each test then
 * checks the screen reached, the texts shown and the user the app has stored. Accounts and orders
 * are made beforehand by calling the models' own server calls directly, so the UI steps meet data
 * already on the server.
 */
using Android.App;
using Meldevo.Core;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Belvetra (authorization on): the app opens on the login screen; log in, registration, going on
    /// without registration, the profile with the orders history, log out.
    /// </summary>
    public class AccountJobsTests : AppSession
    {
        /// <summary>
        /// The base class boots this assembly, and Opened is not overridden here as it is in
        /// BelvetraSession, so each test starts on the login screen.
        /// </summary>
        public AccountJobsTests(ShopServerFixture server) : base(server, typeof(Meldevo.Belvetra.Android.Resource).Assembly)
        {
        }

        /// <summary>
        /// Reads the saved user on the app's thread; null means that no one is logged in.
        /// </summary>
        static UserModel StoredUser() => AndroidHost.Run(() => AuthorizationHelper.GetUserModel(Application.Context));

        static void LogIn(string login, string password)
        {
            AndroidHost.Type("loginEditText", login);
            AndroidHost.Type("passwordEditText", password);
            AndroidHost.Click("submitButton");
        }

        [Fact]
        public void LogInRefusesAWrongPasswordThenGoesOnWithoutRegistration()
        {
            // The account is on the server before the UI is touched, so only the password is wrong
            // in the attempt below.
            new UserModel { Login = "olga@example.ru", Email = "olga@example.ru", Password = "secret1", CompanyID = 1 }.Register().GetAwaiter().GetResult();
            Assert.IsType<LogInActivity>(AndroidHost.CurrentActivity);
            LogIn("olga@example.ru", "secret2");

            Assert.Equal("Неверный логин или пароль", Shown("dialogText"));
            AndroidHost.Dialog("ok");
            Assert.Null(StoredUser());
            AndroidHost.Click("withoutLoginButton");
            Assert.IsType<CategoryActivity>(AndroidHost.CurrentActivity);
        }

        [Fact]
        public void RegistrationLogsInUntilTheMenusExit()
        {
            AndroidHost.Click("registerButton");
            AndroidHost.Type("nameEditText", "Иван");
            AndroidHost.Type("emailEditText", "ivan@example.ru");
            AndroidHost.Type("phoneEditText", "89161234567");
            AndroidHost.Type("passwordEditText", "secret1");
            AndroidHost.Type("repasswordEditText", "secret1");
            AndroidHost.Click("submitButton");

            Assert.IsType<CategoryActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(("Иван", "ivan@example.ru"), (StoredUser().Name, StoredUser().Login));
            // Checks the server side as well: the same credentials authenticate without Error.
            Assert.False(new AuthUserModel { Login = "ivan@example.ru", Password = "secret1" }.Auth().GetAwaiter().GetResult().Error);
            // Reopening over the same data folder lands straight on the categories, so the login
            // was kept across starts.
            Restart();
            Assert.IsType<CategoryActivity>(AndroidHost.CurrentActivity);

            // The menu's exit ends the session.
            AndroidHost.Dialog("Да");
            AndroidHost.Click("menuButton");
            AndroidHost.Click("Выход");
            Assert.IsType<LogInActivity>(AndroidHost.CurrentActivity);
            Assert.Null(StoredUser());
        }

        [Fact]
        public void ProfileShowsTheUsersOrdersThenLogsOut()
        {
            new UserModel { Login = "petr@example.ru", Email = "petr@example.ru", Password = "secret1", CompanyID = 1 }.Register().GetAwaiter().GetResult();
            LogIn("petr@example.ru", "secret1");
            AndroidHost.Dialog("Да");
            // An order of the user's, as checkout sends it (with the user's token), and one of nobody's.
            foreach (var token in new[] { StoredUser().Token, null })
            {
                var basket = new BasketModel { CompanyID = 1, RegionID = 57012, Token = token, DeliveryType = DeliveryType.Courier };
                basket.Add(ProductModel.GetProductAsync(112, 1, 57012, false).GetAwaiter().GetResult(), 2);
                basket.CreateOrderAsync().GetAwaiter().GetResult();
            }
            // The orders were taken in the loop's order (the user's token first, then null), so
            // with N taken orders the user's order is at index N-2 and the last one is nobody's.
            var order = Server.Store.TakenOrders[Server.Store.TakenOrders.Count - 2].Order;

            AndroidHost.Click("menuButton");
            AndroidHost.Click("Профиль");
            AndroidHost.Click("История заказов");
            Assert.IsType<HistoryActivity>(AndroidHost.CurrentActivity);
            // There is a single row, so the history lists only the user's order and not the one
            // sent without a token.
            Assert.Equal(new[] { order.DateInsertFormatted + " - 3 280 руб." }, Rows("listView"));
            AndroidHost.Item("listView", 0);
            Assert.Equal("Заказ №" + order.ID, Shown("titleTextView"));
            Assert.Equal(new[] { "Сумка-шопер | 2 шт. | 1 490 руб." }, Rows("listView"));
            Assert.Equal("3 280 руб.", Shown("fullPriceTextView"));

            // The two Backs leave the order and then the history; a single remaining activity
            // after Выйти shows that logging out left no earlier screens behind.
            AndroidHost.Back();
            AndroidHost.Back();
            AndroidHost.Click("Выйти");
            Assert.IsType<LogInActivity>(AndroidHost.CurrentActivity);
            Assert.Single(AndroidHost.Activities);
            Assert.Null(StoredUser());
        }
    }
}
