/*
 * Pairs a Guid session identifier with a byte array; ImageToUpload returns the stored array
 * itself, so a caller's later changes to that array show through.
 */
using System;

namespace IdPhotos.GermanEPassfoto
{
  public class EPassSessionUploadImageDataRequest
  {
    private Guid sessionId;

    private byte[] imageToUpload;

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
    public byte[] ImageToUpload
    {
      get
      {
        return imageToUpload;
      }
      set
      {
        imageToUpload = value;
      }
    }
  }
}
