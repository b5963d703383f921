namespace Meldevo.UI.Base.GoogleAndroid
{
  /// <summary>
  /// Drawer item ids of apps with their own pages. Basket, Contacts and NoStringResource share the
  /// MenuItem values the base drawer handles; the others open nothing in the base drawer.
  /// </summary>
  public enum BaseMenuItem
  {
    Basket = (int)MenuItem.Basket,
    Contacts = (int)MenuItem.Contacts,
    NoStringResource = (int)MenuItem.Header,
    Exchange = 50,
    Actions,
    AboutCompany,
    Compare,
    DeliveryAndPickup,
    NewParams,
    Restrictions,
    MakersInfo,
    Vacancy,
    PrivacyPolicy
  }
}
