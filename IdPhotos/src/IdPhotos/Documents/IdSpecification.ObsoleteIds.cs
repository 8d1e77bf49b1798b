using System;
using System.Xml.Serialization;
namespace IdPhotos.Documents
{
    using System.Resources;
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        /// <summary>
        /// Sets up the table of obsolete format IDs (obsolete ID to current ID).
        /// </summary>
        static IdSpecification()
        {
            ObsolateIDsMatchTable = new System.Collections.Generic.Dictionary<string, string>();
        }
    }
}
