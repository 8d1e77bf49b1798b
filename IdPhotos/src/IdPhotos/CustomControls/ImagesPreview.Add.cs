using System.Collections.Generic;
using IdPhotos.HelperClasses;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// The members of the group strip that its own file calls and does not hold (written from
    /// those calls).
    /// </summary>
    public sealed partial class ImagesPreview
    {
        public void Add(PhotoFile photoFile)
        {
            AddRange(new[] { photoFile }, false);
        }
    }

    public static class ListStepExtensions
    {
        /// <summary>
        /// Walks the list from start by the given step (once when it is 0), over the items the
        /// condition accepts, until the action returns false or the list ends.
        /// </summary>
        public static void Step<T>(this List<T> list, System.Func<int> calcJump, int start, System.Func<T, bool> cond, System.Func<int, T, bool> action)
        {
            int jump = calcJump();
            for (int i = start; i >= 0 && i < list.Count; i += jump)
            {
                if (cond(list[i]) && !action(i, list[i]))
                    break;
                if (jump == 0)
                    break;
            }
        }
    }
}
