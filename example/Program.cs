// The start: plays the scene in frames of 1/30 s for the seconds given (one game day if none) and
// prints, once per game hour, the clock and the sun.
using System;
using System.Globalization;
using Observer;
using Other.Enums;
using Other.Structures;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        private const float FrameTime = 1f / 30;

        public static void Main (string[] args)
        {
            // The argument is parsed with the invariant culture, so 90.5 reads the same on every
            // machine; text that is not a number makes float.Parse throw.
            float seconds = args.Length > 0 ? float.Parse (args[0], CultureInfo.InvariantCulture) : 1440;

            var scene = new Scene ();
            scene.Start ();

            var observerManager = scene.Container.Resolve<ObserverManager> ();
            var worldTime = observerManager.GetObserver<float> ("WorldTime");
            var totalPlayerTime = observerManager.GetObserver<float> ("TotalPlayerTime");
            var day = observerManager.GetObserver<DayState> ("Day");
            Light light = scene.Sun.GetComponent<Light> ();

            // -1 is no hour the clock can show, so frame 0 always prints a line.
            int hour = -1;
            // The bound truncates seconds / FrameTime, so a leftover fraction of a frame is not
            // played; the loop makes one pass more than the frames it plays, for frame 0.
            for (int frame = 0; frame <= (int)(seconds / FrameTime); frame++)
            {
                if (frame > 0)
                {
                    scene.Frame (FrameTime);
                }

                // Hours count from world time zero and never wrap, so 1500 gives 25 and the first
                // hour of a new day still counts as a change.
                if ((int)worldTime.Value / 60 != hour)
                {
                    hour = (int)worldTime.Value / 60;
                    // The day number is 1-based: world time 1500 gives 1500 / 1440 + 1 = day 2,
                    // and GameTime's 60 minutes print as 01:00.
                    int minutes = new GameTime (worldTime.Value).TotalMinutesInThisDay;
                    Console.WriteLine (string.Format (CultureInfo.InvariantCulture,
                        "day {0} {1:00}:{2:00}  played {3,7:F1}  {4,-5}  sun x {5,5:F1}  light {6:F2} {7}  fog {8}  atmosphere {9:F2}",
                        (int)worldTime.Value / 1440 + 1, minutes / 60, minutes % 60, totalPlayerTime.Value, day.Value,
                        scene.Sun.transform.eulerAngles.x, light.intensity, light.color, RenderSettings.fogColor,
                        RenderSettings.skybox.GetFloat ("_AtmosphereThickness")));
                }
            }
        }
    }
}
