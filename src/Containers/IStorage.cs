/*
 * Contract for a cell-based store that exposes its cells, a selected cell and lookup by ThingType,
 * with Listen, Unlisten and Fire for change callbacks.
 */
using System;
using Containers.Models;
using Survival.Signals;
using Things.Models;

namespace Containers
{
    public interface IStorage
    {
        string       Uid      { get; }
        Cell[]       Cells    { get; }
        Cell         Selected { get; }
        int          Length   { get; }
        Cell         Find (ThingType kind);

        void Clear ();

        void Listen (Action callback);
        void Unlisten (Action callback);
        void Fire ();
    }
}
