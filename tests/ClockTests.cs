/*
 * Checks the world clock through the example Scene, reading values from the ObserverManager by
 * Uid. xUnit builds a new class instance for every test, so each test gets its own Scene. The
 * tests show that a frame of d seconds adds d to both world time and player time, that a paused
 * frame adds nothing, and that a save with world time 0 keeps the 8:00 start.
 */
using System.Collections.Generic;
using Example;
using Observer;
using Other;
using Save.Models;
using Survival.Signals;
using Xunit;

// The scenes share Unity's static Time and RenderSettings.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
    public class ClockTests
    {
        private readonly Scene _scene = new Scene ();

        private float Observed (string uid) => _scene.Container.Resolve<ObserverManager> ().GetObserver<float> (uid).Value;

        [Fact]
        public void AdvancesEachFrameAndStopsWhilePaused ()
        {
            var heard = new List<float> ();
            _scene.Container.Resolve<ObserverManager> ().GetObserver<float> ("WorldTime").Update += heard.Add;
            _scene.Start ();
            Assert.Equal (480, Observed ("WorldTime"));

            _scene.Frame (2);
            Assert.Equal (482, Observed ("WorldTime"));
            Assert.Equal (2, Observed ("TotalPlayerTime"));
            // Only the frame's value is heard: 480 was set before the subscription, and Start
            // raised no Update.
            Assert.Equal (new[] { 482f }, heard);

            var pause = _scene.Container.Resolve<Pause> ();
            pause.Set (true);
            _scene.Frame (5);
            Assert.Equal (482, Observed ("WorldTime"));

            pause.Set (false);
            _scene.Frame (1);
            Assert.Equal (483, Observed ("WorldTime"));
            Assert.Equal (3, Observed ("TotalPlayerTime"));
        }

        [Fact]
        public void SetTimeRestoresASaveAndKeepsTheStartWithoutOne ()
        {
            var worldTimeManager = _scene.Container.Resolve<WorldTimeManager> ();

            // With a world time of 0 the save counts as none: the clock stays at 480 and player
            // time stays at 0, ignoring the 50.
            worldTimeManager.SetTime (new PlayerJson { CurrentWorldTime = 0, TotalPlayerTime = 50 });
            Assert.Equal (480, Observed ("WorldTime"));
            Assert.Equal (0, Observed ("TotalPlayerTime"));

            worldTimeManager.SetTime (new PlayerJson { CurrentWorldTime = 2000, TotalPlayerTime = 700 });
            _scene.Start ();
            _scene.Frame (1);
            Assert.Equal (2001, Observed ("WorldTime"));
            Assert.Equal (701, Observed ("TotalPlayerTime"));
        }
    }
}
