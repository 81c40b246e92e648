/*
 * Recipe categories; None comes last, so the zero default is Resources.
 */
namespace Things.Enums
{
    public enum RecipeClass
    {
        Resources,
        Tools,
        Structures,
        Consumables,
        None
    }
}
