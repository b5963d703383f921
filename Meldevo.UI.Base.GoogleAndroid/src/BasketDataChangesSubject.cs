/*
 * Keeps one shared list of basket observers and passes each new BasketModel to every registered
 * observer in the order they were added. GetInstance creates the single instance on first use, and
 * the private constructor keeps other code from making a second one.
 */
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class BasketDataChangesSubject
    {
        private static BasketDataChangesSubject _instance;

        private List<IBasketDataChangesObserver> Observers { get; set; }

        public static BasketDataChangesSubject GetInstance()
        {
            if (_instance == null)
            {
                _instance = new BasketDataChangesSubject();
            }
            return _instance;
        }

        private BasketDataChangesSubject()
        {
            Observers = new List<IBasketDataChangesObserver>();
        }

        public void AddObserver(IBasketDataChangesObserver observer)
        {
            Observers.Add(observer);
        }

        public void RemoveObserver(IBasketDataChangesObserver observer)
        {
            Observers.Remove(observer);
        }

        /// <summary>
        /// Observers must not add or remove observers from inside Update, because changing the list
        /// during the foreach makes the enumerator throw.
        /// </summary>
        public void NotifyObservers(BasketModel model)
        {
            foreach (var observer in Observers)
            {
                observer.Update(model);
            }
        }
    }
}
