/*
 * A contract with two parameterless methods, one to clear and one to apply a filter.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IFilterActionObserver
  {
    void ClearFilter();

    void ApplyFilter();
  }
}
