/*
 * Holds the badge codes that product icon parameters are compared with; ProductModelExt checks a
 * product's ICON values against Bestia.
 */
namespace Meldevo.Concept.GoogleAndroid
{
    public static class BadgeType
    {
        public static string Discount  = "1";
        public static string NewProduct = "2";
        public static string GrayBasket = "4l";
        public static string PinkBasket = "4";
        public static string Bestia = "8";
    }
}
