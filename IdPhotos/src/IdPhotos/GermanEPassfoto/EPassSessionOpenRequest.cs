/*
 * Holds the settings a caller sends when opening an ePass session. These cover the language, the
 * licence, the installing software's identity, version and program mode, and service options such
 * as keep-alive and black-and-white images.
 */
using IdPhotos.Documents;

namespace IdPhotos.GermanEPassfoto
{
  public class EPassSessionOpenRequest
  {
    string _LanguageCode;
    string _EPassLicence;

    string _SoftwareInstallationId;
    string _SoftwareSerialNumber;
    string _SoftwareVersion;
    string _SoftwareName;
    ProgramModes _SoftwareMode;
    /// <summary>
    /// Both flags start as true and stay so unless a caller clears them.
    /// </summary>
    bool _DevMode = true;
    bool _StagingMode = true;
    /// <summary>
    /// Defaults to 0 when no caller sets it.
    /// </summary>
    int _CreditsWarningLimit;

    public string LanguageCode
    {
      get { return _LanguageCode; }
      set { _LanguageCode = value; }
    }

    public string EPassLicence
    {
      get { return _EPassLicence; }
      set { _EPassLicence = value; }
    }

    public string SoftwareInstallationId
    {
      get { return _SoftwareInstallationId; }
      set { _SoftwareInstallationId = value; }
    }

    public string SoftwareSerialNumber
    {
      get { return _SoftwareSerialNumber; }
      set { _SoftwareSerialNumber = value; }
    }

    public string SoftwareVersion
    {
      get { return _SoftwareVersion; }
      set { _SoftwareVersion = value; }
    }

    public string SoftwareName
    {
      get { return _SoftwareName; }
      set { _SoftwareName = value; }
    }

    public ProgramModes SoftwareMode
    {
      get { return _SoftwareMode; }
      set { _SoftwareMode = value; }
    }

    public bool DevMode
    {
      get { return _DevMode; }
      set { _DevMode = value; }
    }

    public bool StagingMode
    {
      get { return _StagingMode; }
      set { _StagingMode = value; }
    }

    public string DeMailCode { get; set; }
    /// <summary>
    /// Like CreditsWarningLimit, this stays 0 when not set.
    /// </summary>
    public int KeepAliveAfterMilliseconds { get; set; }
    public bool SendBlackWhiteImage { get; set; }
    public int CreditsWarningLimit
    {
      get { return _CreditsWarningLimit; }
      set { _CreditsWarningLimit = value; }
    }
  }
}
