/*
 * An observer contract whose single method receives the whole list of ProductModel items.
 */
using Meldevo.Core;
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public interface IFavoriteListChangedObserver
  {
    void OnFavListChanged(List<ProductModel> products);
  }
}
