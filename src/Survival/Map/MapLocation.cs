/*
 * Names five map locations, from Raft through Islands.
 */
namespace Survival.Map
{
    public enum MapLocation
    {
        Raft,
        House,
        Temple,
        Boat,
        Islands,
    }
}
