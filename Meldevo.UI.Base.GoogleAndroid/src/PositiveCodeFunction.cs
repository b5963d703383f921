/*
 * A delegate type for a parameterless action that returns nothing.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public delegate void PositiveCodeFunction();
}
