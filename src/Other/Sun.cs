/*
 * Drives the sun from the shared world time. It reads the "WorldTime" observer, turns it into
 * _state, the fraction of a day elapsed since a configured sunrise, and samples curves and
 * gradients with that value for light intensity, sun color, fog, ambient sky and skybox atmosphere
 * thickness. It also rotates the transform and publishes a "Day" observable that reads Night once
 * _state passes 0.6. Start snaps everything into place; Update then eases only the rotation.
 */
using UnityEngine;

using Observer;
using Observer.Interfaces;
using Observer.Models;
using Zenject;
using Other.Structures;
using Other.ScriptableObject;

using Other.Enums;


namespace Other
{
    [RequireComponent (typeof(Light))]
    
    public class Sun : MonoBehaviour 
    {
       
        
        /// <summary>
        /// Gets the same intensity as _light but not its color; _light itself is fetched from this
        /// object's required Light in Awake.
        /// </summary>
        [SerializeField] private Light _light2;
        [Inject] private ObserverManager _observerManager;
        
        private IObserver<float> _currentTime;
        
        [Inject] private WorldTime _worldTime;

        private GameTime _gameTime;

        [Header ("------Light Color------")]
        [SerializeField] private Light _light;
        //Values
        [SerializeField] private AnimationCurve _sunLight;
        [SerializeField] private AnimationCurve _atmosphereThickness;
        [SerializeField] private Gradient _gradientSun;
        [SerializeField] private Gradient _gradientFog;
        [SerializeField] private Gradient _gradientAmbient;

        [SerializeField] private int _sunriseHour;
        [SerializeField] private int _sunriseMinutes;
        
        private float _targetAngle;
        /// <summary>
        /// Cached from the transform in Start so y and z keep their scene values and only x is
        /// driven.
        /// </summary>
        private Vector3 _eulerAngles;


        private float _state;
        private float _oldState = 0;
        private float _sunrise;
        /// <summary>
        /// Degrees of rotation per minute of day, 360 / MinutesInDay; with 1440 minutes that is
        /// 0.25.
        /// </summary>
        private float _sunLerp;

        /// <summary>
        /// Published under "Day" once Start registers it, and written through _day.
        /// </summary>
        private readonly Observable<DayState> _observableDay = new Observable<DayState> ("Day", true);
        
        private DayState _day
        {
            get { return _observableDay.Value; }
            set { _observableDay.SetValue (value); }
        }


        #region Unity default methods

        private void Awake() 
        {
            _light = GetComponent<Light>();
        }


        private void Start()
        {
            _observerManager.RegisterObservable (_observableDay);
            
            _currentTime = _observerManager.GetObserver<float> ("WorldTime");
            _gameTime = new GameTime (_currentTime.Value);

            // E.g. 6:30 gives (6 + 0.5) / 24, about 0.271 of a day.
            _sunrise = (_sunriseHour + (_sunriseMinutes / 60f)) / 24;

            _sunLerp = 360f / _worldTime.MinutesInDay;
            
            _eulerAngles = transform.eulerAngles;

            // Must come last, because CalculateState and the angle write need _currentTime,
            // _sunrise and _eulerAngles set above.
            HardSetTime ();
        }


        private void Update()
        {
            CalculateState();
            
            _light.intensity    = _sunLight.Evaluate (_state);
            _light2.intensity    = _sunLight.Evaluate (_state);
            _light.color        = _gradientSun.Evaluate (_state);
            RenderSettings.fogColor = _gradientFog.Evaluate (_state);
            RenderSettings.ambientSkyColor = _gradientAmbient.Evaluate (_state);
            RenderSettings.skybox.SetFloat ("_AtmosphereThickness", _atmosphereThickness.Evaluate (_state) );
            
            //Angle of the main light object
            _targetAngle = 360 * _state;

            //Rotate the light
            _eulerAngles.x = Mathf.MoveTowardsAngle (_eulerAngles.x, _targetAngle, _sunLerp * _worldTime.TimeSpeed * Time.deltaTime);
            // MoveTowardsAngle takes the shortest way round, so when _state wraps from near 1 to 0
            // the target drops from 360 to 0 without a full spin.
            transform.eulerAngles = _eulerAngles;
            
            // The threshold counts from sunrise: with sunrise at 0.25 of a day, night covers day
            // fractions above 0.85 and below 0.25.
            if (_state > 0.6)
            {
                // Written only on a change, so the observable is not set every frame.
                if (_day != DayState.Night)
                {
                    _day = DayState.Night;
                }
            }
            else
            {
                if (_day != DayState.Day)
                {
                    _day = DayState.Day;
                }
                
            }
        }

        #endregion


        #region Core logic

        /// <summary>
        /// Applies everything at once with no easing, and sets the day state unconditionally at
        /// Update's 0.6 threshold.
        /// </summary>
        private void HardSetTime()
        {
            CalculateState();
            
            _light.intensity    = _sunLight.Evaluate (_state);
            _light2.intensity    = _sunLight.Evaluate (_state);
            _light.color        = _gradientSun.Evaluate (_state);
            RenderSettings.fogColor = _gradientFog.Evaluate (_state);
            RenderSettings.ambientSkyColor = _gradientAmbient.Evaluate (_state);
            RenderSettings.skybox.SetFloat ("_AtmosphereThickness", _atmosphereThickness.Evaluate (_state) );
            
            // No easing here: the angle jumps to 360 * _state, so 0.25 gives 90 degrees.
            _eulerAngles.x = 360 * _state;
            
            transform.eulerAngles = _eulerAngles;
            
            if (_state > 0.6)
            {
                _day = DayState.Night;
            }
            else
            {
                _day = DayState.Day;
            }
        }
        
        /// <summary>
        /// _state is the part of the day elapsed since sunrise. With sunrise 0.25 and time 0.1: 1 +
        /// 0.1 - 0.25 = 0.85. Exactly at sunrise it is 0.
        /// </summary>
        private void CalculateState()
        {
            _gameTime = new GameTime (_currentTime.Value);

            // E.g. 720 of 1440 minutes gives 0.5, so with sunrise 0.25 _state is 0.25.
            float totalState = (float)_gameTime.TotalMinutesInThisDay / _worldTime.MinutesInDay;

            if (totalState >= _sunrise)
            {
                _state =  (totalState - _sunrise);
            }
            else
            {
                // Before sunrise the difference is negative, so adding 1 counts from the previous
                // day's sunrise.
                _state = 1f + totalState - _sunrise;
            }
           

        }
        #endregion

    }
}
