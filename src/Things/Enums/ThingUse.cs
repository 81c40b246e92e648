/*
 * Tool uses a thing can serve, with None as default.
 */
namespace Things.Enums
{
    public enum ThingUse
    {
        None,
        Hammer,
        MetalHammer,
        Spear,
        Axe,
        Pickaxe,
        FishingRod,
        Hook,
        MetalHook
    }
}
