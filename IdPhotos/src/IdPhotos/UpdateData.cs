/*
 * Holds a dealer's code, serial number, licence code and subscription expiry; Clear sets all four
 * to null, FromFile returns null and SaveChanges has an empty body.
 */
namespace IdPhotos
{
  #region Using Directives

  using MelnoLia.Settings;

  using System;
  using Newtonsoft.Json;
  using NLog;

  #endregion Using Directives

  class UpdateData
  {
    #region Public Properties (4)

    public string DealerCode { get; set; }

    public string SNumber { get; set; }

    /// <summary>
    /// Joins the two values with a hyphen; a null part becomes empty, e.g. "D1" and null give
    /// "D1-".
    /// </summary>
    public string DealerCodeAndSNumber { get { return DealerCode + "-" + SNumber; } }

    public string LicenceCode { get; set; }
    
    public DateTime? SubscriptionExpiredDate { get; set; }

    #endregion Public Properties

    #region Public Methods (3)

    public static UpdateData FromFile()
    {
          // Callers always get null here and must handle it.
          return null;
      }

    public void SaveChanges()
    {

    }

    public void Clear()
    {
      DealerCode = null;
      SNumber = null;
      LicenceCode = null;
      SubscriptionExpiredDate = null;
    }

    #endregion Public Methods
  }
}
