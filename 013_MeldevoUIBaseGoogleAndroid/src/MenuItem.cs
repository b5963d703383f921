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
    News,
    // Other names the apps give the same items.
    Favorite = Favorites,
    Favourites = Favorites,
    Scanner = QrCodeScanner,
    Backet = Basket,
    Regions = SelectRegion,
    AddressList = Map,
    Discount = Discounts,
    // Telvatro's drawer row to the delivery screen.
    Delivery = 25
  }
}
