/*
 * Exposes ApplyRebrand as an extension method, callable as text.ApplyRebrand().
 */
using System;


namespace IdPhotos
{
    public static class ProIDCloud
    {
        public static String ApplyRebrand(this String originalText)
        {
            return null;
        }
    }
}
