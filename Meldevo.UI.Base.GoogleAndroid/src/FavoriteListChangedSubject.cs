/*
 * A lazily created shared subject that pushes a favourites list to every registered
 * IFavoriteListChangedObserver; the observers are held by the StateChangedSubject base.
 */
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class FavoriteListChangedSubject: StateChangedSubject<IFavoriteListChangedObserver>
    {
        private static FavoriteListChangedSubject _instance;

        public static FavoriteListChangedSubject Instance
        {
            get { 
                if (_instance == null)
                {
                    _instance = new FavoriteListChangedSubject();
                }
                return _instance;
            }
        }

        public void NotifyAll(List<ProductModel> products)
        {
            // Each observer receives the same list instance.
            foreach (var observer in Observers)
            {
                observer.OnFavListChanged(products);
            }
        }
    }
}
