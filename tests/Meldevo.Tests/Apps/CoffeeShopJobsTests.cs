/*
 * Drives the CoffeeShop app through AndroidHost from its start screen against the shop server
 * fixture, with one test per job: banners and menu rows, choosing a city, buying from the menu,
 * and the screen behind each menu row. Server state is set up and read straight through
 * Server.Store. LogIn registers a user there before logging in through the UI, and tests read back
 * stored orders, feedback and user fields after the UI has acted. The cabinet rows (Личный
 * кабинет, Отправить кофе) appear only once a cabinet city is chosen, so tests that need them
 * first go through OpenCatalog or LogIn.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.CoffeeShop.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// CoffeeShop (005), from its start: the start screen, the city and the cabinet cities, the menu's
    /// purchase, and each row of coffeeshop_menu_enum (pushes, QR feedback, feedback, profile, send coffee).
    /// </summary>
    public class CoffeeShopJobsTests : AppSession
    {
        /// <summary>
        /// Opened is not overridden, so each test begins on CoffeeShopStartActivity with no city
        /// chosen yet.
        /// </summary>
        public CoffeeShopJobsTests(ShopServerFixture server) : base(server, typeof(Meldevo.CoffeeShop.GoogleAndroid.Resource).Assembly)
        {
        }

        /// <summary>The screen with its open message dialog.</summary>
        static string Message() => AndroidHost.Screen();

        /// <summary>Opens the menu and returns its rows.</summary>
        /// <summary>The screen of that type, once the server's answer has brought it.</summary>
        static void Opened<T>() => Assert.True(AndroidHost.WaitUntil(() => AndroidHost.CurrentActivity is T), typeof(T).Name + " is not open");

        /// <summary>
        /// Tests also call this only to open the menu, discarding the rows, before clicking a row
        /// by its text.
        /// </summary>
        static string[] MenuRows()
        {
            AndroidHost.Click("menuButton");
            return Rows("listViewMenu");
        }

        /// <summary>From the start screen into the menu's categories, taking the offered city (Пермь, a cabinet city).</summary>
        static void OpenCatalog()
        {
            AndroidHost.Click("catalog");
            // Accepting the offered city is what makes the cabinet rows show later in the menu.
            AndroidHost.Dialog("Да");
            Assert.IsType<CoffeeShopMenuCategoryActivity>(AndroidHost.CurrentActivity);
        }

        /// <summary>The login of this test's user (the server lives as long as the test class).</summary>
        readonly string _login = "anna" + System.Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>A user the server knows, logged in through the menu's profile row.</summary>
        void LogIn(string password = "secret1")
        {
            // The password stored is always secret1 whatever the argument, so LogIn("wrong")
            // registers a valid account and then types a wrong password into the form.
            Server.Store.Register(new JObject { ["Login"] = _login, ["Password"] = "secret1", ["Name"] = "Анна", ["Email"] = "anna@mail.ru", ["City"] = "Пермь", ["Gender"] = 2 });
            OpenCatalog();
            AndroidHost.Click("menuButton");
            AndroidHost.FindText("Личный кабинет");
            AndroidHost.Click("Личный кабинет");
            AndroidHost.Type("textbox_username", _login);
            AndroidHost.Type("textbox_password", password);
            AndroidHost.Click("submitButton");
        }

        [Fact]
        public void StartShowsBannersAndTheMenuWithoutTheCabinetRows()
        {
            Assert.IsType<CoffeeShopStartActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(2, AndroidHost.Find<Gallery>("gallery").Adapter.Count);
            // No city has been chosen yet, so neither Личный кабинет nor Отправить кофе is listed.
            Assert.Equal(new[] { "Уведомления", "Сканер QR-кода", "Меню", "Отзыв" }, MenuRows());
        }

        [Theory]
        [InlineData(1, "Пермь", true)]
        [InlineData(3, "Москва", false)]
        public void CabinetRowsShowOnlyInACabinetCity(int row, string city, bool cabinet)
        {
            // The stored cabinet cities hold only 57012, so the test expects row 1 (Пермь) to
            // count as a cabinet city and row 3 (Москва) not to.
            Assert.Equal(new List<int> { 57012 }, AndroidHost.Run(() => InternalStorage.Get<List<int>>(Application.Context, CoffeeShopConst.VipSities)));
            AndroidHost.Click("catalog");
            AndroidHost.Dialog("Выбрать другой");
            Assert.IsType<CoffeeShopRegionsActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Item("listView", row);
            Assert.Equal("Выбран город " + city, Shown("dialogText"));
            AndroidHost.Dialog("Перейти в каталог");

            Assert.IsType<CoffeeShopStartActivity>(AndroidHost.CurrentActivity);
            Assert.Equal(cabinet, MenuRows().Contains("Личный кабинет"));
            // Reads the menu that MenuRows already opened, without clicking menuButton again.
            Assert.Equal(cabinet, Rows("listViewMenu").Contains("Отправить кофе"));
        }

        [Fact]
        public void MenuProductIsBoughtThroughBasketAndCheckout()
        {
            OpenCatalog();
            AndroidHost.Item("gridView", 0);
            AndroidHost.Item("gridView", 0);
            // The two grid picks go down through the menu's grid screens to the product's
            // additions screen.
            Assert.IsType<CoffeeShopProductsAdditionalActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Item("gridView", 0);
            AndroidHost.Item("spinner", 1);
            AndroidHost.Item("spinner#1", 1);
            AndroidHost.Click("addToBasketButton");
            AndroidHost.Dialog("OK");
            AndroidHost.Click("actionBasketButton");
            AndroidHost.Click("orderButton");
            AndroidHost.Click("Доставка курьером");
            AndroidHost.Type("nameEditText", "Иван");
            AndroidHost.Type("phoneEditText", "89161234567");
            AndroidHost.Type("mailEditText", "ivan@mail.ru");
            AndroidHost.Click("orderButton");

            Assert.IsType<ThanksActivity>(AndroidHost.CurrentActivity);
            // The last taken order is the one this checkout just sent, and its ID must appear in
            // the thanks text.
            var (_, order) = Server.Store.TakenOrders.Last();
            Assert.Equal($"Спасибо за заказ! Заказ №{order.ID} на сумму 1 290 руб. принят", Shown("thanksTextView"));
        }

        [Fact]
        public void PushesRowListsTheReceivedPushes()
        {
            MenuRows();
            AndroidHost.Click("Уведомления");

            Assert.IsType<PushesActivity>(AndroidHost.CurrentActivity);
            // Each row is the push date, a newline, then its text, in the order the list shows
            // them.
            Assert.Equal(new[] { "10.03.2024\nВесенняя распродажа: скидки до 30% на куртки", "01.03.2024\nОткрылся магазин на Компросе" }, Rows("listViewPushes"));
        }

        [Fact]
        public void ScannedShopCodeOpensItsFeedbackThenTheThanks()
        {
            LogIn();
            // Back leaves the profile that LogIn opened, so the menu is reached from the start
            // screen.
            AndroidHost.Back();
            MenuRows();
            AndroidHost.Click("Сканер QR-кода");
            // The scanned code becomes the feedback screen's title.
            AndroidHost.Scan("shop-42");
            Opened<CoffeeShopFeedbackActivity>();
            Assert.Equal("shop-42", Shown("titleTextView"));

            AndroidHost.Click("recall_feedback_button");
            // Sending with an empty text is refused first, before the text is typed.
            Assert.Equal("Напишите отзыв", Shown("dialogText"));
            AndroidHost.Dialog("OK");
            AndroidHost.Type("feedback_recall_edit_text", "Отличный капучино");
            AndroidHost.Click("recall_feedback_button");

            Opened<CoffeeShopFeedbackThanksActivity>();
            var sent = Server.Store.StoredFeedback.Last();
            // The stored email is the registered user's email, not the login, so the logged-in
            // user's data travel with the feedback.
            Assert.Equal(("Отличный капучино", "shop-42", "anna@mail.ru"), (sent.Text, sent.BarCode, sent.Email));
            AndroidHost.Click("back_to_catalog_button");
            Assert.IsType<CoffeeShopStartActivity>(AndroidHost.CurrentActivity);
        }

        [Fact]
        public void FeedbackRowOpensTheFeedbackForm()
        {
            MenuRows();
            AndroidHost.Click("Отзыв");

            Assert.IsType<CoffeeShopFeedbackActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Ваш отзыв о кофейне", AndroidHost.Find<EditText>("feedback_recall_edit_text").Hint);
        }

        [Fact]
        public void ProfileRefusesAWrongPasswordAndOpensOnTheRightOne()
        {
            LogIn("wrong");
            // The wrong password leaves the login form open, so only the password is retyped.
            Assert.Equal("Неверный логин или пароль", Shown("dialogText"));
            AndroidHost.Dialog("OK");
            AndroidHost.Type("textbox_password", "secret1");
            AndroidHost.Click("submitButton");

            Opened<CoffeeShopProfileActivity>();
            Assert.Equal("Здравствуйте, Анна!", Shown("titleTextView"));
        }

        [Fact]
        public void RegistrationWithTheBirthDateOpensTheProfile()
        {
            OpenCatalog();
            MenuRows();
            AndroidHost.Click("Личный кабинет");
            AndroidHost.Click("registerButton");
            AndroidHost.Click("submitButton");
            // A submit with nothing filled in is refused before the fields are typed.
            Assert.Contains("Заполните обязательные поля", Shown("dialogText"));
            AndroidHost.Dialog("OK");

            foreach (var (id, text) in new[] { ("loginEditText", "ivan"), ("passwordEditText", "secret1"), ("repasswordEditText", "secret1"),
                ("answerEditText", "Мурка"), ("surnameEditText", "Иванов"), ("nameEditText", "Иван"), ("mobilePhoneEditText", "89161234567"), ("emailEditText", "ivan@mail.ru") })
                AndroidHost.Type(id, text);
            AndroidHost.Click("brithDateButton");
            AndroidHost.Dialog("1990-05-17");
            AndroidHost.Item("monthOfBirthSpinner", 5);
            AndroidHost.Item("yearOfBirthSpinner", 10);
            AndroidHost.Item("dayOfBirthSpinner", 17);
            AndroidHost.Click("checkbox");
            AndroidHost.Click("submitButton");
            AndroidHost.Dialog("OK");

            Opened<CoffeeShopProfileActivity>();
            // Logging in through the store returns the stored user, whose fields show what the
            // form sent.
            var user = Server.Store.Login(new JObject { ["Login"] = "ivan", ["Password"] = "secret1" });
            Assert.Equal(("Иванов", 1), ((string)user["Surname"], (int)user["Gender"]));
            // The day is 17 both in the dialog's date and in the day spinner's pick.
            Assert.Equal(17, ((System.DateTime)user["BirthDate"]).Day);
        }

        [Fact]
        public void ForgotPasswordOpensItsScreen()
        {
            OpenCatalog();
            MenuRows();
            AndroidHost.Click("Личный кабинет");
            AndroidHost.Click("forgot_pass");

            Assert.IsType<CoffeeForgotPasswordActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Напомнить пароль", Shown("titleTextView"));
        }

        [Fact]
        public void RegisteredCardShowsInMyCards()
        {
            LogIn();
            AndroidHost.Click("add_new_card_button");
            AndroidHost.Type("CardNumberRegisterCard", "1000200030004000");
            AndroidHost.Click("RegisterButton");
            // Registering without a PIN gives this message; the PIN and the checkbox are filled in
            // before the second try.
            Assert.Contains("Введите ПИН-код", Message());
            AndroidHost.Dialog("OK");
            AndroidHost.Type("PinCodeRegisterCard", "1234");
            AndroidHost.Click("CheckBoxImg");
            AndroidHost.Click("RegisterButton");
            AndroidHost.Dialog("OK");
            AndroidHost.Back();

            Assert.Equal("1000200030004000", Shown("loyaltyCardNumber"));
            // After Back, My cards shows the new card's number and a bonus of 350.
            Assert.Equal("350", Shown("loyaltyCardBonus"));
        }

        [Fact]
        public void PersonalDataIsSavedOnTheServer()
        {
            LogIn();
            // Tab 1 holds the personal data; the password form is on tab 2.
            AndroidHost.Item("android:tabhost", 1);
            AndroidHost.Type("Surname", "Петрова");
            AndroidHost.Item("YourCitySpinner", 1);
            AndroidHost.Item("SubwaySpinner", 2);
            AndroidHost.Click("ChangeButton");

            Assert.Contains("Личные данные обновлены.", Message());
            var user = Server.Store.Login(new JObject { ["Login"] = _login, ["Password"] = "secret1" });
            // The test expects city spinner pick 1 to be stored as Москва and subway pick 2 as
            // MetroId 3.
            Assert.Equal(("Петрова", "Москва", 3), ((string)user["Surname"], (string)user["City"], (int)user["MetroId"]));
        }

        [Fact]
        public void PasswordIsChangedWhenTheNewOneIsRepeated()
        {
            LogIn();
            AndroidHost.Item("android:tabhost", 2);
            AndroidHost.Type("oldPassword", "secret1");
            AndroidHost.Type("newPassword", "secret2");
            AndroidHost.Type("repeatNewPassword", "secret3");
            AndroidHost.Click("changePass");
            // A repeat (secret3) that differs from the new password (secret2) is refused; retyping
            // it as secret2 lets the change through.
            Assert.Contains("Пароли не совпадают", Message());
            AndroidHost.Dialog("OK");
            AndroidHost.Type("repeatNewPassword", "secret2");
            AndroidHost.Click("changePass");

            Assert.Contains("Пароль изменён", Message());
            // Only a login with the new password returning no Error proves the change reached the
            // server.
            Assert.False((bool)Server.Store.Login(new JObject { ["Login"] = _login, ["Password"] = "secret2" })["Error"]);
        }

        [Fact]
        public void SendCoffeeRowOpensItsScreenInACabinetCity()
        {
            OpenCatalog();
            MenuRows();
            // The row exists only because OpenCatalog took the offered cabinet city.
            AndroidHost.Click("Отправить кофе");

            Assert.IsType<SendCoffeeActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Отправить кофе", Shown("titleTextView"));
        }

        [Fact]
        public void ActionsOpenTheNewsAndANewsItsDetails()
        {
            LogIn();
            AndroidHost.Click("button_actions");
            // Opened<T> is used because the news screen arrives only after the server's answer.
            Opened<NewsActivity>();
            AndroidHost.Item("listView", 0);

            Opened<CoffeeShopNewsDetailsActivity>();
        }

        [Fact]
        public void ShopsOpenTheListOfCoffeeShops()
        {
            // Works without a chosen city, straight from the start screen.
            AndroidHost.Click("shops");

            Opened<CoffeeShopListViewMapActivity>();
        }

        [Fact]
        public void LoyaltyRulesPageOpensFromMyCards()
        {
            LogIn();
            // The rules button is on the screen that LogIn ends on.
            AndroidHost.Click("button_terms");

            Opened<CoffeeShopPageActivity>();
            Assert.Equal("Условия программы", Shown("titleTextView"));
        }
    }
}
