/*
 * Contract for a station's production job: a recipe with input and output cells, a progress entry
 * and timing readouts, plus Execute, which takes an int delta and returns an int, Reset, and
 * RecipeIsActual.
 */
using System;
using Containers;
using Containers.Models;
using Survival.Controllers;
using Survival.Models;
using Survival.Models.Triggers;
using Things;
using Things.Models;
using UnityEngine;

namespace Manufactures
{
    public interface IManufacture
    {
        StationRecipe Recipe { get; set; }

        Cell[] Input { get; set; }
        Cell[] Output { get; set; }
        LongEntry Progress { get; set; }
        long Estimaged { get; }
        float Percentage { get; }
        int Duration { get; }
        
        int Execute (int delta);

        void Reset ();

        bool RecipeIsActual ();
    }
}
