/*
 * Quest lifecycle states, with None as the zero default.
 */
namespace Quests.Enums
{
    public enum QuestState
    {
        None,
        Awake,
        Start,
        Finished,
        Done
    }
}
