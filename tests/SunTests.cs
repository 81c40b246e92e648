/*
 * Checks the example sun against the clock: its light intensity, its x rotation and the Day
 * observer. The sun's state is the fraction of a day since the 6:30 sunrise. At 8:00 that is (480
 * - 390) / 1440 = 0.0625, which gives an x rotation of 360 × 0.0625 = 22.5 degrees. Day turns to
 * Night only after 0.6 of the day has passed.
 */
using System.Collections.Generic;
using Example;
using Observer;
using Other;
using Other.Enums;
using Save.Models;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SunTests
    {
        private const float Sunrise = 390; // 6:30, the example scene's sunrise

        private readonly Scene _scene = new Scene ();

        private Observer.Interfaces.IObserver<DayState> Day => _scene.Container.Resolve<ObserverManager> ().GetObserver<DayState> ("Day");

        [Fact]
        public void StartsAtEightFromTheClock ()
        {
            _scene.Start ();

            float state = (480 - Sunrise) / 1440;
            Assert.Equal (_scene.SunLight.Evaluate (state), _scene.Sun.GetComponent<Light> ().intensity, 4);
            Assert.Equal (360 * state, _scene.Sun.transform.eulerAngles.x, 3);
            Assert.Equal (DayState.Day, Day.Value);
        }

        [Fact]
        public void TurnsToNightOncePastSixTenthsOfTheDay ()
        {
            _scene.Start ();
            var heard = new List<DayState> ();
            Day.Update += heard.Add;

            // 0.6 of the day after sunrise is 1254; play from 480 to 1300.
            for (int frame = 0; frame < 82; frame++)
            {
                _scene.Frame (10);
            }

            // Exactly one Night is heard, so the change is raised once rather than on every later
            // frame.
            Assert.Equal (new[] { DayState.Night }, heard);
        }

        [Theory]
        [InlineData (Sunrise + 0.58f * 1440)]
        [InlineData (Sunrise)]
        public void ALoadBeforeNightStaysDayAcrossStartAndTheFirstFrame (float worldTime)
        {
            // Both loads come before 0.6 of the day: one at 0.58 of the day after sunrise, the
            // other at sunrise itself.
            _scene.Container.Resolve<WorldTimeManager> ().SetTime (new PlayerJson { CurrentWorldTime = worldTime });
            _scene.Start ();
            Assert.Equal (DayState.Day, Day.Value);

            var heard = new List<DayState> ();
            Day.Update += heard.Add;
            // Half a second adds half a minute, which is not enough to cross 0.6 of the day, so no
            // change of DayState may be raised.
            _scene.Frame (0.5f);
            Assert.Empty (heard);
        }
    }
}
