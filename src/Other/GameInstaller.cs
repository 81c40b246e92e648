using Observer;
using Other.ScriptableObject;
using Spreadsheets.Stepables;
using Survival.Signals;
using UnityEngine;
using Zenject;

namespace Other
{
    /// <summary>
    /// Binds the world clock and what it needs; the clock is created here so that "WorldTime" is
    /// registered before any Start reads it.
    /// </summary>
    public class GameInstaller : MonoInstaller
    {
        [SerializeField] private WorldTime _worldTime;

        public override void InstallBindings()
        {
            Container.BindInstance (_worldTime);
            Container.BindInstance (new ObserverManager ());
            Container.BindInstance (new Pause ());

            var worldTimeManager = Container.Instantiate<WorldTimeManager> ();
            Container.BindInstance (worldTimeManager);
            Container.BindInstance<IStepable> (worldTimeManager);
        }
    }
}
