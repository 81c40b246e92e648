/*
 * Two camera framings, Far and Close; Far is the default.
 */
namespace Survival.Windows
{
    public enum CameraShot
    {
        Far,
        Close
    }
}
