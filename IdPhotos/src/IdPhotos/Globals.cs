namespace IdPhotos
{
    public static partial class Globals
    {
        /// <summary>
        /// The address of a service, held in the setting of that name.
        /// </summary>
        public static string GetUrl(string name)
        {
            return (string)Properties.Settings.Default[name];
        }
    }
}
