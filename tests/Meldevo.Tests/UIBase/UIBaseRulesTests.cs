/*
 * Checks UI.Base rules. UIBaseRulesTests covers phone cleaning, numeric size comparison and sort
 * choices from keys, with no app running. UIBaseSettingsTests boots UI.Base in AndroidHost with a
 * fresh data directory for each test, so stored settings start empty. Its calls go through
 * AndroidHost.Run, and it shuts the host down in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.UIBase
{
    /// <summary>
    /// The rules of UI.Base that need no running app: phone input, size order and the sort choices.
    /// </summary>
    public class UIBaseRulesTests
    {
        [Theory]
        [InlineData("+79161234567", "9161234567")]
        [InlineData("89161234567", "9161234567")]
        [InlineData("9161234567", "9161234567")]
        public void ZenitPhoneLosesItsCountryPrefix(string phone, string clean)
        {
            // Both a +7 and a leading 8 are stripped, leaving ten digits, and a bare ten-digit
            // number stays as is.
            Assert.Equal(clean, ZenitPhoneNumberFormatter.GetCleanStr(phone));
        }

        [Fact]
        public void NoCountryPhoneKeepsTenDigits()
        {
            // Twelve digits are cut to the first ten.
            Assert.Equal("9161234567", NoCountryPhoneNumberFormatter.Format("916123456789"));
        }

        [Theory]
        [InlineData("40", "38", 1)]
        [InlineData("38", "40", -1)]
        [InlineData("40", "40", 0)]
        [InlineData("XL", "40", 0)]
        public void SizesCompareByNumber(string x, string y, int expected)
        {
            Assert.Equal(expected, new SizeParamsComparer().Compare(x, y));
        }

        [Fact]
        public void SortChoicesFollowTheConfiguredKeys()
        {
            // Each known key adds its ascending and descending pair, unknown keys are skipped, and
            // the keys' order is kept.
            var items = new[] { "name", "unknown", "price" }.GetSortItemsFromStringArray();
            Assert.Equal(new[] { SortType.NameAsc, SortType.NameDesc, SortType.PriceAsc, SortType.PriceDesc }, items.Select(x => x.Sort));
        }
    }

    /// <summary>
    /// The rules that read the part's resources and storage: UI.Base booted in the stand-in as its own app.
    /// </summary>
    [Collection("AndroidHost")]
    public class UIBaseSettingsTests : IDisposable
    {
        public UIBaseSettingsTests()
        {
            // A new GUID directory per test keeps one test's saved settings from reaching the
            // next.
            var dataDir = Path.Combine(Path.GetTempPath(), "meldevo-uibase-tests", Guid.NewGuid().ToString("N"));
            // launch: false boots the assembly without starting an activity, which is enough to
            // use Application.Context.
            AndroidHost.Boot(typeof(LocalSettings).Assembly, dataDir, launch: false);
        }

        public void Dispose() => AndroidHost.Shutdown();

        static T OnUi<T>(Func<T> func) => AndroidHost.Run(func);

        [Fact]
        public void WithNoStoredRegionTheDefaultCityIsUsed()
        {
            var region = OnUi(() => LocalSettings.Region(Application.Context));
            // With nothing stored, the region is the default city with id 1.
            Assert.Equal(1, region.Id);
            Assert.Equal("Санкт-Петербург", region.Name);
        }

        [Fact]
        public void BasketTakesTheStoredRegionAndTheCompany()
        {
            var basket = OnUi(() =>
            {
                var context = Application.Context;
                InternalStorage.Save(AppConst.BasketKey, context, new BasketModel { RegionID = 1, CompanyID = 5 });
                InternalStorage.Save(LocalSettings.RegionKey, context, new Meldevo.UI.Base.GoogleAndroid.Region { Id = 57012, Name = "Пермь" });
                // The stored region replaces the basket's own RegionID (1 becomes 57012), while
                // the basket's CompanyID of 5 is kept.
                return BasketHelper.Basket(context);
            });
            Assert.Equal(57012, basket.RegionID);
            Assert.Equal(5, basket.CompanyID);

            var fresh = OnUi(() =>
            {
                InternalStorage.Clear(AppConst.BasketKey, Application.Context);
                // With no stored basket, a new one gets LocalSettings.CompanyId and still takes
                // the stored region.
                return BasketHelper.Basket(Application.Context);
            });
            Assert.Equal(LocalSettings.CompanyId, fresh.CompanyID);
            Assert.Equal(57012, fresh.RegionID);
        }

        [Theory]
        [InlineData("secret", "secret", null)]
        [InlineData("secret", "secreT", "Пароли не совпадают")]
        public void RepeatedPasswordMustMatch(string password, string repeat, string message)
        {
            Assert.Equal(message, OnUi(() => AndroidValidators.ValidatePasswords(password, repeat)));
        }
    }
}
