using System.Configuration;
using IdPhotos.Classes.EDS;

namespace IdPhotos
{
	/// <summary>
	/// Application behaviour settings that MainForm reads beside Properties.Settings; kept by the
	/// same per-user provider.
	/// </summary>
	internal sealed partial class ApplSettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized makes the shared instance lock around reads, writes and saves, so threads
		/// other than the UI thread may also use Default.
		/// </summary>
		private static ApplSettings defaultInstance = (ApplSettings)Synchronized(new ApplSettings());

		public static ApplSettings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Every setting here is user-scoped and kept by PTSettingsProvider. When the file has no
		/// entry, the DefaultSettingValue text is converted to the property's type.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool AllowInappropriatePreviewOnKeyDown
		{
			// The indexer key must match the property name exactly; an unknown key throws
			// SettingsPropertyNotFoundException.
			get { return (bool)this["AllowInappropriatePreviewOnKeyDown"]; }
			set { this["AllowInappropriatePreviewOnKeyDown"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool BackPhotoFromArchiveSync
		{
			get { return (bool)this["BackPhotoFromArchiveSync"]; }
			set { this["BackPhotoFromArchiveSync"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool BackupsIsDisabled
		{
			get { return (bool)this["BackupsIsDisabled"]; }
			set { this["BackupsIsDisabled"] = value; }
		}

		/// <summary>
		/// Empty until the layout is first saved.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ComponentLayoutManager
		{
			get { return (string)this["ComponentLayoutManager"]; }
			set { this["ComponentLayoutManager"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool DecativateLicenceOnCloseApplication
		{
			get { return (bool)this["DecativateLicenceOnCloseApplication"]; }
			set { this["DecativateLicenceOnCloseApplication"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool DisableMorePhotwindows
		{
			get { return (bool)this["DisableMorePhotwindows"]; }
			set { this["DisableMorePhotwindows"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool FocusCropWindowOnFileOpenAction
		{
			get { return (bool)this["FocusCropWindowOnFileOpenAction"]; }
			set { this["FocusCropWindowOnFileOpenAction"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool IdentifyEyeFiCardCropping
		{
			get { return (bool)this["IdentifyEyeFiCardCropping"]; }
			set { this["IdentifyEyeFiCardCropping"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool IgnoreSnoozePeriod
		{
			get { return (bool)this["IgnoreSnoozePeriod"]; }
			set { this["IgnoreSnoozePeriod"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string LicenceIDForPPPS
		{
			get { return (string)this["LicenceIDForPPPS"]; }
			set { this["LicenceIDForPPPS"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string MenuButtonOrder
		{
			get { return (string)this["MenuButtonOrder"]; }
			set { this["MenuButtonOrder"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string MenuButtonOrderReversedSide
		{
			get { return (string)this["MenuButtonOrderReversedSide"]; }
			set { this["MenuButtonOrderReversedSide"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool OfflineMode
		{
			get { return (bool)this["OfflineMode"]; }
			set { this["OfflineMode"] = value; }
		}

		/// <summary>
		/// "All" is parsed as a PrinterDetectionMode member name when the default is used, so
		/// renaming that member breaks the default.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("All")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public PrinterDetectionMode PrinterDetectionMode
		{
			get { return (PrinterDetectionMode)this["PrinterDetectionMode"]; }
			set { this["PrinterDetectionMode"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool ShowPPPS_CLOUD_TechnicallLogOnPopUp
		{
			get { return (bool)this["ShowPPPS_CLOUD_TechnicallLogOnPopUp"]; }
			set { this["ShowPPPS_CLOUD_TechnicallLogOnPopUp"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool ShowPPPS_TechnicallLogOnPopUp
		{
			get { return (bool)this["ShowPPPS_TechnicallLogOnPopUp"]; }
			set { this["ShowPPPS_TechnicallLogOnPopUp"] = value; }
		}

		/// <summary>
		/// Starts at 1 for a user with no stored value.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("1")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int SoundOnMenuSelectedCountOfTimes
		{
			get { return (int)this["SoundOnMenuSelectedCountOfTimes"]; }
			set { this["SoundOnMenuSelectedCountOfTimes"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool StopOperationIfMainFormNotLoaded
		{
			get { return (bool)this["StopOperationIfMainFormNotLoaded"]; }
			set { this["StopOperationIfMainFormNotLoaded"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool TestPPPS_MISSINGPRODUCTSLICENSE
		{
			get { return (bool)this["TestPPPS_MISSINGPRODUCTSLICENSE"]; }
			set { this["TestPPPS_MISSINGPRODUCTSLICENSE"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool UsePPPS
		{
			get { return (bool)this["UsePPPS"]; }
			set { this["UsePPPS"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool UseStartupEvent
		{
			get { return (bool)this["UseStartupEvent"]; }
			set { this["UseStartupEvent"] = value; }
		}

		/// <summary>
		/// This setting is never read from or written to this class's store. Both accessors go to
		/// Properties.Settings.Default.WatchedFolderAction, so the default above never applies, and
		/// saving ApplSettings does not save it; Properties.Settings has to be saved.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("ListNewFiles")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public WatchedFoldersMode WatchedFoldersMode
		{
			// The watched-folder action chosen in the settings dialog: 0 opens new photos, 1 lists them.
			get { return IdPhotos.Properties.Settings.Default.WatchedFolderAction == 0 ? WatchedFoldersMode.OpenNewFiles : WatchedFoldersMode.ListNewFiles; }
			// Any mode other than OpenNewFiles stores 1. On reading, any value other than 0 comes
			// back as ListNewFiles.
			set { IdPhotos.Properties.Settings.Default.WatchedFolderAction = value == WatchedFoldersMode.OpenNewFiles ? 0 : 1; }
		}
	}
}
