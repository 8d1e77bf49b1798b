using System.Configuration;
using IdPhotos.Classes.EDS;

namespace IdPhotos
{
	internal sealed partial class ApplSettings
	{
		/// <summary>
		/// One instance exists for each settings object, and opParameters always returns that same
		/// instance.
		/// </summary>
		private readonly OpParameters parameters = new OpParameters();

		/// <summary>
		/// The operation parameters block (saved with its own Save).
		/// </summary>
		public OpParameters opParameters
		{
			get { return parameters; }
		}

		/// <summary>
		/// Stored through PTSettingsProvider under the property's own name, so the key string and
		/// the name must match. It is true until first changed.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool SMSTutorialVisible
		{
			get { return (bool)this["SMSTutorialVisible"]; }
			set { this["SMSTutorialVisible"] = value; }
		}

		/// <summary>
		/// Both layout strings default to empty.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string RulersSettingsLinesLayout
		{
			get { return (string)this["RulersSettingsLinesLayout"]; }
			set { this["RulersSettingsLinesLayout"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string RulersSettingsCrossesLayout
		{
			get { return (string)this["RulersSettingsCrossesLayout"]; }
			set { this["RulersSettingsCrossesLayout"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int RulersSettingsCrossVisibleMinSize
		{
			get { return (int)this["RulersSettingsCrossVisibleMinSize"]; }
			set { this["RulersSettingsCrossVisibleMinSize"] = value; }
		}
	}

	/// <summary>
	/// The operation parameters the main window reads and writes through both settings classes.
	/// </summary>
	internal sealed class OpParameters
	{
		/// <summary>
		/// Only forwards to ApplSettings.Default and stores nothing itself.
		/// </summary>
		public bool SMSTutorialVisisble
		{
			get { return ApplSettings.Default.SMSTutorialVisible; }
			set { ApplSettings.Default.SMSTutorialVisible = value; }
		}

		/// <summary>
		/// The statistics database file.
		/// </summary>
		public string DocumentsDataName
		{
			// This value lives in Properties.Settings, not ApplSettings, so saving one store does
			// not save it.
			get { return Properties.Settings.Default.StatisticsDocumentsDataName; }
			set { Properties.Settings.Default.StatisticsDocumentsDataName = value; }
		}

		/// <summary>
		/// Both stores are saved because these properties span both of them.
		/// </summary>
		public void Save()
		{
			ApplSettings.Default.Save();
			Properties.Settings.Default.Save();
		}
	}
}
