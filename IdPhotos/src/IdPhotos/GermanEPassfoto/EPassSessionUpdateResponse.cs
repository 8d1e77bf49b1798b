/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace IdPhotos.GermanEPassfoto
{
  public class EPassSessionUpdateResponse
  {
  }
}
