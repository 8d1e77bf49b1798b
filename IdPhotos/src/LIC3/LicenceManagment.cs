/*
 * Checks and decodes 17-character serial numbers and subscription or feature codes, derives
 * licence and uninstall codes, and formats and parses dash-separated hardware and install key
 * strings. Every check reads LicParams for the program prefix, the Base32Chars alphabet and the
 * coding seed, so a constructor must run first. Codes share one layout: a three-character prefix,
 * dashes at positions 3, 8 and 13, and eleven alphabet characters whose index sum must be a
 * multiple of 30. The generators pack their inputs with BinaryWriter, hash them twice with SHA-256
 * and pass the folded result to encodeSubscriptionAndFeatureCode.
 */
using System;
using System.Globalization;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.IO;

namespace LIC3
{
	internal sealed partial class LicenceManagment
	{
		/// <summary>
		/// Parameters read by every instance method here; set once by a constructor, and shared by
		/// reference when an existing instance is passed in.
		/// </summary>
		internal LicenceParams LicParams;
    /// <summary>
    /// One generator shared by all instances; only BuildInstallKey draws from it.
    /// </summary>
    static Random random = new Random();

    /// <summary>
    /// Reference date for both code formats: decodeSerialNumber subtracts its day of year, and
    /// generateLicenceCode3 counts release days relative to it.
    /// </summary>
    internal static readonly DateTime DateCodingReferenceValue = new DateTime( 2011, 1, 1, 0, 0, 0, DateTimeKind.Utc );
    internal static readonly uint DongleKeyHK1Modifier = 313428508u;
    internal static readonly uint DongleKeyHK2Modifier = 4163087570u;

