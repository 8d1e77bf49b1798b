using System;
using System.Runtime.CompilerServices;

namespace LIC3
{
  internal partial class RockeyDongleKey
  {
    // Dealer codes written to a dongle when its Software Protection Suite 5 serial number is
    // upgraded to version 6.
    const string UpgradeFromSPS5dealerCode = "SPS5";
    const string UpgradeToSPS6dealerCode = "SPS6";

    /// <summary>
    /// The licence record kept in the dongle's "LicenseData" property, base64 coded; null when
    /// the dongle holds none.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public byte[] Load()
    {
      string data = LicenseData;
      return string.IsNullOrEmpty( data ) ? null : System.Convert.FromBase64String( data );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool Store( byte[] data )
    {
      if( !isConnected )
        return false;
      LicenseData = System.Convert.ToBase64String( data );
      return SaveData();
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public bool Clear()
    {
      if( !isConnected )
        return false;
      LicenseData = string.Empty;
      return SaveData();
    }
  }
}
