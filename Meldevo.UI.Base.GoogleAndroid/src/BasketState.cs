/*
 * Four basket display states numbered 1 to 4; the default value 0 names no state.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum BasketState
  {
    Empty = 1,
    EmptyWithoutCount,
    NotEmpty,
    Default
  }
}