    [MethodImpl( MethodImplOptions.NoInlining )]
    public LicenceManagment( string base64EncryptedStringParams )
    {
      // Builds the parameters from an encrypted Base64 string; a null or empty string keeps the
      // LicenceParams defaults.
      LicParams = new LicenceParams( base64EncryptedStringParams );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public LicenceManagment( LicenceParams licParams )
    {
      // Keeps the given instance, so values later set on it through DongleKeyUID or
      // DistinctLicenseFileForDifferentExternalKeys are seen here too.
      LicParams = licParams;
    }

    /// <summary>
    /// Returns the number carried in a serial, or null when the length, prefix, separators or
    /// checksum do not match; the expected prefix is chosen by productType.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private ushort? decodeSerialNumber( string sNumber )
    {
      // Layout is PPP-xxxx-xxxx-xxx: positions 0 to 2 hold the prefix, 3, 8 and 13 hold dashes,
      // and the other eleven are data characters.
      if( sNumber.Length != 17 )
        return null;

      string productPrefix;

      // For a prefix such as "RRH" the second type builds "RSRH" and the third "RERH", and only
      // their first three characters are compared below; a prefix shorter than three characters
      // makes Substring throw.
      switch( productType )
      {
        case ProductType.PhotoMachine: productPrefix = LicParams.ProgramPrefix; break;
        case ProductType.Silver2Gold: productPrefix = LicParams.ProgramPrefix[ 0 ] + "S" + LicParams.ProgramPrefix.Substring( 1, 2 ); break;
        case ProductType.PhotoMachineEducation: productPrefix = LicParams.ProgramPrefix[ 0 ] + "E" + LicParams.ProgramPrefix.Substring( 1, 2 ); break;
        default: return null;
      }

      //
      // Software identification prefix

      if( sNumber[ 0 ] != productPrefix[ 0 ] ||
          sNumber[ 1 ] != productPrefix[ 1 ] ||
          sNumber[ 2 ] != productPrefix[ 2 ] ||
          sNumber[ 3 ] != '-' || sNumber[ 8 ] != '-' || sNumber[ 13 ] != '-' )
        return null;

      //
      // Count checksum

      uint checksum = 0;

      // Sums the alphabet indexes of the eleven data characters; a character outside the alphabet
      // has IndexOf -1, which as uint wraps the sum modulo 2^32.
      for( int i = 4; i < 17; ++i )
      {
        if( i == 8 || i == 13 )
          continue;

        checksum += ( uint )LicParams.Base32Chars.IndexOf( sNumber[ i ] );
      }

      // Example: indexes adding up to 60 pass, and 61 fails.
      if( checksum % 30 != 0 )
        return null;

      // 4 Characters to 5 bit conversion (little endian)

      uint v = ( uint )( LicParams.Base32Chars.IndexOf( sNumber[ 16 ] ) +
               ( LicParams.Base32Chars.IndexOf( sNumber[ 15 ] ) << 5 ) +
               ( LicParams.Base32Chars.IndexOf( sNumber[ 14 ] ) << 10 ) +
               ( LicParams.Base32Chars.IndexOf( sNumber[ 12 ] ) << 15 ) );

      // v packs the characters at 16, 15, 14 and 12 as 5-bit digits, lowest first: indexes 1, 2, 3
      // and 0 give 1 + 64 + 3072 + 0 = 3137, and subtracting the reference day of year, 1, returns
      // 3136. The cast keeps only the low 16 bits.
      return (ushort)( v - LicenceManagment.DateCodingReferenceValue.DayOfYear );
    }

    /// <summary>
    /// Decodes a subscription or feature code for the given product type into its packed value, or
    /// returns null on any length, prefix, separator or checksum mismatch; the layout and checksum
    /// match serial numbers, but more third characters are allowed.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private uint? decodeSubscriptionAndFeatureCode( string code, ProductType productType )
    {
      if( code.Length != 17 )
        return null;

      string productPrefix;

      switch( productType )
      {
        case ProductType.PhotoMachine: productPrefix = LicParams.ProgramPrefix; break;
        case ProductType.Silver2Gold: productPrefix = LicParams.ProgramPrefix[ 0 ] + "S" + LicParams.ProgramPrefix.Substring( 1, 2 ); break;
        case ProductType.PhotoMachineEducation: productPrefix = LicParams.ProgramPrefix[ 0 ] + "E" + LicParams.ProgramPrefix.Substring( 1, 2 ); break;
        default: return null;
      }

      //
      // Subscription or Feature identification prefix (XXX)
      // + separators

      if( ( productType == ProductType.PhotoMachine &&
            ( !char.IsLetter( code[ 0 ] ) && char.IsLetter( code[ 1 ] ) && char.IsLetter( code[ 2 ] ) ) ||
            ( char.IsLetter( code[ 0 ] ) && char.IsLetter( code[ 1 ] ) && !char.IsLetter( code[ 2 ] ) ) ) )
        return null;

      // Because && binds tighter than ||, the test just above rejects a non-letter, letter, letter
      // start only for the first product type, but a letter, letter, non-letter start for every
      // type; this test then requires the prefix's first character and the three dashes.
      if( code[ 0 ] != productPrefix[ 0 ] ||
          code[ 3 ] != '-' || code[ 8 ] != '-' || code[ 13 ] != '-' )
        return null;

      // firstLetterInvariant is compared with the decoded value below; featureSpecialLetter is the
      // extra third character accepted for the second and third types.
      char firstLetterInvariant, featureSpecialLetter;

      switch( productType )
      {
        case ProductType.PhotoMachine:
          firstLetterInvariant = productPrefix[ 0 ];
          featureSpecialLetter = '0';
          break;
        case ProductType.Silver2Gold:
          firstLetterInvariant = productPrefix[ 0 ];
          featureSpecialLetter = 'S';
          break;
        case ProductType.PhotoMachineEducation:
          firstLetterInvariant = productPrefix[ 0 ];
          featureSpecialLetter = 'E';
          break;
        default:
          return null;
      }

      // The second character must equal the prefix's; the third may be the prefix's own third
      // character or, for the first type, one of D, H, O, S or T, and for the other types their
      // special letter. With prefix "RRH", "RRD" and "RRT" pass for the first type.
      if( code[ 1 ] != productPrefix[ 1 ] ||
          code[ 2 ] != productPrefix[ 2 ] &&
          code[ 2 ] != ( productType == ProductType.PhotoMachine ? 'D' : featureSpecialLetter ) &&
          code[ 2 ] != ( productType == ProductType.PhotoMachine ? 'H' : featureSpecialLetter ) &&
          code[ 2 ] != ( productType == ProductType.PhotoMachine ? 'O' : featureSpecialLetter ) &&
          code[ 2 ] != ( productType == ProductType.PhotoMachine ? 'S' : featureSpecialLetter ) &&
          code[ 2 ] != ( productType == ProductType.PhotoMachine ? 'T' : featureSpecialLetter ) )
        return null;

      if( productType == ProductType.PhotoMachine && char.IsLetter( code[ 0 ] ) && char.IsLetter( code[ 1 ] ) && char.IsLetter( code[ 2 ] ) )
        firstLetterInvariant = code[ 0 ];

      //
      // Count the checksum (modulus 30, 5 bit)

      uint checksum = 0;

      // Same checksum as serial numbers: the eleven data indexes must sum to a multiple of 30.
      for( int i = 4; i < 17; ++i )
      {
        if( i == 8 || i == 13 )
          continue;

        checksum += ( uint )LicParams.Base32Chars.IndexOf( code[ i ] );
      }

      if( checksum % 30 != 0 )
        return null;

      // Same 5-bit packing as in decodeSerialNumber, but with no day offset, and v itself is what
      // the method returns.
      uint v = ( uint )( LicParams.Base32Chars.IndexOf( code[ 16 ] ) +
               ( LicParams.Base32Chars.IndexOf( code[ 15 ] ) << 5 ) +
               ( LicParams.Base32Chars.IndexOf( code[ 14 ] ) << 10 ) +
               ( LicParams.Base32Chars.IndexOf( code[ 12 ] ) << 15 ) );

      // Rebuilds three alphabet characters from the bit fields of v at bit 25 (six bits) and at
      // bits 20 and 15 (five bits each), to compare with the code's own prefix below.
      string decodedPrefix = LicParams.Base32Chars[ ( int )( v >> 25 ) & ( int )0x3F ].ToString() +
                             LicParams.Base32Chars[ ( int )( v >> 20 ) & ( int )0x1F ] +
                             LicParams.Base32Chars[ ( int )( v >> 15 ) & ( int )0x1F ];

      if( decodedPrefix[ 0 ] != firstLetterInvariant ||
          decodedPrefix[ 1 ] != productPrefix[ 1 ] ||
          decodedPrefix[ 2 ] != code[ 2 ] ||
          v >> 4 != 0 )
        return null;

      return v;
    }

    /// <summary>
    /// True when decodeSerialNumber yields any number, zero included.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool VerifySerialNumber( string serialNumber )
    {
      return decodeSerialNumber( serialNumber ) != null;
    }

    /// <summary>
    /// True when the code decodes for the given product type; the packed value itself is discarded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool VerifySubscriptionOrFeatureCode( string code, ProductType productType )
		{
      return decodeSubscriptionAndFeatureCode( code, productType ) != null;
    }

		//
		// licence Code Encoder/Decoder
		//

    [MethodImpl( MethodImplOptions.NoInlining )]
    private string generateLicenceCode2( ushort serialNumberSeed, ushort installKey,
        uint hardwareKey1, uint hardwareKey2 )
    {
      // Builds the code for the zero-serial path. num adds the serial at bit 22, the install key
      // at bit 4 and the subscription flag at bit 0 to the seed, wrapping modulo 2^32; only the
      // serial's low 10 bits survive the shift. Example: serial 1, install key 2 and subscription
      // on add 0x00400000 + 0x20 + 1 = 0x00400021.
      uint num = LicParams.CodingSeed + ( ( uint )serialNumberSeed << 22 ) + ( ( uint )installKey << 4 ) + ( LicParams.SubscriptionMode ? ( uint )1 : ( uint )0 );
      using( var memoryStream = new MemoryStream() )
      {
        using( var binaryWriter = new BinaryWriter( ( Stream )memoryStream, Encoding.UTF8 ) )
        {
          // The first record is 16 bytes: two ushorts, two uints and num, and the first SHA-256
          // covers exactly these bytes.
          binaryWriter.Write( serialNumberSeed );
          binaryWriter.Write( installKey );
          binaryWriter.Write( hardwareKey1 );
          binaryWriter.Write( hardwareKey2 );
          binaryWriter.Write( num );
          using( var sha256 = new SHA256Managed() )
          {
            byte[] buffer = sha256.ComputeHash( memoryStream.GetBuffer(), 0, ( int )binaryWriter.BaseStream.Length );
            // Serial, install key and the 32-byte digest are appended after the record, so the
            // stream grows to 52 bytes.
            binaryWriter.Write( serialNumberSeed );
            binaryWriter.Write( installKey );
            binaryWriter.Write( buffer );
            uint u;
            unchecked { u = ( uint )hash( buffer, 0, 32 ); }
            // Rewinding does not shrink the stream: the next writes replace the first 16 bytes,
            // with u in place of num, and the second SHA-256 still covers all 52 bytes, including
            // the first digest.
            binaryWriter.BaseStream.Position = 0L;
            binaryWriter.Write( serialNumberSeed );
            binaryWriter.Write( installKey );
            binaryWriter.Write( hardwareKey1 );
            binaryWriter.Write( hardwareKey2 );
            binaryWriter.Write( u );
            buffer = sha256.ComputeHash( memoryStream.GetBuffer(), 0, ( int )binaryWriter.BaseStream.Length );
            uint uintCode;
            // Only the low 16 bits of the folded second digest are used, XORed with the serial;
            // serial 5 and low bits 0x00FF give 0x00FA.
            unchecked { uintCode = ( uint )( serialNumberSeed ^ ( ( int )hash( buffer, 0, 32 ) & ( int )ushort.MaxValue ) ); }
            return this.encodeSubscriptionAndFeatureCode( uintCode );
          }
        }
      }
    }

    /// <summary>
    /// Builds the licence code from a decoded serial, an install key, three hardware keys and a
    /// release date, using the same two-pass SHA-256 scheme as generateLicenceCode2, with the date
    /// folded in through num3 and num4.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private string generateLicenceCode3( ushort serialNumberSeed, ushort installKey,
        uint hardwareKey1, uint hardwareKey2, uint hardwareKey3, DateTime softwareReleaseDate )
    {
      uint num1 = LicParams.CodingSeed ^ 0xAAAAAAAA;
      DateTime dateTime = softwareReleaseDate.ToUniversalTime();
      TimeSpan utcOffset = LicenceManagment.DateCodingReferenceValue.Subtract( new DateTime( 1601, 1, 1, 0, 0, 0, DateTimeKind.Utc ) );
      DateTime shiftedDate = dateTime.Subtract( utcOffset );
      // 864000000000 is the number of 100 ns ticks in a day, so num2 is a whole-day count, and two
      // release times on the same UTC day give the same code. A release date closer to
      // DateTime.MinValue than the subtracted span makes Subtract throw.
      uint num2 = ( uint )( ( ulong )shiftedDate.Ticks / 864000000000UL );
      uint num3 = num2 ^ num1;
      // * binds tighter than ^, so num4 is num2 XOR (num1 * 31), with the product wrapping modulo
      // 2^32.
      uint num4 = num2 ^ num1 * 31U;
      using( var memoryStream = new MemoryStream() )
      {
        using( var binaryWriter = new BinaryWriter( ( Stream )memoryStream, Encoding.UTF8 ) )
        {
          // The first record is 24 bytes: two ushorts, three uints, num3 and num4.
          binaryWriter.Write( serialNumberSeed );
          binaryWriter.Write( installKey );
          binaryWriter.Write( hardwareKey1 );
          binaryWriter.Write( hardwareKey2 );
          binaryWriter.Write( hardwareKey3 );
          binaryWriter.Write( num3 );
          binaryWriter.Write( num4 );
          using( var sha256 = new SHA256Managed() )
          {
            byte[] buffer = sha256.ComputeHash( memoryStream.GetBuffer() );
            // Serial, install key and the digest follow the record, taking the stream to 60 bytes.
            binaryWriter.Write( serialNumberSeed );
            binaryWriter.Write( installKey );
            binaryWriter.Write( buffer );
            uint u;
            unchecked { u = ( uint )hash( buffer, 0, 32 ); }
            // After the rewind, 20 bytes are rewritten with u in place of num3 and num4; bytes 20
            // to 23 still hold num4 from the first pass, and the second digest covers all 60
            // bytes.
            binaryWriter.BaseStream.Position = 0L;
            binaryWriter.Write( serialNumberSeed );
            binaryWriter.Write( installKey );
            binaryWriter.Write( hardwareKey1 );
            binaryWriter.Write( hardwareKey2 );
            binaryWriter.Write( hardwareKey3 );
            binaryWriter.Write( u );
            buffer = sha256.ComputeHash( memoryStream.GetBuffer(), 0, ( int )binaryWriter.BaseStream.Length );
            uint uintCode;
            // As in generateLicenceCode2, the low 16 bits of the folded digest, XORed with the
            // serial, become the code value.
            unchecked { uintCode = ( uint )( serialNumberSeed ^ ( ( int )hash( buffer, 0, 32 ) & ( int )ushort.MaxValue ) ); }
            return this.encodeSubscriptionAndFeatureCode( uintCode );
          }
        }
      }
    }

