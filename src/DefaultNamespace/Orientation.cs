/*
 * Internal enum of four directions: left, right, up, down.
 */
namespace DefaultNamespace
{
    internal enum Orientation
    {
        Left,
        Right,
        Up,
        Down
    }
}
