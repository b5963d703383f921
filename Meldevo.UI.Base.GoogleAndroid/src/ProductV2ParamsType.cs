/*
 * A single-member enum whose only value is 1, so the default value 0 is unnamed.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum ProductV2ParamsType
  {
    Horizontal = 1
  }
}
