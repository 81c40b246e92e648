/*
 * An empty class with no fields or methods.
 */
namespace Survival.Models.Triggers
{
    public class LongEntry
    {
    }
}
