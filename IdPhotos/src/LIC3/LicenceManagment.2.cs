using System;
using System.Runtime.CompilerServices;

namespace LIC3
{
  internal sealed partial class LicenceManagment
  {
    /// <summary>
    /// Product families that share the program prefix: the serial's prefix is the program prefix
    /// itself (PhotoMachine) or carries 'S' / 'E' as its second letter.
    /// </summary>
    internal enum ProductType
    {
      PhotoMachine,
      Silver2Gold,
      PhotoMachineEducation
    }

    ProductType productType = ProductType.PhotoMachine;

    /// <summary>
    /// Hardware key parts are written as "high~low" unless this is set.
    /// </summary>
    internal static readonly bool alternateOrder = false;

    // Licence, activation and uninstall codes are issued by the licence service only: this build
    // encodes none of them, so the code generators above cannot produce a code.
    [MethodImpl( MethodImplOptions.NoInlining )]
    private string encodeSubscriptionAndFeatureCode( uint value )
    {
      throw new NotSupportedException( "Licence codes are issued by the licence service." );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    private static long hash( byte[] data, int startIndex, int length )
    {
      throw new NotSupportedException( "Licence codes are issued by the licence service." );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    private string calculateHardwareKey( RockeyDongleKey dongleKey, string externalKey )
    {
      throw new NotSupportedException( "Licence codes are issued by the licence service." );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    private static byte[] _uint2bytes( uint value )
    {
      return BitConverter.GetBytes( value );
    }

    /// <summary>
    /// An activation code is checked by the licence service, which answers for the licence code
    /// it was issued against; without its confirmation no code is accepted.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private bool deepActCodeVerification( string licCode, string actCode, out DateTime subscriptionExpiredDate, out ushort subscriptedFeatures )
    {
      subscriptionExpiredDate = DateTime.MinValue;
      subscriptedFeatures = 0;
      if( string.IsNullOrEmpty( licCode ) || string.IsNullOrEmpty( actCode ) )
        return false;
      return LicenceServer.ConfirmActivation( licCode, actCode, out subscriptionExpiredDate, out subscriptedFeatures );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool DeepActCodeVerification( string serialNumber, ushort installKey, RockeyDongleKey dongleKey, string externalKey, string actCode, out DateTime subscriptionExpiredDate, out ushort subscriptedFeatures )
    {
      subscriptionExpiredDate = DateTime.MinValue;
      subscriptedFeatures = 0;
      if( !VerifySerialNumber( serialNumber ) )
        return false;
      return LicenceServer.ConfirmActivation( serialNumber + "/" + installKey, actCode, out subscriptionExpiredDate, out subscriptedFeatures );
    }

    /// <summary>
    /// Compares only the parts of two hardware keys that the licence is bound to.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool CompareHardwareKeys( HardwareKeyElements keyElements, string key1, string key2 )
    {
      SplitHardwareKey( key1, out string wsn1, out string cpu1, out string bb1, out string mac1, out string dk1, out string ek1 );
      SplitHardwareKey( key2, out string wsn2, out string cpu2, out string bb2, out string mac2, out string dk2, out string ek2 );
      if( wsn1 == null || wsn2 == null )
        return false;
      return ( ( keyElements & HardwareKeyElements.WinSN ) == 0 || wsn1 == wsn2 )
          && ( ( keyElements & HardwareKeyElements.Cpu ) == 0 || cpu1 == cpu2 )
          && ( ( keyElements & HardwareKeyElements.BB ) == 0 || bb1 == bb2 )
          && ( ( keyElements & HardwareKeyElements.MAC ) == 0 || mac1 == mac2 )
          && ( ( keyElements & HardwareKeyElements.DongleKey ) == 0 || dk1 == dk2 )
          && ( ( keyElements & HardwareKeyElements.ExternalKey ) == 0 || ek1 == ek2 );
    }
  }
}
