// Stand-in for Zenject's MonoInstaller: a scene object that binds into its container.
using UnityEngine;

namespace Zenject
{
    public abstract class MonoInstaller : MonoBehaviour
    {
        public DiContainer Container { get; } = new DiContainer ();

        public abstract void InstallBindings ();
    }
}
