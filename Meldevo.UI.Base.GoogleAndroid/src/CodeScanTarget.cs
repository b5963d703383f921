/*
 * Three code scan targets numbered 1 to 3, leaving 0 without a name.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public enum CodeScanTarget
  {
    FindProduct = 1,
    MfcCard,
    Feedback
  }
}
