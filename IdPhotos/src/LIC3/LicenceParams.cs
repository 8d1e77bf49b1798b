/*
 * Holds the licensing parameters: coding seed, code alphabet, program prefix and GUID, storage key
 * strings, hardware key element flags and mode switches. The parameterless constructor sets
 * built-in defaults. The string and byte-array constructors start from those and then replace the
 * fields from an encrypted blob: Base64 text, AES-decrypted with a fixed key and a PBKDF2-derived
 * IV, then read as JSON by DataContractJsonSerializer into a temporary instance. Fields are copied
 * from it one by one, so a new field must be added to each copy list; storageAesIV is not taken
 * from the blob.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Text;

namespace LIC3
{
	internal sealed partial class LicenceParams
	{
    /// <summary>
    /// Added, with wrapping, to the packed value in generateLicenceCode2, and XORed with a constant
    /// in generateLicenceCode3.
    /// </summary>
    uint codingSeed;
    string actHashKey;
    string uninstallHashKey;
    string storageAesKey;
    string storageAesIV;
    /// <summary>
    /// Alphabet whose character positions are the 5-bit digit values in serials and codes.
    /// </summary>
    string base32Chars;
    /// <summary>
    /// Characters expected at the start of every serial and code; it needs at least three for the
    /// prefix variants built in LicenceManagment.
    /// </summary>
    string programPrefix;
    Guid programGuid;
    /// <summary>
    /// Flags that choose the hardware key elements; HardwareKeyElementsCount counts them.
    /// </summary>
    HardwareKeyElements hardwareKeyElements;
    /// <summary>
    /// When true, the licence code packing adds 1, and decoded install keys have their low bit
    /// flipped.
    /// </summary>
    bool subscriptionMode;
    int dongleKeyUID;
    /// <summary>
    /// Lets SecureLicenceFile use a separate file for each non-empty external key.
    /// </summary>
    bool distinctLicenseFileForDifferentExternalKeys;

    /// <summary>
    /// Replaces the fields from an encrypted stream; an empty stream leaves the defaults untouched.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private void loadFromStream( Stream inputStream )
    {
      var bytes = _getBytes( inputStream );

      if( bytes.Length == 0 )
        return;

      // The bytes are read as text and Base64-decoded; invalid Base64 throws FormatException.
      var buffer = Convert.FromBase64String( new StreamReader( new MemoryStream( bytes, false ) ).ReadToEnd() );
      // The salt's ASCII bytes feed PBKDF2 with its default iteration count, and the first 16
      // derived bytes become the AES IV.
      var passwordDeriveBytes = new Rfc2898DeriveBytes( "PARAMS_PASSWORD_PLACEHOLDER", Encoding.ASCII.GetBytes( "dĩŠ„ $©Ä•Ž–÷Å]«»½^Šˆš…≤æ∞|}´À“µ‘ÿ›•èŒ†║ −ðêÍ‹…š¤« s ≤‡◊+„ûΔ›∂Δü¡ÉÉ…d◊Ö’›∙ƒèë  ﬂåÎ°¶«ﬁ, ” ü´ π ë‡∞ï‹ÞÔ·˛ϬΩ† ﬂﬁú‡¢Ö›‹·‚â‭Í∞¬ü Ç˘∏ŽŒ‹…Â Î  ‹˝” ﬂˇƔ”’ ú˛¯  ˛ﬂ”Œ‡¥≠˜‚ Çı… Ÿ ›∞ˇ ´ÿ˙ ¨ÿˆÚ ŒÏÎ˘» ˛˝ÿ ﬁÓ˚ ¸Á˛ˆ†ı”ş‰˘» ⁄‚‹¡ ﬂ¢¥≤≤ŒóÌ∞¢ ƒ¿ › ˛          ˇ       ¸  ﬂﬁﬁ" ) );
      var secretKey = "PARAMS-AES-KEY-PLACEHOLDER-32B!!";
      this.storageAesIV = "STORAGE_AES_IV_PLACEHOLDER";

      // The key string's ASCII bytes are used directly as the AES key, so it must be 16, 24 or 32
      // characters long, or CreateDecryptor throws.
      var passwordBytes = Encoding.ASCII.GetBytes( secretKey );
      var array = passwordDeriveBytes.GetBytes( 16 );
      var outputStream = new MemoryStream();
      // In Write mode the CryptoStream decrypts into outputStream; FlushFinalBlock handles the
      // last block and its padding, so a wrong key or IV usually shows up there as a
      // CryptographicException.
      var cryptoStream = new CryptoStream( outputStream, Aes.Create().CreateDecryptor( passwordBytes, array ), CryptoStreamMode.Write );

      cryptoStream.Write( buffer, 0, buffer.Length );
      cryptoStream.FlushFinalBlock();

      var jsonSerializer = new DataContractJsonSerializer( typeof( LicenceParams ) );

      // Writing left the position at the end; without this rewind, ReadObject would find no data.
      outputStream.Seek( 0L, SeekOrigin.Begin );

      // as yields null for a different type, and the next line would then dereference null.
      var licenceParams = jsonSerializer.ReadObject( outputStream ) as LicenceParams;

      codingSeed = licenceParams.codingSeed;
      actHashKey = licenceParams.actHashKey;
      uninstallHashKey = licenceParams.uninstallHashKey;
      storageAesKey = licenceParams.storageAesKey;
      base32Chars = licenceParams.base32Chars;
      programPrefix = licenceParams.programPrefix;
      programGuid = licenceParams.programGuid;
      hardwareKeyElements = licenceParams.hardwareKeyElements;
      subscriptionMode = licenceParams.subscriptionMode;
      dongleKeyUID = licenceParams.dongleKeyUID;
      distinctLicenseFileForDifferentExternalKeys = licenceParams.distinctLicenseFileForDifferentExternalKeys;
    }
    
    /// <summary>
    /// Serializes the current fields as JSON into outputStream, encrypts what is read back through
    /// AES, and replaces the stream's contents with the Base64 text of the result.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private void saveToStream( Stream outputStream )
    {
      var jsonSerializer = new DataContractJsonSerializer( typeof( LicenceParams ) );
      // The first 16 bytes from this PBKDF2 instance, run with 50 iterations, become the AES IV.
      var array = new Rfc2898DeriveBytes( "PARAMS_PASSWORD_PLACEHOLDER", Encoding.ASCII.GetBytes( "dÄ ≤ $©Ä•Ä–Ö]„«ŒΩ^ËŠÖ™ÄÄÄÄÄÄÄÄÄÄ  ˇÔ  ﬂ” ﬂ€  ﬂﬂ‹⁄Õ‹‘Â” ﬂ  ﬂﬁ ∆ ˛€ ˇ ﬂ€‚„                  ˇ˛˛˛ﬂ΅˛ˇ˘⁄¸ˇˇÆˇÌˆÌÔ˛ˆÆˇÌˆÌÔ†ˇÿÈΩ˛ˆÔˇÁˆ˘˜ﬂﬂ˛˜‚⁄˘ˇÔÌÌÔˇ˛˜˘‚ˇˇˇˇˇóô ‡¢Ö›‹·‚â‚πÏ⁄ƒ ˛€‚„   ﬂ€  ﬁ    ﬂ " ), 50 );
      var secretKey = "PARAMS-AES-KEY-PLACEHOLDER-32B!!";

      this.storageAesIV = "STORAGE_AES_IV_PLACEHOLDER";

      var passwordBytes2 = Encoding.ASCII.GetBytes( secretKey );
      var array2 = array.GetBytes( 16 );

      jsonSerializer.WriteObject( outputStream, this );

      // In Read mode the CryptoStream encrypts whatever is read from outputStream, starting at its
      // current position.
      var cryptoStream = new CryptoStream( outputStream, Aes.Create().CreateEncryptor( passwordBytes2, array2 ), CryptoStreamMode.Read );

      var bytes = _getBytes( cryptoStream );
      var text = Convert.ToBase64String( bytes );

      // The stream is emptied and refilled with the Base64 text written through a StreamWriter.
      _streamClear( outputStream );

      var updatedBytes = new StreamWriter( new MemoryStream( 1024 ) );

      updatedBytes.Write( text );
      updatedBytes.Flush();

      _setBytes( outputStream, ( ( MemoryStream )updatedBytes.BaseStream ).GetBuffer() );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public LicenceParams()
    {
      // The seed is given as the XOR of two constants, evaluated at compile time.
      codingSeed = 4103362791u ^ 976423700;
      actHashKey = "ACT_HASH_KEY_PLACEHOLDER";
      uninstallHashKey = "UNINSTALL_HASH_KEY_PLACEHOLDER";
      storageAesKey = "STORAGE_AES_KEY_PLACEHOLDER";
      storageAesIV = "STORAGE_AES_IV_PLACEHOLDER";
      // Default alphabet; the order of its characters fixes every digit value.
      base32Chars = "2345679ACDFGHJKLMNPQRTUVWXYZ38EbS";
      programPrefix = "RRH";
      programGuid = new Guid( "24F3751B-3CF8-4215-AC5D-CC08781BF9CD" );
      hardwareKeyElements = HardwareKeyElements.Cpu | HardwareKeyElements.BB | HardwareKeyElements.MAC;
      subscriptionMode = true;
      dongleKeyUID = 671058294;
      distinctLicenseFileForDifferentExternalKeys = false;
    }

    /// <summary>
    /// A null or empty string keeps the defaults; otherwise the same decrypt-and-copy steps as in
    /// loadFromStream run on the decoded string.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public LicenceParams( string base64EncryptedStringParams ) : this()
    {
      if( base64EncryptedStringParams != null && base64EncryptedStringParams.Length != 0 )
      {
        var buffer = Convert.FromBase64String( base64EncryptedStringParams );
        var passwordDeriveBytes = new Rfc2898DeriveBytes( "PARAMS_PASSWORD_PLACEHOLDER", Encoding.ASCII.GetBytes( "dĩŠ„ $©Ä•Ž–÷Å]«»½^Šˆš…≤æ∞|}´À“µ‘ÿ›•èŒ†║ −ðêÍ‹…š¤« s ≤‡◊+„ûΔ›∂Δü¡ÉÉ…d◊Ö’›∙ƒèë  ﬂåÎ°¶«ﬁ, ” ü´ π ë‡∞ï‹ÞÔ·˛ϬΩ† ﬂﬁú‡¢Ö›‹·‚â‭Í∞¬ü Ç˘∏ŽŒ‹…Â Î  ‹˝” ﬂˇƔ”’ ú˛¯  ˛ﬂ”Œ‡¥≠˜‚ Çı… Ÿ ›∞ˇ ´ÿ˙ ¨ÿˆÚ ŒÏÎ˘» ˛˝ÿ ﬁÓ˚ ¸Á˛ˆ†ı”ş‰˘» ⁄‚‹¡ ﬂ¢¥≤≤ŒóÌ∞¢ ƒ¿ › ˛          ˇ       ¸  ﬂﬁﬁ" ) );
        var secretKey = "PARAMS-AES-KEY-PLACEHOLDER-32B!!";

        var passwordBytes = Encoding.ASCII.GetBytes( secretKey );
        var array = passwordDeriveBytes.GetBytes( 16 );
        var outputStream = new MemoryStream();
        var cryptoReadStream = new CryptoStream( outputStream, Aes.Create().CreateDecryptor( passwordBytes, array ), CryptoStreamMode.Write );

        cryptoReadStream.Write( buffer, 0, buffer.Length );
        cryptoReadStream.FlushFinalBlock();

        var jsonSerializer = new DataContractJsonSerializer( typeof( LicenceParams ) );

        outputStream.Seek( 0L, SeekOrigin.Begin );

        var licenceParams = jsonSerializer.ReadObject( outputStream ) as LicenceParams;

        codingSeed = licenceParams.codingSeed;
        actHashKey = licenceParams.actHashKey;
        uninstallHashKey = licenceParams.uninstallHashKey;
        storageAesKey = licenceParams.storageAesKey;
        base32Chars = licenceParams.base32Chars;
        programPrefix = licenceParams.programPrefix;
        programGuid = licenceParams.programGuid;
        hardwareKeyElements = licenceParams.hardwareKeyElements;
        subscriptionMode = licenceParams.subscriptionMode;
        dongleKeyUID = licenceParams.dongleKeyUID;
        distinctLicenseFileForDifferentExternalKeys = licenceParams.distinctLicenseFileForDifferentExternalKeys;
      }
    }

    /// <summary>
    /// A null or empty array keeps the defaults.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public LicenceParams( byte[] encryptedParamsData ) : this()
    {
      if( encryptedParamsData != null && encryptedParamsData.Length != 0 )
        loadFromStream( new MemoryStream( encryptedParamsData ) );
    }

    internal uint CodingSeed
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return codingSeed;
      }
    }

    internal string Base32Chars
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return base32Chars;
      }
    }

    internal string ActHashKey
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return actHashKey;
      }
    }

    internal string UninstallHashKey
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return uninstallHashKey;
      }
    }

    internal string StorageAesKey
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return storageAesKey;
      }
    }

    internal string StorageAesIV
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return storageAesIV;
      }
    }

    internal string ProgramPrefix
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return programPrefix;
      }
    }

    internal Guid ProgramGuid
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return programGuid;
      }
    }

    internal HardwareKeyElements HardwareKeyElements
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return hardwareKeyElements;
      }
    }

    internal bool SubscriptionMode
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return subscriptionMode;
      }
    }

    /// <summary>
    /// Counts the enum names whose value shares at least one bit with the configured set; with Cpu
    /// | BB | MAC and single-bit members the count is 3, and a zero-valued member is never counted.
    /// </summary>
    internal int HardwareKeyElementsCount
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        int result = 0;

        foreach( var c in Enum.GetNames( typeof( HardwareKeyElements ) ) )
          result += ( ( int )hardwareKeyElements & ( int ) ( HardwareKeyElements ) Enum.Parse( typeof( HardwareKeyElements ), c ) ) > 0 ? ( byte )1 : ( byte )0;

        return result;
      }
    }

    internal int DongleKeyUID
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return dongleKeyUID;
      }

      [MethodImpl( MethodImplOptions.NoInlining )]
      set
      {
        dongleKeyUID = value;
      }
    }

    /// <summary>
    /// Always true here.
    /// </summary>
    internal bool DongleKeyAllowed
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Can be changed after construction; SecureLicenceFile reads it when it chooses the file name.
    /// </summary>
    public bool DistinctLicenseFileForDifferentExternalKeys
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get
      {
        return distinctLicenseFileForDifferentExternalKeys;
      }

      [MethodImpl( MethodImplOptions.NoInlining )]
      set
      {
        distinctLicenseFileForDifferentExternalKeys = value;
      }
    }
	}
}
