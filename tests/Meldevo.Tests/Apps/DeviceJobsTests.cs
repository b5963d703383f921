/*
 * Tests for the device-dependent jobs, each driving the app through AndroidHost and checking what
 * the screens show. The jobs covered are the scanned customer card, the code scanner, push
 * registration and opening, and location-based notices. The tests go to a screen from the popup
 * menu and feed in simulated input with Scan, Push or Location. They then read the screen back
 * with Shown, Text or the host's notification list. The card test calls Restart partway through to
 * show that the scanned card outlives the app process.
 */
using System.Linq;
using Android.App;
using Meldevo.Tests.Server;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// Belvetra, the jobs that need the phone's camera, push delivery or position: the MFC card, the
    /// QR code scanner, push messages and geofences.
    /// </summary>
    public class DeviceJobsTests : BelvetraSession
    {
        public DeviceJobsTests(ShopServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Taps the header's menu button and then the row with this text, so the popup menu must be
        /// reachable from whatever screen is current.
        /// </summary>
        static void FromMenu(string row)
        {
            AndroidHost.Click("menuButton");
            AndroidHost.Click(row);
        }

        [Fact]
        public void ScannedCardIsShownWithItsPictureAndKept()
        {
            // Answers the start dialog with "Да" so that the menu is reachable.
            AndroidHost.Dialog("Да");
            FromMenu("Карта покупателя");
            Assert.IsType<MfcCardActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Click("scanCodeButton");
            AndroidHost.Scan("1000200030004000");

            Assert.Equal("Номер карты: 1000200030004000", Shown("cardNumberTextView"));
            Assert.Equal("<bitmap 1000x500>", AndroidHost.Text("cardImageView"));
            // Restart starts the app again over the same storage, so the number and picture
            // checked after it must come from what the card screen saved and not from the scan.
            Restart();
            FromMenu("Карта покупателя");
            Assert.Equal("Номер карты: 1000200030004000", Shown("cardNumberTextView"));
            Assert.Equal("<bitmap 1000x500>", AndroidHost.Text("cardImageView"));
        }

        [Fact]
        public void ScannedProductCodeOpensTheProduct()
        {
            AndroidHost.Dialog("Да");
            FromMenu("Сканер штрихкодов");
            AndroidHost.Scan("MLD-999");
            // An unknown code leaves a dialog open, and it has to be dismissed with "ok" before
            // the menu button can be tapped again.
            Assert.Equal("Товар с кодом MLD-999 не найден", Shown("dialogText"));
            AndroidHost.Dialog("ok");

            FromMenu("Сканер штрихкодов");
            AndroidHost.Scan("MLD-108");
            Assert.IsType<ProductActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("7 990 руб.", Shown("priceTextView"));
        }

        [Fact]
        public void PushIsRegisteredShownAndOpened()
        {
            // Registration happens at startup without any dialog being answered: the server store
            // already holds a device whose token is "host-" followed by this host's device id.
            Assert.Contains(Server.Store.PushDevices, x => x.DeviceToken == "host-" + AndroidHost.DeviceId);
            AndroidHost.Push("{\"msg\":\"Скидки до 30%\"}");
            // Notifications are numbered from #1 in the order they arrive, and Last() is the one
            // this push just raised.
            Assert.Equal("#1 Сообщение от Meldevo: Скидки до 30%", AndroidHost.Notifications.Last());
            // OpenNotification takes a zero-based index, so 0 is the "#1" notification raised
            // above.
            AndroidHost.OpenNotification(0);
            Assert.IsType<PushActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Скидки до 30%", Shown("textView"));

            // Push 1 on the server leads to a product.
            AndroidHost.Push("{\"msg\":\"Весенняя распродажа\",\"PushId\":\"1\"}");
            // Index 1 is the second notification; because it carries PushId 1, it opens a product
            // screen instead of the plain push text screen.
            AndroidHost.OpenNotification(1);
            Assert.IsType<ProductActivity>(AndroidHost.CurrentActivity);
            Assert.Equal("Куртка демисезонная", Shown("titleTextView"));
        }

        [Fact]
        public void LocationInsideAGeofenceShowsItsMessage()
        {
            AndroidHost.Dialog("Да");
            // A position away from the geofence comes first, to prove that position alone raises
            // no notification.
            AndroidHost.Location(58.0, 56.0);
            Assert.Empty(AndroidHost.Notifications);
            AndroidHost.Location(58.0106, 56.2295);
            // Assert.Single also proves that the earlier position added nothing, because exactly
            // one notification exists once the point inside the fence is reported.
            Assert.Equal("#1 Meldevo рядом: Загляните в Meldevo на Ленина, 50: сегодня скидка 10%", Assert.Single(AndroidHost.Notifications));
            AndroidHost.OpenNotification(0);
            Assert.Equal("Загляните в Meldevo на Ленина, 50: сегодня скидка 10%", Shown("textView"));
        }
    }
}
