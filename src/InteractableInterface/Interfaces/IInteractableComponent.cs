/*
 * Contract for a selectable component identified by uid and path, with a two-string press callback
 * set through Listen, a matching Unlisten, and select methods.
 */
using System;

namespace InteractableInterface.Interfaces
{
    public interface IInteractableComponent
    {
        string ComponentUid { get; }
        string Path         { get; set; }
        
        bool IsCustomizedSelect { get; }
        bool IsSelected         { get; set; }

        void Listen (Action<string, string> onPress);
        void Unlisten ();

        void Select ();
        void Deselect ();
    }
}
