/*
 * Declares a covariant contract for scaling, either by a factor or between two Photo objects.
 */
namespace SELVEMEX.Interfaces
{
    public interface IScaleable<out T>
    {
        T Scale(double scaleFactor);

        T Scale(Photo src, Photo dst);
    }
}
