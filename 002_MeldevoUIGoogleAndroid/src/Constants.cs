namespace Meldevo.UI.GoogleAndroid {

    public delegate void PositiveCodeFunction();

    public static class Constants
    {
        public const string SenderID = "YOUR_GCM_SENDER_ID";
    }

    /// <summary>
    /// Values are not in declaration order; ShippingAndPayment is 10, so the numbers, not the
    /// order, identify each item.
    /// </summary>
    public enum MenuItem
    {
        Exit = 0,
        Catalog = 1,
        Basket = 2,
        ShippingAndPayment = 10,
        Map = 3,
        Rss = 4,
        Contacts = 5,
        SelectRegion = 6,
        Profile = 7,
        QrCodeScanner = 8,
        MfcCard = 9
    }

    public enum CategorySizeRule
    {
        Image = 0,
        SingleLineImage = 1,
        ImageAndText = 2
    }
}
