/*
 * Read side of an observed value: uid, current Value, Update event.
 */
using System;

namespace Observer.Interfaces
{
    public interface IObserver<T>
    {
        string Uid { get; }
        T      Value { get; }

        event Action<T> Update;
    }
}
