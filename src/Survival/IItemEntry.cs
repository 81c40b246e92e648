/*
 * An item entry made of uid, count and chance.
 */
using UnityEngine;

namespace Survival
{
    public interface IItemEntry
    {
        string Uid    { get; }
        int    Count  { get; }
        float Chance { get; }
    }
}
