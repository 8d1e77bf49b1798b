using System.IO;

namespace LIC3
{
  /// <summary>
  /// Whole-stream helpers shared by the licence parameter and licence file classes.
  /// </summary>
  internal abstract class LicenceStreams
  {
    /// <summary>
    /// All bytes of the stream: a memory stream whole, any other stream from where it stands to
    /// its end.
    /// </summary>
    protected static byte[] _getBytes( Stream stream )
    {
      if( stream is MemoryStream memoryStream )
        return memoryStream.ToArray();
      using( var copy = new MemoryStream() )
      {
        stream.CopyTo( copy );
        return copy.ToArray();
      }
    }

    /// <summary>
    /// Replaces the stream's content with the bytes and rewinds it for reading.
    /// </summary>
    protected static void _setBytes( Stream stream, byte[] bytes )
    {
      _streamClear( stream );
      stream.Write( bytes, 0, bytes.Length );
      stream.Position = 0;
    }

    protected static void _streamClear( Stream stream )
    {
      stream.SetLength( 0 );
      stream.Position = 0;
    }
  }

  internal sealed partial class LicenceParams : LicenceStreams
  {
  }

  internal partial class SecureLicenceFile : LicenceStreams
  {
  }
}
