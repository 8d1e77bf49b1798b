using System.Collections.Generic;

namespace IdPhotos.Documents
{
    /// <summary>
    /// A country of the document catalogue (Countries): its two-letter code, its name and its
    /// regions.
    /// </summary>
    public class Country
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public List<Region> Regions { get; set; }

        public override string ToString() { return Name; }
    }

    /// <summary>
    /// A region (state, province) of a country.
    /// </summary>
    public class Region
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public override string ToString() { return Name; }
    }
}
