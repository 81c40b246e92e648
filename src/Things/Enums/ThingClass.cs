/*
 * Thing categories; Trash is the zero default, and Hat, Cape, Pants, Boots end the list.
 */
namespace Things.Enums
{
    public enum ThingClass
    {
        Trash,

        Food,
        Consumable,

        Tools,
        Weapon,

        Build,

        Resources,

        Hat, Cape, Pants, Boots,
    }
}
