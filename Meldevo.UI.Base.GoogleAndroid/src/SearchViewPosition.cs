/*
 * Three positions numbered from 0, so the default value is Disabled.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum SearchViewPosition
  {
    Disabled,
    Header,
    Title
  }
}
