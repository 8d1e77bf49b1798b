/*
 * Carries one Guid session identifier, which is Guid.Empty until SessionId is set.
 */
using System;

namespace IdPhotos.GermanEPassfoto
{
  public class EPassLoginRequest
  {
    private Guid sessionId;

    public Guid SessionId
    {
      get
      {
        return sessionId;
      }
      set
      {
        sessionId = value;
      }
    }
  }
}
