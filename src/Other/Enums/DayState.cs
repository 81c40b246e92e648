/*
 * Day phases; Sun publishes Day or Night, and None is the zero default.
 */
namespace Other.Enums
{
    public enum DayState
    {
        None,
        
        Day,
        Night     
    }
}
