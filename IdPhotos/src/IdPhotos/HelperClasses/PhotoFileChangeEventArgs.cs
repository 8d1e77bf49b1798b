/*
 * Carries the changed PhotoFile to subscribers of PhotoFileChanged events.
 */
using System;

namespace IdPhotos.HelperClasses
{
    public class PhotoFileChangeEventArgs:EventArgs
    {
        public PhotoFile PhotoFile;
    }
}
