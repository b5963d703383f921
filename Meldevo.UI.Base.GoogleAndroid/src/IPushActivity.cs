/*
 * Gives implementing classes one parameterless entry point for loading content from a push.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IPushActivity
  {
    void LoadFromPush();
  }
}