    /// <summary>
    /// Decodes a licence code as a first-type code and unpacks the serial, install key and two
    /// hardware keys from its value; returns false when the code does not decode.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private bool decodeLicenceCode2( string licenceCode,
        out ushort serialNumberSeed, out ushort installKey,
        out uint hardwareKey1, out uint hardwareKey2 )
		{
			uint? uintCode = this.decodeSubscriptionAndFeatureCode(licenceCode, ProductType.PhotoMachine);
      // The outputs are zeroed before the null check, so they are assigned on every return path.
      serialNumberSeed = installKey = 0;
      hardwareKey1 = hardwareKey2 = 0U;

			if ( uintCode == null )
				return false;

			using( MemoryStream memoryStream = new MemoryStream( _uint2bytes( uintCode.Value ) ) )
			{
				using( BinaryReader binaryReader = new BinaryReader( memoryStream, Encoding.UTF8 ) )
				{
					serialNumberSeed = binaryReader.ReadUInt16();
					// The install key's low bit is flipped when SubscriptionMode is set, and left
					// as read otherwise.
					installKey = (ushort)( binaryReader.ReadUInt16() ^ ( LicParams.SubscriptionMode ? ( ushort )1 : ( ushort )0 ) );
					hardwareKey1 = binaryReader.ReadUInt32();
					hardwareKey2 = binaryReader.ReadUInt32();
				}
			}

			return true;
		}

