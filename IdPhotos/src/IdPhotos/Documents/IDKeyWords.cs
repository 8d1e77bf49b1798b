/*
 * Exposes fixed uppercase card-title strings for student and senior IDs as constant-valued static
 * properties.
 */
namespace IdPhotos.Documents
{
    public static class IDKeyWords
    {
        #region Properties

        public static string Student
        {
            get { return "LEGITYMACJA STUDENTA"; }
        }

        public static string Senior
        {
            get { return "LEGITYMACJA SENIORA"; }
        }
        #endregion

    }
}
