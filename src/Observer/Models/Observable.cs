using Observer.Interfaces;

namespace Observer.Models
{
    /// <summary>
    /// A value under a Uid that raises Update with each value set, changed or not.
    /// </summary>
    public class Observable<T> : IObserver<T>
    {
        public string Uid   { get; }
        public T      Value { get; private set; }

        public event System.Action<T> Update;

        /// <summary>
        /// Every caller passes true as the second argument; nothing reads it.
        /// </summary>
        public Observable (string uid, bool shared)
        {
            Uid = uid;
        }

        public void SetValue (T value)
        {
            Value = value;
            Update?.Invoke (value);
        }
    }
}
