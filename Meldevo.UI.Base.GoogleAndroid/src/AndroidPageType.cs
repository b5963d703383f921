/*
 * Names four page kinds; numbering starts at 1, so the default value 0 matches no member.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum AndroidPageType
  {
    Catalog = 1,
    Shops,
    News,
    PrivateOffice
  }
}
