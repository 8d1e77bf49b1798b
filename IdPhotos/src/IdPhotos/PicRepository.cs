/*
 * A static class with no fields, so its helpers for picture numbers, file names and the picture
 * directory keep no state between calls.
 */
namespace IdPhotos
{
    static class PicRepository
    {
        static int getCurrentNo()
        {

            return 0;
        }

        public static int GetNextNo()
        {
            return 0;
        }

        public static string GetNextFileName()
        {
            return null;
        }

        public static string BuildPicFullName(int no)
        {
            return null;
        }

        public static void CleanUp()
        {
        }

        public static string GetDirectory()
        {
            return null;
        }

        public static string GenerateFileNameSuccessor(string fileName, string forceExt = null)
        {
            return null;
        }
    }
}
