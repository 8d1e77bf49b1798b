/*
 * Initialize has an empty body, so calling it has no effect.
 */
namespace Initialization
{
    internal static class Bootstrapper
    {
        internal static void Initialize()
        {
        }
    }
}
