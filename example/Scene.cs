// Plays Unity's and Zenject's part for the example and the tests: builds the scene's objects with
// their serialized values, runs the installer, injects, then calls Awake, Start and each frame's Update.
using System.Linq;
using System.Reflection;
using Other;
using Other.ScriptableObject;
using Spreadsheets.Stepables;
using UnityEngine;
using Zenject;

namespace Example
{
    public class Scene
    {
        // Key times of the sun's curves and gradients, as parts of the day since sunrise: sunrise,
        // midday, sunset and night.
        private static readonly float[] KeyTimes = { 0, 0.3f, 0.6f, 0.8f };

        /// <summary>
        /// Public so the tests can evaluate the same curve the sun gets: 0.2 at sunrise, 1 at
        /// midday, 0.2 at sunset and 0 at night.
        /// </summary>
        public readonly AnimationCurve SunLight = Curve (0.2f, 1, 0.2f, 0);
        public readonly DiContainer    Container;
        public readonly Sun            Sun;

        private readonly MonoBehaviour[] _behaviours;

        public Scene ()
        {
            var installer = new GameObject ().AddComponent<GameInstaller> ();
            // A new WorldTime keeps its field defaults: a 1440-minute day that starts at hour 8
            // and runs at speed 1.
            Serialize (installer, "_worldTime", new WorldTime ());

            var sunObject = new GameObject ();
            sunObject.AddComponent<Light> ();
            Sun = sunObject.AddComponent<Sun> ();
            Serialize (Sun, "_light2", new GameObject ().AddComponent<Light> ());
            // Sunrise at 6:30 is minute 390, the Sunrise constant that SunTests uses.
            Serialize (Sun, "_sunriseHour", 6);
            Serialize (Sun, "_sunriseMinutes", 30);
            Serialize (Sun, "_sunLight", SunLight);
            Serialize (Sun, "_atmosphereThickness", Curve (1.5f, 1, 1.5f, 2));
            Serialize (Sun, "_gradientSun", Gradient (new Color (1, 0.6f, 0.3f), new Color (1, 0.95f, 0.85f),
                                                      new Color (1, 0.5f, 0.2f), new Color (0.2f, 0.25f, 0.4f)));
            Serialize (Sun, "_gradientFog", Gradient (new Color (0.8f, 0.6f, 0.5f), new Color (0.7f, 0.8f, 0.9f),
                                                      new Color (0.8f, 0.5f, 0.4f), new Color (0.1f, 0.1f, 0.2f)));
            Serialize (Sun, "_gradientAmbient", Gradient (new Color (0.5f, 0.4f, 0.4f), new Color (0.6f, 0.7f, 0.8f),
                                                          new Color (0.5f, 0.4f, 0.3f), new Color (0.1f, 0.1f, 0.2f)));
            // The skybox is static, so each new Scene replaces it with an empty Material, whose
            // GetFloat gives 0 until something sets the value.
            RenderSettings.skybox = new Material ();

            // Call visits these in array order, so each frame the Stepper updates before the Sun.
            // The installer is not in this array, so none of its Awake, Start or Update methods is
            // called.
            _behaviours = new MonoBehaviour[] { new GameObject ().AddComponent<Stepper> (), Sun };

            // The bindings must exist before injection, since Inject resolves every [Inject] field
            // from them; Stepper's list gets each instance bound as IStepable.
            installer.InstallBindings ();
            Container = installer.Container;
            foreach (MonoBehaviour behaviour in _behaviours)
            {
                Container.Inject (behaviour);
            }
        }

        public void Start ()
        {
            // Every behaviour's Awake runs before any behaviour's Start.
            Call ("Awake");
            Call ("Start");
        }

        public void Frame (float deltaTime)
        {
            // Time.deltaTime is static, so it is set before Update for whatever reads it during
            // this frame.
            Time.deltaTime = deltaTime;
            Call ("Update");
        }

        private void Call (string method)
        {
            foreach (MonoBehaviour behaviour in _behaviours)
            {
                // Only non-public instance methods are looked up; a behaviour with no method of
                // that name is skipped by the ?. operator.
                behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (behaviour, null);
            }
        }

        private static void Serialize (object target, string field, object value)
        {
            // Fills a private field the way the editor fills a serialized one; a field name that
            // does not exist makes GetField return null, and the call then throws.
            target.GetType ().GetField (field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue (target, value);
        }

        private static AnimationCurve Curve (params float[] values)
        {
            // Value i becomes a key at KeyTimes[i], so a curve takes at most four values; a fifth
            // would index past the end of KeyTimes.
            return new AnimationCurve (values.Select ((value, i) => new Keyframe (KeyTimes[i], value)).ToArray ());
        }

        private static Gradient Gradient (params Color[] colors)
        {
            // Colours are placed at KeyTimes in the same way, so a gradient takes at most four
            // colours.
            return new Gradient { colorKeys = colors.Select ((color, i) => new GradientColorKey (color, KeyTimes[i])).ToArray () };
        }
    }
}
