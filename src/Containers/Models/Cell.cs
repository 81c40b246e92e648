/*
 * An empty class with no fields or methods.
 */
namespace Containers.Models
{
    public class Cell
    {
    }
}
