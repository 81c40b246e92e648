/*
 * Bit flags naming a ground spot and a 3x3 grid of positions, so several combine in one Air value;
 * SectionType lists section kinds.
 */
using System;

namespace Construct
{
    [Flags]
    public enum Air
    {
        Ground      = 1,
        TopLeft     = 1 << 1,
        Top         = 1 << 2,
        TopRight    = 1 << 3,
        Left        = 1 << 4,
        Center      = 1 << 5,
        Right       = 1 << 6,
        BottomLeft  = 1 << 7,
        Bottom      = 1 << 8,
        BottomRight = 1 << 9,
    }

    public enum SectionType
    {
        None,
        Ground,
        Wall,
        Center,
        InWater
    }
}
