/*
 * Plain data holder for a station record read with Newtonsoft.Json: each JsonProperty maps one
 * camel-case JSON key, such as postCode, to a property, and Pairing is read as a JSON boolean.
 */
namespace IdPhotos.CalteLixService.Interfaces
{
    using Newtonsoft.Json;

    public class Station
    {
        [JsonProperty(PropertyName="address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName="city")]
        public string City { get; set; }

        [JsonProperty(PropertyName="code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName="pairing")]
        public bool Pairing { get; set; }

        [JsonProperty(PropertyName="postCode")]
        public string PostCode { get; set; }

        [JsonProperty(PropertyName="shop")]
        public string Shop { get; set; }

        [JsonProperty(PropertyName="siret")]
        public string Siret { get; set; }
    }
}
