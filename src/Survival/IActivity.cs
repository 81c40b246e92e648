/*
 * Contract for an action with icon and priority, whose availability is checked per ScreenState;
 * IActivityLerp adds IsUse, Release and a float-returning Press.
 */
using Survival.Signals;
using UnityEngine;
using Survival.Windows;

namespace Survival
{
    public interface IActivity
    {
        string Icon { get; }
        int Priority { get; }

        bool IsActual (ScreenState state);
        void Act ();
    }
    
    public interface IActivityLerp : IActivity
    {
        bool IsUse ();
        float Press ();
        void Release ();
    }
}
