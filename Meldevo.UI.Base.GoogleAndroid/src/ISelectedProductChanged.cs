/*
 * A callback contract whose single method hands the implementer one ProductModel.
 */
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface ISelectedProductChanged
  {
    void OnSelectedProductChanged(ProductModel product);
  }
}
