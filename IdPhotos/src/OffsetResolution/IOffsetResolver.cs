/*
 * Declares a resolver that maps a start and length to a covariant result.
 */
namespace OffsetResolution
{
    public interface IOffsetResolver<out TResult>
    {
        TResult Offset(int start, int length);
    }
}
