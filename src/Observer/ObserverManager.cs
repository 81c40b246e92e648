using System.Collections.Generic;
using Observer.Interfaces;

namespace Observer
{
    /// <summary>
    /// Shares observable values by their Uid: one part registers, others look them up.
    /// </summary>
    public class ObserverManager
    {
        private readonly Dictionary<string, object> _observables = new Dictionary<string, object> ();

        public void RegisterObservable<T> (IObserver<T> observable)
        {
            _observables[observable.Uid] = observable;
        }

        public IObserver<T> GetObserver<T> (string uid)
        {
            return (IObserver<T>)_observables[uid];
        }
    }
}
