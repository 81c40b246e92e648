/*
 * Screen modes checked by IActivity.IsActual; None is the default.
 */
namespace Survival.Windows
{
    public enum ScreenState
    {
        None,
        Backpack,
        Crafting,
        Pause,
        Swimming,
        Station,
    }
}
