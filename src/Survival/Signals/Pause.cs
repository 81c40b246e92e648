using System;

namespace Survival.Signals
{
    /// <summary>
    /// Whether the game is paused; every listener is told each new state.
    /// </summary>
    public class Pause
    {
        private Action<bool> _listeners;

        public bool IsPaused { get; private set; }

        public void Listen (Action<bool> listener)
        {
            _listeners += listener;
        }

        public void Set (bool isPaused)
        {
            IsPaused = isPaused;
            _listeners?.Invoke (isPaused);
        }
    }
}
