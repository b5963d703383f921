/*
 * Checks the Meldevo.Controls helpers the screens depend on: the text watchers that rewrite
 * quantity, weight and phone fields, and the dp-to-pixel and image-size rules on a 1080x1920
 * screen at density 3. It also checks the key/value table. Typed attaches a watcher to a fresh
 * EditText, sets the text and reads back whatever the watcher left.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using Android.App;
using Android.Text;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Xunit;

namespace Meldevo.Tests.Controls
{
    /// <summary>
    /// The rules of Meldevo.Controls that the screens rest on: the input watchers of the quantity and phone fields, the
    /// dp conversion and the image sizes (on the stand-in's 1080x1920 screen at density 3), and the locked table.
    /// </summary>
    public class ControlsRulesTests
    {
        static string Typed(ITextWatcher watcher, string text)
        {
            // The field gets no context, since only its text and watchers are used here.
            var field = new EditText(null);
            field.AddTextChangedListener(watcher);
            // Setting Text fires the watcher, which may rewrite the text before it is read back.
            field.Text = text;
            return field.Text;
        }

        [Theory]
        [InlineData("5", "5")]
        [InlineData("", "1")]
        [InlineData("0", "1")]
        public void QuantityFieldKeepsAPositiveWholeNumber(string typed, string shown)
        {
            Assert.Equal(shown, Typed(new IntNumberFormattingTextWatcher(), typed));
        }

        [Theory]
        [InlineData("2.5", "2.5")]
        [InlineData("0", "1")]
        [InlineData("x", "1")]
        public void WeightFieldKeepsAPositiveNumber(string typed, string shown)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture makes "2.5" parse with a dot. The caller's culture is restored
            // in finally, even if the assertion fails.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal(shown, Typed(new DoubleNumberFormattingTextWatcher(), typed));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("89161234567", "+7 (916) 123-45-67")]
        [InlineData("9", "+7 (9")]
        [InlineData("+7 (916) 12", "+7 (916) 12")]
        [InlineData("+7 (", "")]
        [InlineData("+7", "+7")]
        public void PhoneFieldIsFormattedAsTyped(string typed, string shown)
        {
            Assert.Equal(shown, Typed(new CustomPhoneNumberFormattingTextWatcher(), typed));
        }

        [Fact]
        public void DpConvertToPixelsRoundingToNearest()
        {
            var activity = new Activity();
            // At density 3, 10.5 dp is 31.5 px, which rounds to 32. A Size is converted per side:
            // 24×16 becomes 72×48.
            Assert.Equal(32, Dimension.ConvertDpToPixel(activity, 10.5f));
            Assert.Equal(new Size(72, 48), new Size(24, 16).ConvertDpToPixel(activity));
        }

        [Theory]
        [InlineData(ImageSize.Small, 72, 72)]
        [InlineData(ImageSize.ProductLarge, 1110, 1110)]
        [InlineData(ImageSize.FullScreen, 1080, 1080)]
        [InlineData(ImageSize.FifteenPercentSize, 288, 288)]
        [InlineData(ImageSize.FortyPercent, 768, 768)]
        [InlineData(ImageSize.ElbedorMainCategory, 1080, 260)]
        [InlineData(ImageSize.ValteriaMainCategory, 450, 528)]
        [InlineData(ImageSize.Banner, 1080, 415)]
        [InlineData((ImageSize)99, 0, 0)]
        public void ImageSizes(ImageSize rule, int width, int height)
        {
            Assert.Equal(new Size(width, height), ImageSizeHelper.GetSize(new Activity(), rule));
        }

        [Fact]
        public void HashTableOverwritesAndForgets()
        {
            var table = new HashTable<string, int>();
            table.Put("a", 1);
            // Putting an existing key again replaces its value.
            table.Put("a", 2);
            // Removing a key that is not there changes nothing.
            table.Remove("b");
            Assert.Equal(2, table.Get("a"));
            table.Remove("a");
            // Reading a removed key gives the value type's default, 0.
            Assert.Equal(0, table.Get("a"));
        }
    }
}
