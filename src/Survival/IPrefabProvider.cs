/*
 * Returns a GameObject for a given uid string.
 */
using UnityEngine;

namespace Survival
{
    public interface IPrefabProvider
    {
        GameObject Get (string uid);
    }
}
