// Stand-in for Unity's Component: a part attached to a GameObject.
namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform  transform => gameObject.transform;

        public T GetComponent<T> () => gameObject.GetComponent<T> ();
    }
}
