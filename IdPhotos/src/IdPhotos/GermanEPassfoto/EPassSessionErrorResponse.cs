/*
 * Pairs an EPassSessionError value with a message string; the two-argument constructor sets both
 * through the public properties.
 */
namespace IdPhotos.GermanEPassfoto
{
  public class EPassSessionErrorResponse
  {
    private EPassSessionError errorType;

    private string message;

    /// <summary>
    /// Leaves ErrorType at the enum's default value and Message null until they are assigned.
    /// </summary>
    public EPassSessionErrorResponse()
    {
    }

    public EPassSessionErrorResponse(EPassSessionError type, string message)
    {
      ErrorType = type;
      Message = message;
    }

    public EPassSessionError ErrorType
    {
      get
      {
        return errorType;
      }
      set
      {
        errorType = value;
      }
    }
    public string Message
    {
      get
      {
        return message;
      }
      set
      {
        message = value;
      }
    }
  }
}
