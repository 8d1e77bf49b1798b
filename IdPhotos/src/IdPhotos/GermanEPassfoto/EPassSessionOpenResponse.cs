/*
 * Carries the session identifier and initial view URL returned when an ePass session opens.
 */
using System;

namespace IdPhotos.GermanEPassfoto
{
	public class EPassSessionOpenResponse
	{
    Guid _SessionId;
    string _InitialViewUrl;

    public Guid SessionId
    {
      get { return _SessionId; }
      set { _SessionId = value; }
    }

    public string InitialViewUrl
    {
      get { return _InitialViewUrl; }
      set { _InitialViewUrl = value; }
    }
  }
}
