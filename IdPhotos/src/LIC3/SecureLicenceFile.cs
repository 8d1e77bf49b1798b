/*
 * Keeps licence bytes in an AES-encrypted Base64 text file inside a subfolder, named after the
 * program GUID, of the all-users application data folder. Save clears the existing files, then
 * encrypts and writes; Load decrypts, and outside evderixMode it refuses files with timestamps in
 * the future and falls back to oldEvderixFilePath. The AES key comes from a fixed ASCII string and
 * the IV from PBKDF2 salted with StorageAesKey, so the same parameters must be used to load as to
 * save.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;

namespace LIC3
{
  //
  // AES encrypted local licence file
  //
  internal partial class SecureLicenceFile : ISecureStorage
	{
    /// <summary>
    /// Source of StorageAesKey, ProgramGuid and the per-external-key file switch.
    /// </summary>
    LicenceParams licParams;
    bool evderixMode;
    bool firstRunEvderix;
    string oldEvderixFilePath;
    string filePath;
    string directory;
    FileSecurity everyoneFileSecurity;

    /// <summary>
    /// Deletes the file if it is present; a null path or an absent file counts as success, and only
    /// a failed delete returns false.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private bool clear( string filePath )
    {
      try
      {
        if( filePath != null )
        {
          if( File.Exists( filePath ) )
          {
            File.Delete( filePath );
          }
        }
      }
      catch( Exception ex )
      {
        Log.Add( ex.ToString() );
        return false;
      }
      return true;
    }

    /// <summary>
    /// Returns the decrypted bytes, or null when the path is null, the file is absent, a timestamp
    /// is later than now (unless discardDateTimeChecking is set), or reading or decryption throws.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static byte[] load( string filePath, LicenceParams licParams, bool discardDateTimeChecking )
    {
      if( filePath == null )
        return null;

      try
      {
        if( !File.Exists( filePath ) )
          return null;

        // The timestamp test runs before opening, after opening and after reading; a creation,
        // write or access time later than the current clock rejects the file at any of the three
        // points.
        var fileInfo = new FileInfo( filePath );

        // NOTE! While we are loading a file, the time flow may not be affected by malicious intent!
        // -> Check the last travel forward and backward compared to the last current time stamp!

        if( !discardDateTimeChecking && ( fileInfo.LastAccessTime > DateTime.Now || fileInfo.CreationTime > DateTime.Now || fileInfo.LastWriteTime > DateTime.Now ) )
          return null;

        using( var reader = new StreamReader( File.OpenRead( filePath ) ) )
        {
          if( !discardDateTimeChecking && ( fileInfo.LastAccessTime > DateTime.Now || fileInfo.CreationTime > DateTime.Now || fileInfo.LastWriteTime > DateTime.Now ) )
            return null;

          // PBKDF2 with its default iteration count gives the 16-byte IV; the salt is
          // StorageAesKey, which must be at least 8 bytes long or the constructor throws.
          var passwordDeriveBytes = new Rfc2898DeriveBytes( "STORAGE_PASSWORD_PLACEHOLDER", Encoding.ASCII.GetBytes( licParams.StorageAesKey ) );
          var decryptedData = Convert.FromBase64String( reader.ReadToEnd() );

          if( !discardDateTimeChecking && ( fileInfo.LastAccessTime > DateTime.Now || fileInfo.CreationTime > DateTime.Now || fileInfo.LastWriteTime > DateTime.Now ) )
            return null;

          // The key string's ASCII bytes form the AES key, so its length must be 16, 24 or 32.
          var sStr = "STORAGE-AES-KEY-PLACEHOLDER-32B!";
          var passwordBytes = Encoding.ASCII.GetBytes( sStr );
          var buff = passwordDeriveBytes.GetBytes( 16 );
          var outputStream = new MemoryStream();
          var aesCryptoStreamWrapper = new CryptoStream( outputStream, Aes.Create().CreateDecryptor( passwordBytes, buff ), CryptoStreamMode.Write );

          aesCryptoStreamWrapper.Write( decryptedData, 0, decryptedData.Length );
          aesCryptoStreamWrapper.FlushFinalBlock();

          return _getBytes( outputStream );
        }
      }
      catch( Exception ex )
      {
        Log.Add( ex.ToString() );
        return null;
      }
    }

    /// <summary>
    /// Only builds the path; nothing is read or created until Load or Save.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public SecureLicenceFile( LicenceParams licParams, string externalKey = null )
    {
      this.licParams = licParams;
      // One licence file per program (and per external key, when the parameters ask for it),
      // in the folder shared by all users.
      directory = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ), licParams.ProgramGuid.ToString( "B" ) );
      // With the switch on and external key "42", the file is licence_42.dat; otherwise it is
      // licence.dat.
      string name = licParams.DistinctLicenseFileForDifferentExternalKeys && !string.IsNullOrEmpty( externalKey ) ? "licence_" + externalKey + ".dat" : "licence.dat";
      filePath = Path.Combine( directory, name );
      everyoneFileSecurity = new FileSecurity();
    }

    /// <summary>
    /// Returns true without deleting in the evderix first-run case. Because || short-circuits,
    /// oldEvderixFilePath is deleted only when deleting filePath fails.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool Clear()
    {
      return (evderixMode && firstRunEvderix) || clear( filePath ) || clear( oldEvderixFilePath );
    }

    /// <summary>
    /// Returns true only after the file is written; any exception, a failed Clear included, is
    /// logged and gives false.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool Save( byte[] data )
    {
      bool ret = false;

      try
      {
        if ( !Clear() )
          throw new Exception();

        using (var passwordDeriveBytes = new Rfc2898DeriveBytes("STORAGE_PASSWORD_PLACEHOLDER", Encoding.ASCII.GetBytes(this.licParams.StorageAesKey)))
        {
          string sStr = "STORAGE-AES-KEY-PLACEHOLDER-32B!";
          var passwordBytes = Encoding.ASCII.GetBytes(sStr);
          var buff = passwordDeriveBytes.GetBytes(16);
          var inputStream = new MemoryStream();

          // The plain data becomes the CryptoStream's source; in Read mode the stream encrypts as
          // it is read.
          _setBytes(inputStream, data);

          using (var cryptoStream = new CryptoStream(inputStream, Aes.Create().CreateEncryptor(passwordBytes, buff), CryptoStreamMode.Read))
          {
            var encryptedData = _getBytes(cryptoStream);
            var base64String = Convert.ToBase64String(encryptedData);

            _streamClear(inputStream);

            using (var _writer = new StreamWriter(new MemoryStream(1024)))
            {
              _writer.Write(base64String);
              _writer.Flush();

              _setBytes(inputStream, ((MemoryStream)_writer.BaseStream).GetBuffer());

              // OpenWrite does not truncate, but Clear has just deleted the file, so the new text
              // starts at offset 0.
              using (var fileStream = File.OpenWrite(filePath))
              {
                var writer = new StreamWriter(fileStream);

                fileStream.Seek(0L, SeekOrigin.Begin);
                writer.Write(Convert.ToBase64String(((MemoryStream)inputStream).ToArray()));
                writer.Flush();

                this.everyoneFileSecurity.AddAccessRule(
                    new FileSystemAccessRule(
                      new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, (SecurityIdentifier)null),
                      FileSystemRights.FullControl, AccessControlType.Allow)
                );
              }
            }
          }
        }

        ret = true;
      }
      catch( Exception ex )
      {
				Log.Add( ex.ToString() );
			}

      return ret;
    }

    /// <summary>
    /// In evderixMode only filePath is read, without timestamp checks; otherwise filePath is tried
    /// first, and oldEvderixFilePath only when that gives null.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public byte[] Load()
    {
      Log.Add( "Entering SecureLicenceFile::Load" );

      byte[] ret;

      if( evderixMode )
        ret = load( filePath, licParams, true );
      else
      {
        if( ( ret = load( filePath, licParams, false ) ) == null )
        {
          ret = load( oldEvderixFilePath, licParams, false );
        }
      }

      Log.Add( "Leaving SecureLicenceFile::Load: " + ( ret != null ) );

      return ret;
    }
	}
}
