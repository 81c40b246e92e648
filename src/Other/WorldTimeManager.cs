/*
 * Keeps the game clock. It publishes two float observables, "WorldTime" and "TotalPlayerTime",
 * through the ObserverManager and starts the world time at the configured start hour. It can
 * restore both from saved player data and advances both on each Step. Sun reads "WorldTime" to
 * place the sun.
 */
using Observer;
using Observer.Models;
using Other.Structures;
using Survival.Signals;
using UnityEngine;
using Zenject;
using Save;
using Save.Models;
using Other.ScriptableObject;
using Spreadsheets.Stepables;
using Survival.Controllers;

namespace Other
{
    public class WorldTimeManager : IStepable
    {
        #region Containers

        private readonly ObserverManager _observerManager;
        private readonly WorldTime       _worldTime;

        private readonly Observable<float> _observableCurrentTime = new Observable<float>("WorldTime", true);
        private readonly Observable<float> _observableTotalPlayerTime = new Observable<float>("TotalPlayerTime", true);

        /// <summary>
        /// Both properties read and write through their observables, so every assignment goes out
        /// through SetValue.
        /// </summary>
        private float _curentTime
        {
            get => _observableCurrentTime.Value;
            set => _observableCurrentTime.SetValue (value);
        }

        private float _liveTime
        {
            get => _observableTotalPlayerTime.Value;
            set => _observableTotalPlayerTime.SetValue (value);
        }

        #endregion
        
        #region Builder

        public WorldTimeManager (Pause pause,
                                 ObserverManager observerManager,
                                 WorldTime worldTime)
        {
            _observerManager = observerManager;
            _worldTime = worldTime;

            // Resets TimeSpeed to 1 on the WorldTime instance that Sun also reads for its rotation
            // rate.
            _worldTime.TimeSpeed = 1;
            
            // IsPaused takes each value the pause listener passes.
            pause.Listen (p => IsPaused = p);
            
            _observerManager.RegisterObservable (_observableCurrentTime);
            _observerManager.RegisterObservable (_observableTotalPlayerTime);

            // Minutes per hour times StartHour; e.g. 1440 minutes and StartHour 8 give 480.
            _curentTime = _worldTime.MinutesInDay / 24f * _worldTime.StartHour;
        }

        #endregion
        

        #region Public

        public void SetTime (PlayerJson player)
        {
            // A saved world time of 0 or less counts as no save, which keeps the start-hour time
            // and the initial total.
            if (player.CurrentWorldTime > 0)
            {
                _curentTime = player.CurrentWorldTime;
                _liveTime = player.TotalPlayerTime;
            }
        }
        #endregion
        
        
        #region Iterface IStepable

        public bool IsPaused             { get; private set; }

        public void Step()
        {
            // Both clocks grow by the same amount: frame seconds times TimeSpeed.
            _curentTime += Time.deltaTime * _worldTime.TimeSpeed;
            _liveTime += Time.deltaTime * _worldTime.TimeSpeed;
        }
        #endregion
    }
}
