/*
 * Serializable pair of path and component uid, mirroring IInteractableComponent's fields.
 */
using System;
using UnityEngine;

namespace Quests
{
    [Serializable]
    public struct Select
    {
        public string Path;
        public string ComponentUid;
    }
}
