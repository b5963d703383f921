/*
 * A contract with one parameterless method that implementers provide for an OK click.
 */
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IMultiDialogClick
  {
    void OnOkClick();
  }
}
