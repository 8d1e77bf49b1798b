using System;
using System.Xml.Serialization;
using MelnoLia.Utilities;
namespace IdPhotos.Documents
{
    using IdPhotos.Configuration;
    using MelnoLia.Print;
    using System.Resources;
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        /// <summary>
        /// The static constructor has an empty body, so type initialization runs no setup of its
        /// own.
        /// </summary>
        static IdSpecification()
        {

        }
    }
}
