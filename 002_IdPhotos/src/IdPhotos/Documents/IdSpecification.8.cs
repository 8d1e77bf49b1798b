using System;
using System.Xml.Serialization;
namespace IdPhotos.Documents
{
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
