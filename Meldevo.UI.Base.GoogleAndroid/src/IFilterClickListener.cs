/*
 * A single parameterless callback contract that implementers provide to react to a filter click.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IFilterClickListener
  {
    void OnFilterClick();
  }
}
