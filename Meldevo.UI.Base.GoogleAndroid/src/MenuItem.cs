namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum MenuItem
  {
    /// <summary>
    /// Unnumbered, so Exit is 0 and is also default(MenuItem); reordering members changes every
    /// stored value.
    /// </summary>
    Exit,
    Catalog,
    Basket,
    Map,
    Rss,
    Contacts,
    SelectRegion,
    Profile,
    QrCodeScanner,
    MfcCard,
    ShippingAndPayment,
    Main,
    PhoneCall,
    Favorites,
    Header,
    Pushes,
    MessagesFromShop,
    Messages,
    Feedback,
    CoffeeCounting,
    BonusCards,
    BonusPoints,
    Discounts,
    Settings,
    // Other names the apps give the same items.
    Favorite = Favorites,
    Favourites = Favorites,
    Scanner = QrCodeScanner,
    Backet = Basket,
    Regions = SelectRegion,
    AddressList = Map,
    News = ShippingAndPayment,
    // Garmero's sale (GarmeroMenuAdapter shows its icon for 1001).
    Discount = 1001,
    // Telvatro's drawer row to the delivery screen.
    Delivery = 25
  }
}
