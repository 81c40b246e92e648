/*
 * Contract for a window with uid, active flag and update callback.
 */
using System;

namespace InteractableInterface.Interfaces
{
    public interface IInteractableWindow
    {
        string WindowUid { get; }
        bool   IsActive  { get; }

        void Listen (Action onUpdate);
        void Unlisten ();
    }
}
