using System.Collections.Generic;

namespace IdPhotos.DealerLogo
{
    public partial class DealerLogo
    {
        /// <summary>
        /// Values read from the licence key by name: Name lists the names asked for, nameToValue
        /// holds those the key has.
        /// </summary>
        public class KeyValue
        {
            public string[] Name;

            public Dictionary<string, string> nameToValue = new Dictionary<string, string>();
        }
    }
}
