/*
 * An observer contract whose single method receives a Region value for the implementer.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface ICityChangedObserver
  {
    void CityChangedUpdate(Region region);
  }
}
