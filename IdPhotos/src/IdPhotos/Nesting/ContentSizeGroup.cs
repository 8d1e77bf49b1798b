/*
 * Two static lookups for ContentSizeDef entries, one taking a separator flag and one taking a
 * photo size in millimetres; both return null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IdPhotos.Nesting
{
    public static class ContentSizeGroup
    {
        public static List<ContentSizeDef> GetPredefiniedContentGroup(bool withSeparator = true)
        {
            return null;
        }


        public static ContentSizeDef UseFilterForPhoto(int widthMM, int heightMM)
        {
            return null;
        }
    }
}
