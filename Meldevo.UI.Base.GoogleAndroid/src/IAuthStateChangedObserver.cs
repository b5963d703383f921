/*
 * A single-method callback contract that hands the implementer a boolean logged-in flag.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IAuthStateChangedObserver
  {
    void OnAuthStateChangedUpdate(bool isLogged);
  }
}
