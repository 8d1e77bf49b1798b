/*
 * Holds a single licence number string, which is null until LicenceNumber is assigned; no value is
 * checked.
 */
namespace IdPhotos.GermanEPassfoto
{
  public class EPassSessionLicenseResponse
  {
    private string licenceNumber;

    public string LicenceNumber
    {
      get
      {
        return licenceNumber;
      }
      set
      {
        licenceNumber = value;
      }
    }
  }
}
