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
    Favorites
  }
}
