/*
 * Four aggregate keys: Total, Average, Count and Last.
 */
namespace Quests.Enums
{
    public enum ValueKeyEnum
    {
        Total,
        Average,
        Count,
        Last,
    }
}
