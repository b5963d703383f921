/*
 * Observer lists for two app-wide events: a city change carrying the new Region, and a login state
 * change carrying a bool. Both subjects are lazily created singletons obtained through
 * GetInstance. AuthStateChangedSubject gets its list handling from the generic StateChangedSubject
 * base, while CityChangedSubject keeps its own list. Observers stay registered until they are
 * removed, so each one must call RemoveObserver when it is no longer needed.
 */
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CityChangedSubject
    {
        private static CityChangedSubject _instance;

        private List<ICityChangedObserver> Observers { get; set; }

        public static CityChangedSubject GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CityChangedSubject();
            }
            return _instance;
        }

        private CityChangedSubject()
        {
            Observers = new List<ICityChangedObserver>();
        }

        public void AddObserver(ICityChangedObserver observer)
        {
            // Duplicates are allowed. An observer added twice is notified twice, and one Remove
            // call deletes only its first entry.
            Observers.Add(observer);
        }

        public void RemoveObserver(ICityChangedObserver observer)
        {
            Observers.Remove(observer);
        }

        public void NotifyObservers(Region newRegion)
        {
            // The live list is iterated directly, so an observer must not add or remove observers
            // inside its callback, or the foreach throws.
            foreach (var observer in Observers)
            {
                observer.CityChangedUpdate(newRegion);
            }
        }
    }

    public class AuthStateChangedSubject : StateChangedSubject<IAuthStateChangedObserver>
    {
        private static AuthStateChangedSubject _instance;

        public static AuthStateChangedSubject GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AuthStateChangedSubject();
            }
            return _instance;
        }

        private AuthStateChangedSubject() 
            : base()
        {

        }

        public void NotifyObservers(bool isLogged)
        {
            // The same rule applies here: changing the list during notification makes the
            // enumeration throw.
            foreach (var observer in Observers)
            {
                observer.OnAuthStateChangedUpdate(isLogged);
            }
        }
    }

    public abstract class StateChangedSubject<T>
    {
        protected List<T> Observers { get; set; }

        protected StateChangedSubject()
        {
            Observers = new List<T>();
        }

        public void AddObserver(T observer)
        {
            Observers.Add(observer);
        }

        public void RemoveObserver(T observer)
        {
            Observers.Remove(observer);
        }
    }
}
