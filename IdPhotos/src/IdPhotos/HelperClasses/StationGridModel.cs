/*
 * Station subclass that adds display fields for a grid row; CachedStation holds a separate Station
 * reference beside the inherited fields, and neither constructor sets any property.
 */
namespace IdPhotos.HelperClasses
{
    using IdPhotos.CalteLixService.Interfaces;

    public class StationGridModel : IdPhotos.CalteLixService.Interfaces.Station
    {
        public StationGridModel()
        {
        }

        public StationGridModel(IdPhotos.CalteLixService.Interfaces.Station station)
        {
        }

        public IdPhotos.CalteLixService.Interfaces.Station CachedStation { get; set; }

        public string AddressCityPostCode { get; set; }

        public string Program { get; set; }

        public string Provider { get; set; }
    }
}
