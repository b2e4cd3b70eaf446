/*
 * Direction of a mouse wheel scroll, with None meaning no scroll.
 */
namespace ModestTree.Util
{
    public enum MouseWheelScrollDirections
    {
        None,
        Up,
        Down
    }
}
