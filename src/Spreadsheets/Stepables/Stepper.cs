using System.Collections.Generic;
using UnityEngine;
using Zenject;

namespace Spreadsheets.Stepables
{
    /// <summary>
    /// Each frame steps every bound IStepable that is not paused.
    /// </summary>
    public class Stepper : MonoBehaviour
    {
        [Inject] private List<IStepable> _stepables;

        private void Update()
        {
            foreach (IStepable stepable in _stepables)
            {
                if (!stepable.IsPaused)
                {
                    stepable.Step ();
                }
            }
        }
    }
}
