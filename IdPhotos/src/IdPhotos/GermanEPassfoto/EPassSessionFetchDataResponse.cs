using System;

namespace IdPhotos.GermanEPassfoto
{
	public class EPassSessionFetchDataResponse
	{
    string _MockDataMatrixPngBase64;
    DateTime _ExpireDate;

    public string MockDataMatrixPngBase64
    {
      get { return _MockDataMatrixPngBase64; }
    }

    /// <summary>
    /// Data-matrix code as a PNG image encoded in Base64.
    /// </summary>
    public string DataMatrixPngBase64 { get; set; }

    /// <summary>
    /// The kind of document the data is for ("PV" for an identity card) and the session's token.
    /// </summary>
    public string DocumentType { get; set; }
    public string Token { get; set; }

    /// <summary>
    /// Expiry date returned by the service.
    /// </summary>
    public DateTime ExpireDate
    {
      get { return _ExpireDate; }
      set { _ExpireDate = value; }
    }
  }
}
