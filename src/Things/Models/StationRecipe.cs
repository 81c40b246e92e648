/*
 * An empty class with no fields or methods.
 */
namespace Things.Models
{
    public class StationRecipe
    {
    }
}
