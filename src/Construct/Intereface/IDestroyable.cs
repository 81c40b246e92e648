/*
 * Contract for objects that react to destruction through OnDestroyed.
 */
namespace Construct.Intereface
{
    public interface IDestroyable
    {
        void OnDestroyed();
    }
}
