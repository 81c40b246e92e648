/*
 * Map location panel exposing a world position and a state setter.
 */
using Acme.Gui.Interfaces;
using UnityEngine;

namespace Survival.Map
{
    public interface ILocation : IPanel
    {
        Vector3 GetPosition ();

        void SetState (bool state);
    }
}
