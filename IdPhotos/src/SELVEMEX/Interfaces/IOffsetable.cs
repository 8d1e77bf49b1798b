/*
 * Declares a covariant contract for types that return a copy of themselves moved by dx, dy.
 */
namespace SELVEMEX.Interfaces
{
    public interface IOffsetable<out T>
    {
        T Offset(int dx, int dy);
    }
}
