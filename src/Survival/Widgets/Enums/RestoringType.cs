/*
 * Which need a restore applies to: Hunger or Thirst.
 */
namespace Survival.Widgets.Enums
{
    public enum RestoringType
    {
        Hunger,
        Thirst
    }
}
