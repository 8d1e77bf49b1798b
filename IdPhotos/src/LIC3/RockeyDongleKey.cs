/*
 * Reads and writes an XML property document kept in the memory blocks of a USB dongle. Wrapper
 * routes each native call to the x86 or x64 library by pointer size. The constructor finds a
 * device whose block 0 starts with a four-character marker, loads the XML and stays connected only
 * if ProgramID reads "1". Property accessors go through getXmlValue and setXmlValue, which share a
 * call counter, recheck the connection on every 181st call and drop the cached XML when it fails.
 * Setters change only the cached XML until SaveData or UpgradeSPS5toSPS6 writes it back.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using LIC3.DongleManager;

namespace LIC3
{
  //
  // Helper object for communicating with Rockey dongle key over two covering Wrapper classes
  //
	internal partial class RockeyDongleKey
  {
    //
    // Native wrapper static class
    //
    static class Wrapper
    {
      static System.Threading.Mutex mutex;

      /// <summary>
      /// IntPtr.Size is 4 in a 32-bit process, so the x86 entry points are used there and the x64
      /// ones otherwise.
      /// </summary>
      static private bool Is32Bit
      {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get
        {
          return ( IntPtr.Size == 4 );
        }
      }

      #region Native methods

      [MethodImpl( MethodImplOptions.NoInlining )]
      static int RY2_Find()
      {
        if( Is32Bit )
          return Native32.RY2_Find();
        else
          return Native64.RY2_Find();
      }

      [MethodImpl( MethodImplOptions.NoInlining )]
      static int RY2_Open( int mode, int uid, ref int hid )
      {
        if( Is32Bit )
          return Native32.RY2_Open( mode, uid, ref hid );
        else
          return Native64.RY2_Open( mode, uid, ref hid );
      }

      [MethodImpl( MethodImplOptions.NoInlining )]
      static void RY2_Close( int handle )
      {
        if( Is32Bit )
          Native32.RY2_Close( handle );
        else
          Native64.RY2_Close( handle );
      }

      /// <summary>
      /// Allocates a new 512-element buffer for each call, so any array the caller prepared is
      /// replaced.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      static int RY2_Read( int handle, int blockIndex, out char[] buf512 )
      {
        if( Is32Bit )
          return Native32.RY2_Read( handle, blockIndex, buf512 = new char[ 512 ] );
        else
          return Native64.RY2_Read( handle, blockIndex, buf512 = new char[ 512 ] );
      }

      [MethodImpl( MethodImplOptions.NoInlining )]
      static int RY2_Write( int handle, int blockIndex, char[] buf512 )
      {
        if( Is32Bit )
          return Native32.RY2_Write( handle, blockIndex, buf512 );
        else
          return Native64.RY2_Write( handle, blockIndex, buf512 );
      }

      #endregion

      #region Public API

      /// <summary>
      /// Opens once for each device found and returns the first handle whose block 0 begins with
      /// the marker; a failed read or a wrong marker closes that handle. Returns 0 when nothing
      /// matches or a native call throws.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static int FindKeyAndGetHID( int uid )
      {
        int deviceCount;

        try
        {
          if( ( deviceCount = RY2_Find() ) <= 0 )
            return 0;

          int currHID = 0;

          for( int currIndex = 0; currIndex < deviceCount; ++currIndex )
          {
            if( RY2_Open( 0, uid, ref currHID ) == 0 )
            {
              var buf512 = new char[ 512 ];

              if( RY2_Read( currHID, 0, out buf512 ) == 0 )
                if( buf512[ 0 ] == 'S' && buf512[ 1 ] == 'l' && buf512[ 2 ] == 'V' && buf512[ 3 ] == '4' )
                  return currHID;

              RY2_Close( currHID );
            }
          }
        }
        catch( Exception ex ) { Log.Add( ex.ToString() ); }

        return 0;
      }

      /// <summary>
      /// True only for a positive handle, at least one device present and a block 0 that carries
      /// the marker; exceptions count as false.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static bool ConnectionTest( int hid )
      {
        try
        {
          if ( hid > 0 && RY2_Find() > 0 && RY2_Read( hid, 0, out var buf512 ) == 0 )
            if( buf512[ 0 ] == 'S' && buf512[ 1 ] == 'l' && buf512[ 2 ] == 'V' && buf512[ 3 ] == '4' )
              return true;
        }
        catch( Exception ex ) { Log.Add( ex.ToString() ); }

        return false;
      }

      /// <summary>
      /// Block 0 holds the marker in chars 0 to 3, the content length in char 4 and content from
      /// char 5 on, which leaves 507 content chars; later blocks add 512 each. A length of 100
      /// takes the first 100 of those 507 chars and reads no further block.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static bool ReadFromMemory( int hid, out string content )
      {
        content = null;

        try
        {
          int
            currReadSize,
            totalSize,
            total;

          // 33792 chars are 66 blocks of 512.
          var doc = new char[ 33792 ]; //block 0 to 65
          var buf512 = new char[ 512 ];

          int num1 = 0, num2 = 512;

          if( RY2_Read( hid, 0, out buf512 ) != 0 || ( total = buf512[ 4 ] ) <= 0 )
            return false;

          System.Array.Copy( buf512, 5, doc, 0, 507 );

          // Reads blocks 1, 2 and so on until the chars read cover the stored length; any failed
          // read returns false.
          for( currReadSize = 507, totalSize = total; totalSize > currReadSize; ++num1, num2 += 512 )
          {
            if( RY2_Read( hid, num1 + 1, out buf512 ) != 0 )
              return false;

            System.Array.Copy( buf512, 0, doc, num2, 512 );
            currReadSize += 512;

            // Waits 1 ms between block reads.
            System.Threading.Thread.Sleep( 1 );
          }

          var sb = new StringBuilder();

          for( int i = 0; i < totalSize; ++i )
            sb.Append( ( char )doc[ i ] );

          content = sb.ToString();
        }
        catch( Exception ex ) { Log.Add( ex.ToString() ); }

        return ( content != null );
      }

      /// <summary>
      /// Same block layout as the string overload, parsed as XML. A stored length of 0 returns true
      /// with content still null, so callers see success without a document.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static bool ReadFromMemory( int hid, out XmlDocument content )
      {
        content = null;

        try
        {
          int
            num1 = 0,
            num2 = 512,
            currReadSize,
            totalSize,
            total;

          var doc = new char[ 33792 ]; //block 0 到 65
          var buf512 = new char[ 512 ];

          if( RY2_Read( hid, 0, out buf512 ) != 0 )
            return false;

          if( ( total = buf512[ 4 ] ) <= 0 )
            return true;

          Array.Copy( buf512, 5, doc, 0, 507 );

          for( currReadSize = 507, totalSize = total; totalSize > currReadSize; ++num1, num2 += 512 )
          {
            if( RY2_Read( hid, num1 + 1, out buf512 ) != 0 )
              return false;

            Array.Copy( buf512, 0, doc, num2, 512 );
            currReadSize += 512;

            Thread.Sleep( 1 );
          }

          var sb = new StringBuilder();

          for( int i = 0; i < totalSize; ++i )
            sb.Append( ( char )doc[ i ] );

          content = new XmlDocument();
          content.LoadXml( sb.ToString() );
        }
        catch( Exception ex ) { Log.Add( ex.ToString() ); }

        return ( content != null );
      }

      /// <summary>
      /// ASCII-encodes content into a zeroed 66-block buffer and writes it from block 0 on in
      /// 512-char blocks, zero-padding the last one; writing stops at the first zero byte, so a NUL
      /// in the text ends the data. 600 bytes fill block 0 and 88 chars of block 1. Non-ASCII
      /// characters become '?'. A failed write returns false.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static bool SaveToMemory( int hid, string content )
      {
        try
        {
          var data = new byte[ 33792 ]; //write into block 0-65
          var enc = Encoding.ASCII;

          var bytes = enc.GetBytes( content );
          for( int i = 0; i < bytes.Length; ++i )
            data[ i ] = bytes[ i ];

          var buf512 = new char[ 512 ];
          int i1 = 0, i2 = 0;

          while( data[ i2 ] != 0 )
          {
            int id = 0;

            while( id < 512 && data[ i2 ] != 0 )
            {
              buf512[ id++ ] = ( char )data[ i2 ];
              ++i2;
            }

            while( id < 512 )
            {
              buf512[ id ] = ( char )0;
              ++id;
            }

            if( RY2_Write( hid, i1, buf512 ) != 0 )
              return false;

            Thread.Sleep( 1 );
            ++i1;
          }
        }
        catch( Exception ex ) { Log.Add( ex.ToString() ); }

        return true;
      }

      /// <summary>
      /// Serializes doc to a string and stores it with the same block scheme as the string
      /// overload.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static bool SaveToMemory( int hid, XmlDocument doc )
      {
        try
        {
          var sw = new StringWriter();

          doc.Save( sw );

          var data = new byte[ 33792 ]; //write into block 0-65
          var xml = Encoding.ASCII.GetBytes( sw.ToString() );

          for( int i = 0; i < xml.Length; ++i )
            data[ i ] = xml[ i ];

          var buf512 = new char[ 512 ];
          int i1 = 0, i2 = 0;

          while( data[ i2 ] != 0 )
          {
            int id = 0;

            while( id < 512 && data[ i2 ] != 0 )
            {
              buf512[ id++ ] = ( char )data[ i2 ];
              ++i2;
            }

            while( id < 512 )
            {
              buf512[ id ] = ( char )0;
              ++id;
            }

            if( RY2_Write( hid, i1, buf512 ) != 0 )
              return false;

            Thread.Sleep( 1 );
            ++i1;
          }
        }
        catch( Exception ex ) { Log.Add( ex.ToString() ); }

        return true;
      }

      /// <summary>
      /// Parses with the current culture; a null or empty string gives null.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static DateTime? ToDateTime( string dt )
      {
        return string.IsNullOrEmpty( dt ) ? null : ( DateTime? )DateTime.Parse( dt );
      }

      /// <summary>
      /// Formats with the current culture; null gives an empty string, which ToDateTime reads back
      /// as null.
      /// </summary>
      [MethodImpl( MethodImplOptions.NoInlining )]
      internal static string FromDateTime( DateTime? dt )
      {
        return dt == null ? string.Empty : dt.ToString();
      }

      #endregion
    }

    //
    // Native 32-bit methods
    //
    static class Native32
    {
      /// <summary>
      /// Entry points from the library in the x86 subfolder; each 512-element char array is
      /// marshalled as 512 single bytes.
      /// </summary>
      [DllImport( "x86\\msvcs120.dll" )]
      internal static extern int RY2_Find();
      [DllImport( "x86\\msvcs120.dll" )]
      internal static extern int RY2_Open( int mode, int uid, ref int hid );
      [DllImport( "x86\\msvcs120.dll" )]
      internal static extern void RY2_Close( int handle );
      [DllImport( "x86\\msvcs120.dll" )]
      internal static extern int RY2_Read( int handle, int blockIndex, [Out][MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 512 )] char[] buffer512 );
      [DllImport( "x86\\msvcs120.dll" )]
      internal static extern int RY2_Write( int handle, int blockIndex, [In][MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 512 )] char[] buffer512 );
    }

    //
    // Native 64-bit methods
    //
    static class Native64
    {
      /// <summary>
      /// The same entry points, from the library in the x64 subfolder.
      /// </summary>
      [DllImport( "x64\\msvcs120.dll" )]
      internal static extern int RY2_Find();
      [DllImport( "x64\\msvcs120.dll" )]
      internal static extern int RY2_Open( int mode, int uid, ref int hid );
      [DllImport( "x64\\msvcs120.dll" )]
      internal static extern void RY2_Close( int handle );
      [DllImport( "x64\\msvcs120.dll" )]
      internal static extern int RY2_Read( int handle, int blockIndex, [Out][MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 512 )] char[] buffer512 );
      [DllImport( "x64\\msvcs120.dll" )]
      internal static extern int RY2_Write( int handle, int blockIndex, [In][MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 512 )] char[] buffer512 );
    }

    #region Non-static: instance part

    /// <summary>
    /// Identifier passed to RY2_Open in every search; fixed for the object's lifetime.
    /// </summary>
    readonly int uid;

    /// <summary>
    /// Device handle; 0 means no matching device was found.
    /// </summary>
    int hid;
    bool isConnected;
    /// <summary>
    /// Number of calls since the last connection test, shared by getXmlValue and setXmlValue.
    /// </summary>
    int lastConnectionTest;
    /// <summary>
    /// Cached property document; null when it was never read or after a failed connection test.
    /// </summary>
    XmlDocument xml;

    /// <summary>
    /// Returns the text of the prop element whose name attribute matches, or null when no XML is
    /// cached or no such element exists. When the counter has reached 180, as on the 181st call
    /// since the last test, it rechecks the connection and clears the cache if that fails.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private string getXmlValue( string propertyName )
    {
      if( lastConnectionTest < 180 )
        ++lastConnectionTest;
      else
      {
        lastConnectionTest = 0;
        isConnected = Wrapper.ConnectionTest( hid );
        if( !isConnected )
          xml = null;
      }

      if( xml == null )
        return null;

      XmlNode xmlNode = this.xml.SelectSingleNode( "/doc/prop[@name='" + propertyName + "']" );

      return ( xmlNode != null ) ? xmlNode.InnerText : null;
    }

    /// <summary>
    /// Changes the text of an existing prop element in the cached XML only; it never adds elements
    /// and does nothing while disconnected. It counts toward the same connection test as
    /// getXmlValue.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private void setXmlValue( string propertyName, string value )
    {
      if( !isConnected )
        return;

      if( lastConnectionTest < 180 )
        ++lastConnectionTest;
      else
      {
        lastConnectionTest = 0;
        isConnected = Wrapper.ConnectionTest( hid );
        if( !isConnected )
          return;
      }

      if( xml == null )
        return;

      XmlNode xmlNode = xml.SelectSingleNode( "/doc/prop[@name='" + propertyName + "']" );

      if( xmlNode != null )
        xmlNode.InnerText = value;
    }

    /// <summary>
    /// Finds the device, loads its XML and stays connected only when ProgramID equals "1"; a
    /// failure at any step leaves the object disconnected.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public RockeyDongleKey( int uid )
    {
      this.uid = uid;
      this.hid = Wrapper.FindKeyAndGetHID( this.uid );
      isConnected = ( hid > 0 );
      lastConnectionTest = 0;
      xml = null;

      if( isConnected )
      {
        isConnected = Wrapper.ReadFromMemory( hid, out xml );

        if( isConnected )
          isConnected = ( getXmlValue( "ProgramID" ) == 1.ToString() );
      }
    }

    /// <summary>
    /// Searches and reads again only when disconnected; unlike the constructor, it does not check
    /// ProgramID.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool Reopen()
    {
      if( !isConnected )
      {
        hid = Wrapper.FindKeyAndGetHID( this.uid );
        isConnected = Wrapper.ReadFromMemory( hid, out xml );
      }

      return isConnected;
    }

    /// <summary>
    /// Rereads the XML after a passing connection test, or drops it when the test fails; does
    /// nothing while disconnected.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public void ReloadData()
    {
      if( isConnected )
      {
        isConnected = Wrapper.ConnectionTest( hid );

        if( isConnected )
          isConnected = Wrapper.ReadFromMemory( hid, out xml );
        else
          xml = null;
      }
    }

    /// <summary>
    /// Writes the cached XML back after a passing connection test; the return value is isConnected
    /// as set by that test.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool SaveData()
    {
      if( isConnected )
      {
        isConnected = Wrapper.ConnectionTest( hid );

        if( isConnected )
          Wrapper.SaveToMemory( hid, xml );
        else
          xml = null;
      }

      return isConnected;
    }

    /// <summary>
    /// Replaces SNumber and DealerCode in the cached XML and writes it to the device, when the
    /// stored serial and dealer code match the expected old values.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public QualanexDongleUpgradeResult UpgradeSPS5toSPS6( string oldSerialNumberV5, string newSerialNumberV6 )
    {
      if( !isConnected )
        return QualanexDongleUpgradeResult.eDongleNotConnected;

      // Tests the connection directly, rather than waiting for the counter in getXmlValue.
      isConnected = Wrapper.ConnectionTest( hid );
      if( !isConnected )
        xml = null;

      if( xml == null )
        return QualanexDongleUpgradeResult.eDongleNotConnected;

      //Ar Rockey Dongle SPS5 ir korekts Software Protection Suite 5 SN?

      if( getXmlValue( "SNumber" ) != oldSerialNumberV5 )
        return QualanexDongleUpgradeResult.eInvalidSerialNumberV5;

      // A dealer code mismatch returns the same result as a wrong serial.
      if( getXmlValue( "DealerCode" ) != UpgradeFromSPS5dealerCode )
        return QualanexDongleUpgradeResult.eInvalidSerialNumberV5;

      // These edits change only the cached XML; they reach the device through the write below.
      setXmlValue( "SNumber", newSerialNumberV6 );
      setXmlValue( "DealerCode", UpgradeToSPS6dealerCode );

      //
      // save to PhotoMachine dongle key
      //

      isConnected = Wrapper.SaveToMemory( hid, xml );

      // isConnected takes the result of SaveToMemory, so eOk is returned only when that call
      // returns true.
      return isConnected ? QualanexDongleUpgradeResult.eOk : QualanexDongleUpgradeResult.eDongleWriteError;
    }

    #endregion

    public int UID
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return uid; }
    }

    public int HID
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return hid; }
    }

    /// <summary>
    /// byte.Parse throws when the property is missing (null) or is not a number from 0 to 255.
    /// </summary>
    public int ProgramID
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return byte.Parse( getXmlValue( "ProgramID" ) ); }
    }

    /// <summary>
    /// Same parsing rule as ProgramID.
    /// </summary>
    public int ProductID
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return byte.Parse( getXmlValue( "ProductID" ) ); }
    }

    public string DealerCode
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return getXmlValue( "DealerCode" ); }
    }

    public string SNumber
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return getXmlValue( "SNumber" ); }
    }

    /// <summary>
    /// The setter changes only the cached XML; SaveData stores it on the device.
    /// </summary>
    public string LicenseData
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return getXmlValue( "LicenseData" ); }
      [MethodImpl( MethodImplOptions.NoInlining )]
      set { setXmlValue( "LicenseData", value ); }
    }

    /// <summary>
    /// Parsed with the current culture; null when the property is missing or empty.
    /// </summary>
    public DateTime? TrialExpirationDate
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return Wrapper.ToDateTime( getXmlValue( "TrialExpirationDate" ) ); }
    }

    public string CustomData
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return getXmlValue( "CustomData" ); }
      [MethodImpl( MethodImplOptions.NoInlining )]
      set { setXmlValue( "CustomData", value ); }
    }

    public string RegionInfo
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return getXmlValue( "RegionInfo" ); }
      [MethodImpl( MethodImplOptions.NoInlining )]
      set { setXmlValue( "RegionInfo", value ); }
    }

    /// <summary>
    /// Throws NullReferenceException when no XML is cached; IsDataRead tells whether one is.
    /// </summary>
    public string XmlContent
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return xml.OuterXml; }
    }

    public bool IsConnected
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return isConnected; }
    }

    public bool IsDataRead
    {
      [MethodImpl( MethodImplOptions.NoInlining )]
      get { return xml != null; }
    }
  }
}
