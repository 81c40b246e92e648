/*
 * Two enums listing description kinds; in each, None is the zero default.
 */
namespace InteractableDescription.Enums
{
    public enum DescriptionType
    {
        None,
        Simple,
        Quest,
        Link,
        Item
    }
    public enum ObjectDescriptionType
    {
        None,
        Standart,
        Link,
        Quest,
        Inventory
    }
}
