using System.Configuration;
using IdPhotos.Classes.EDS;
using IdPhotos.CalteLixService.EPhotoService;
using IdPhotos.Package;

namespace IdPhotos.Properties
{
	/// <summary>
	/// The French ePhoto send window's settings: the photos the account still covers (int.MaxValue: no limit),
	/// the signed-in account and paired station (none: empty ones), the layout chosen last, the modes it checks.
	/// </summary>
	internal sealed partial class Settings
	{
		/// <summary>
		/// The default text must parse as an int; 2147483647 is int.MaxValue, which means no limit.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("2147483647"), SettingsProvider(typeof(PTSettingsProvider))]
		public int FrancePrintoutsLeft { get { return (int)this["FrancePrintoutsLeft"]; } set { this["FrancePrintoutsLeft"] = value; } }

		[UserScopedSetting, DefaultSettingValue(""), SettingsProvider(typeof(PTSettingsProvider))]
		public string CalteLixNewGroup { get { return (string)this["CalteLixNewGroup"]; } set { this["CalteLixNewGroup"] = value; } }

		[UserScopedSetting, DefaultSettingValue("0"), SettingsProvider(typeof(PTSettingsProvider))]
		public int CalteLixSpace { get { return (int)this["CalteLixSpace"]; } set { this["CalteLixSpace"] = value; } }

		[UserScopedSetting, DefaultSettingValue(""), SettingsProvider(typeof(PTSettingsProvider))]
		public string CalteLixLayout { get { return (string)this["CalteLixLayout"]; } set { this["CalteLixLayout"] = value; } }

		[UserScopedSetting, SettingsProvider(typeof(PTSettingsProvider))]
		public LayoutSettings CalteLix { get { return (LayoutSettings)this["CalteLix"] ?? (CalteLix = new LayoutSettings()); } set { this["CalteLix"] = value; } }

		[UserScopedSetting, DefaultSettingValue(""), SettingsProvider(typeof(PTSettingsProvider))]
		public string EPhotoVatNumber { get { return (string)this["EPhotoVatNumber"]; } set { this["EPhotoVatNumber"] = value; } }

		[UserScopedSetting, DefaultSettingValue(""), SettingsProvider(typeof(PTSettingsProvider))]
		public string EPhotoLicenseNumber { get { return (string)this["EPhotoLicenseNumber"]; } set { this["EPhotoLicenseNumber"] = value; } }

		[UserScopedSetting, SettingsProvider(typeof(PTSettingsProvider))]
		public EPhotoCredential EPhotoCredential { get { return (EPhotoCredential)this["EPhotoCredential"] ?? (EPhotoCredential = new EPhotoCredential()); } set { this["EPhotoCredential"] = value; } }

		[UserScopedSetting, SettingsProvider(typeof(PTSettingsProvider))]
		public StationInfo EPhotoV2StationInfo { get { return (StationInfo)this["EPhotoV2StationInfo"] ?? (EPhotoV2StationInfo = new StationInfo()); } set { this["EPhotoV2StationInfo"] = value; } }

		[UserScopedSetting, DefaultSettingValue("False"), SettingsProvider(typeof(PTSettingsProvider))]
		public bool PreviewMode { get { return (bool)this["PreviewMode"]; } set { this["PreviewMode"] = value; } }

		[UserScopedSetting, DefaultSettingValue("False"), SettingsProvider(typeof(PTSettingsProvider))]
		public bool AllowLocalTesting { get { return (bool)this["AllowLocalTesting"]; } set { this["AllowLocalTesting"] = value; } }

		[UserScopedSetting, DefaultSettingValue("False"), SettingsProvider(typeof(PTSettingsProvider))]
		public bool FranceAskEmail { get { return (bool)this["FranceAskEmail"]; } set { this["FranceAskEmail"] = value; } }

		[UserScopedSetting, DefaultSettingValue(""), SettingsProvider(typeof(PTSettingsProvider))]
		public string FranceUserEmail { get { return (string)this["FranceUserEmail"]; } set { this["FranceUserEmail"] = value; } }

		/// <summary>The layout settings (the layout boxes' settings store).</summary>
		public Nesting.Properties.Settings DefaultLayouts
		{
			// This returns the other assembly's shared settings instance, so its values are kept
			// and saved by that settings class, not by this one.
			get { return Nesting.Properties.Settings.Default; }
		}
	}
}
