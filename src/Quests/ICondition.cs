/*
 * Quest condition contract: Initialize, Destroy, plus actual and complete checks.
 */
namespace Quests
{
    public interface ICondition
    {
        void Initialize ();
        void Destroy ();
        bool IsActual ();
        bool IsComplete ();
    }
}
