/*
 * An observer contract whose one method receives a BasketModel from Meldevo.Core.
 */
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IBasketDataChangesObserver
  {
    void Update(BasketModel model);
  }
}
