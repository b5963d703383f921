// Stands in for Java.Util and Java.Text (java.util.Arrays, java.text.NumberFormat).
using System.Globalization;

namespace Java.Util
{
    public static class Arrays
    {
        public static void Fill(bool[] array, bool value)
        {
            for (var i = 0; i < array.Length; i++) array[i] = value;
        }
    }
}

namespace Java.Text
{
    public class NumberFormat : Java.Lang.Object
    {
        // The device locale of the apps' users: Russian grouping (a no-break space) and comma decimals.
        public static NumberFormat Instance => new NumberFormat();
        public string Format(double value) => value.ToString("#,##0.###", CultureInfo.GetCultureInfo("ru-RU"));
        public string Format(long value) => value.ToString("#,##0", CultureInfo.GetCultureInfo("ru-RU"));
    }
}