    //
    // Licences Code & Software Registration Code Generator
    //

    [MethodImpl( MethodImplOptions.NoInlining )]
    public string GenerateLicenceCode( string serialNumber, ushort installKey )
		{
			// Uses a fixed UTC release date and no dongle or external key; a non-zero serial still
			// goes through calculateHardwareKey with those nulls.
			return this.GenerateLicenceCode( serialNumber, installKey, new DateTime( 1601, 1, 1, 0, 0, 0, DateTimeKind.Utc ), null, null );
		}

    /// <summary>
    /// Returns null for a serial that does not decode, a code from generateLicenceCode2 when the
    /// serial decodes to 0, and otherwise a code from generateLicenceCode3 tied to the hardware
    /// key.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public string GenerateLicenceCode( string serialNumber, ushort installKey,
        DateTime softwareReleaseDate, RockeyDongleKey dongleKey, string externalKey )
    {
      ushort? number1 = this.decodeSerialNumber(serialNumber);
      // Serial value 0 is a special case: only the install key is bound, and both hardware keys
      // are zero.
      if( ( int )number1.GetValueOrDefault() == 0 && number1.HasValue )
        return this.generateLicenceCode2( ( ushort )0, installKey, ( uint )0, ( uint )0 );
      ushort? number2 = number1;
      if( !number2.HasValue )
        return null;
      ulong hardwareKey1;
      ulong hardwareKey2;
      uint hardwareKey3;
      // Only the last two groups of the hardware key, dk and ek, are used; a key that is not 53
      // characters long in six groups leaves them null, and ulong.Parse then throws.
      LicenceManagment.SplitHardwareKey( this.calculateHardwareKey( dongleKey, externalKey ), out string _, out string _, out string _, out string _, out string dk, out string ek );
      hardwareKey1 = ulong.Parse( dk );
      hardwareKey2 = ulong.Parse( ek );
      // A null external key counts as 0; any other value must parse as a uint, or Parse throws.
      hardwareKey3 = uint.Parse( externalKey ?? "0" );
      // SplitHardwareKey builds dk and ek from uint arithmetic, so the casts back to uint keep
      // their values.
      return this.generateLicenceCode3( number2.GetValueOrDefault(), installKey, (uint)hardwareKey1, (uint)hardwareKey2, hardwareKey3, softwareReleaseDate );
    }

    /// <summary>
    /// Checks an activation code against a licence code, discarding the expiry date and feature
    /// outputs.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool VerifyActivateCode( string licenceCode, string activateCode ) => VerifyActivateCode( licenceCode, activateCode, out var _, out var _ );

    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool VerifyActivateCode( string licenceCode, string activateCode, out DateTime subscriptionExpiredDate, out ushort subscriptedFeatures )
		{
      return deepActCodeVerification( licenceCode, activateCode, out subscriptionExpiredDate, out subscriptedFeatures );
    }

    /// <summary>
    /// Same check as VerifyActivateCode, without the outputs.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private bool deepActCodeVerification( string licCode, string actCode )
    {
      return deepActCodeVerification( licCode, actCode, out var _, out var _ );
    }

    /// <summary>
    /// Checks an activation code for a serial and install key, with no dongle and no external key.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool DeepActCodeVerification( string serialNumber, ushort installKey, string actCode )
    {
      return DeepActCodeVerification( serialNumber, installKey, null, null, actCode, out var _, out var _ );
    }

    /// <summary>
    /// Derives an uninstall code from a serial and the stored install and hardware keys; returns
    /// null unless the serial has 17 characters, both keys have 53 and the hardware key comparison
    /// passes.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private string generateUninstallCode( string serialNumber, string dbInstallKey, string dbHardwareKey )
    {
      if( serialNumber == null || serialNumber.Length != 17 || ( dbInstallKey == null || dbInstallKey.Length != 53 ) || ( dbHardwareKey == null || dbHardwareKey.Length != 53 || !LicenceManagment.CompareHardwareKeys( this.LicParams.HardwareKeyElements, dbHardwareKey, serialNumber ) ) )
        return null;
      uint num1 = 0U;
      // num1 is the plain sum of the serial's UTF-16 code units.
      foreach( char ch in serialNumber )
        num1 += ( uint )ch;
      uint num2;
      using( var memoryStream = new MemoryStream() )
      {
        using( var binaryWriter = new BinaryWriter( ( Stream )memoryStream, Encoding.UTF8 ) )
        {
          binaryWriter.Write( num1 ^ 3937356752U );
          // Each dash-separated group is split on '~', and its two hex fields are written as uints
          // in the order set by alternateOrder; a group without '~' or with non-hex text throws.
          string[] strArray1 = dbInstallKey.Split( '-' );
          for( int index = 0; index < strArray1.Length; ++index )
          {
            string[] strArray2 = strArray1[ index ].Split( '~' );
            if( LicenceManagment.alternateOrder )
            {
              binaryWriter.Write( uint.Parse( strArray2[ 0 ], NumberStyles.HexNumber ) );
              binaryWriter.Write( uint.Parse( strArray2[ 1 ], NumberStyles.HexNumber ) );
            }
            else
            {
              binaryWriter.Write( uint.Parse( strArray2[ 1 ], NumberStyles.HexNumber ) );
              binaryWriter.Write( uint.Parse( strArray2[ 0 ], NumberStyles.HexNumber ) );
            }
          }
          // The hardware key groups follow the install key groups in the same record.
          string[] strArray3 = dbHardwareKey.Split( '-' );
          for( int index = 0; index < strArray3.Length; ++index )
          {
            string[] strArray2 = strArray3[ index ].Split( '~' );
            if( LicenceManagment.alternateOrder )
            {
              binaryWriter.Write( uint.Parse( strArray2[ 0 ], NumberStyles.HexNumber ) );
              binaryWriter.Write( uint.Parse( strArray2[ 1 ], NumberStyles.HexNumber ) );
            }
            else
            {
              binaryWriter.Write( uint.Parse( strArray2[ 1 ], NumberStyles.HexNumber ) );
              binaryWriter.Write( uint.Parse( strArray2[ 0 ], NumberStyles.HexNumber ) );
            }
          }
          using( var sha1 = SHA1.Create() )
          {
            // SHA-1 and the first MD5 both cover the whole record, because resetting Position does
            // not change Length.
            byte[] buffer1 = sha1.ComputeHash( memoryStream.GetBuffer(), 0, ( int )binaryWriter.BaseStream.Length );
            binaryWriter.BaseStream.Position = 0L;
            using( var md5 = MD5.Create() )
            {
              byte[] buffer2 = md5.ComputeHash( memoryStream.GetBuffer(), 0, ( int )binaryWriter.BaseStream.Length );
              num2 = 0U;
              // num2 collects eight parity bits, one for each byte pair of the MD5 digest, with
              // the first pair ending in the highest bit; it stays within 0 to 255.
              for( int index = 0; index < 16; index += 2 )
              {
                num2 <<= 1;
                num2 ^= ( uint )( ( buffer2[ index ] ^ ( int )buffer2[ index + 1 ] ) & 1 );
              }
              binaryWriter.BaseStream.Position = 0L;
              // The first 8 bytes are overwritten with SHA-1 bytes mixed with num2 before the
              // second MD5, which again covers the full record length.
              binaryWriter.Write( buffer1[ 10 ] );
              binaryWriter.Write( 0 );
              binaryWriter.Write( byte.MaxValue );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 16 ] ^ ( num2 >> 8 ) ) );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 17 ] ^ num2 ) );
              buffer2 = md5.ComputeHash( memoryStream.GetBuffer(), 0, ( int )binaryWriter.BaseStream.Length );
              binaryWriter.BaseStream.Position = 0L;
              binaryWriter.Write( ( byte )( ( int )buffer1[ 0 ] ^ ( buffer2[ 0 ] & ( int )sbyte.MaxValue ) ) );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 2 ] ^ ( uint )buffer2[ 1 ] ) );
              binaryWriter.Write( ( byte )( ( int )buffer1[ 4 ] ^ ( buffer2[ 2 ] & ( int )sbyte.MaxValue ) ) );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 6 ] ^ ( uint )buffer2[ 3 ] ) );
              binaryWriter.Write( ( byte )( ( int )buffer1[ 8 ] ^ ( buffer2[ 4 ] & ( int )sbyte.MaxValue ) ) );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 10 ] ^ ( uint )buffer2[ 5 ] ) );
              binaryWriter.Write( ( byte )( ( int )buffer1[ 11 ] ^ ( buffer2[ 6 ] & ( int )sbyte.MaxValue ) ) );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 13 ] ^ ( uint )buffer2[ 7 ] ) );
              binaryWriter.Write( ( byte )( ( int )buffer1[ 15 ] ^ ( buffer2[ 8 ] & ( int )sbyte.MaxValue ) ) );
              binaryWriter.Write( ( byte )( ( uint )buffer1[ 17 ] ^ ( uint )buffer2[ 9 ] ) );
            }
          }
        }
      }
      // The value encoded is num2 shifted left by 7; num2 = 160 gives 20480.
      return this.encodeSubscriptionAndFeatureCode( num2 << 7 );
    }

    /// <summary>
    /// Formats each element as two 8-digit hex fields joined by '~', the part above bit 7 and the
    /// low 7 bits, with '-' between groups. 0x12345 becomes "00000246~00000045" when alternateOrder
    /// is false, and the two fields swap when it is true.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static string BuildHardwareKey( HardwareKeyElements keyElements, params uint[] elements )
    {
      var stringBuilder = new StringBuilder( 53 );
      for( int index = 0; index < elements.Length; ++index )
      {
        if( index > 0 )
          stringBuilder.Append( '-' );
        stringBuilder.Append( string.Format( LicenceManagment.alternateOrder ? "{1:X8}~{0:X8}" : "{0:X8}~{1:X8}", elements[ index ] >> 7, elements [ index ] & ( uint )sbyte.MaxValue ) );
      }
      return stringBuilder.ToString();
    }

    /// <summary>
    /// Parses a hardware key into six decimal strings, one for each dash group; every output stays
    /// null unless the key has 53 characters and exactly six groups.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void SplitHardwareKey( string hardwareKey,
        out string wsn, out string cpu, out string bb, out string mac, out string dk, out string ek )
    {
      wsn = null;
      cpu = null;
      bb = null;
      mac = null;
      dk = null;
      ek = null;
      if( hardwareKey == null || hardwareKey.Length != 53 )
        return;
      string[] strArray = hardwareKey.Split( new char[ 1 ] { '-' } );
      if( strArray.Length != 6 )
        return;
      // In each group the field at index 1 (index 0 when alternateOrder is set) is shifted left by
      // 7 and ORed with the other; 0x246 shifted and 0x45 give 74565. Non-hex fields make
      // uint.Parse throw.
      wsn = Convert.ToString( uint.Parse( strArray[ 0 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 0 : 1 ], NumberStyles.HexNumber ) << 7 | uint.Parse( strArray[ 0 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 1 : 0 ], NumberStyles.HexNumber ) );
      cpu = Convert.ToString( uint.Parse( strArray[ 1 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 0 : 1 ], NumberStyles.HexNumber ) << 7 | uint.Parse( strArray[ 1 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 1 : 0 ], NumberStyles.HexNumber ) );
      bb = Convert.ToString( uint.Parse( strArray[ 2 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 0 : 1 ], NumberStyles.HexNumber ) << 7 | uint.Parse( strArray[ 2 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 1 : 0 ], NumberStyles.HexNumber ) );
      mac = Convert.ToString( uint.Parse( strArray[ 3 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 0 : 1 ], NumberStyles.HexNumber ) << 7 | uint.Parse( strArray[ 3 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 1 : 0 ], NumberStyles.HexNumber ) );
      dk = Convert.ToString( uint.Parse( strArray[ 4 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 0 : 1 ], NumberStyles.HexNumber ) << 7 | uint.Parse( strArray[ 4 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 1 : 0 ], NumberStyles.HexNumber ) );
      ek = Convert.ToString( uint.Parse( strArray[ 5 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 0 : 1 ], NumberStyles.HexNumber ) << 7 | uint.Parse( strArray[ 5 ].Split( new char[ 1 ] { '~' } )[ LicenceManagment.alternateOrder ? 1 : 0 ], NumberStyles.HexNumber ) );
    }

    /// <summary>
    /// Splits both keys and compares all six parts as strings; the MAC part is skipped when
    /// ignoreMacAddressDifference is true.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool CompareHardwareKeys( string key1, string key2, bool ignoreMacAddressDifference = false )
    {
      LicenceManagment.SplitHardwareKey( key1, out string wsn1, out string cpu1, out string bb1, out string mac1, out string dk1, out string ek1 );
      LicenceManagment.SplitHardwareKey( key2, out string wsn2, out string cpu2, out string bb2, out string mac2, out string dk2, out string ek2 );
      return wsn1 == wsn2 && cpu1 == cpu2 && bb1 == bb2 && ( mac1 == mac2 || ignoreMacAddressDifference ) && ( dk1 == dk2 && ek1 == ek2 );
    }

    /// <summary>
    /// One random value fills the three fields that do not hold the install key; Random.Next is
    /// never negative, so that value is at most 7FFFFFFF. With alternateOrder false the install key
    /// is the second field, so 0x1A appears as "0000001A" there; with it true, it is the first.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string BuildInstallKey( ushort installKey )
    {
      return string.Format( LicenceManagment.alternateOrder ? "~~{0:X8}~{1:X8}~{1:X8}~{1:X8}" : "~~{1:X8}~{0:X8}~{1:X8}~{1:X8}", installKey, ( uint )random.Next() );
    }
	}
}
