namespace Meldevo.UI.Base.GoogleAndroid
{
  /// <summary>
  /// Popup menu item ids; each shares the value of the MenuItem the base menu handles for it.
  /// </summary>
  public enum MenuItemType
  {
    Catalog = (int)MenuItem.Catalog,
    Basket = (int)MenuItem.Basket,
    Shops = (int)MenuItem.Map,
    Stories = (int)MenuItem.Contacts,
    DeliveryPaymentTable = (int)MenuItem.ShippingAndPayment,
    Questions = (int)MenuItem.Feedback,
    Settings = (int)MenuItem.Profile
  }
}
