// Stand-in for Unity's GameObject: a transform and a list of components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> _components = new List<Component> ();

        public Transform transform { get; } = new Transform ();

        public T AddComponent<T> () where T : Component, new()
        {
            var component = new T { gameObject = this };
            _components.Add (component);
            return component;
        }

        /// <summary>
        /// GetComponent&lt;Transform&gt; gives null here; in Unity it returns the transform.
        /// </summary>
        public T GetComponent<T> () => _components.OfType<T> ().FirstOrDefault ();
    }
}
