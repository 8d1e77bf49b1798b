using System.Configuration;

namespace MelnoLia.Properties
{
	/// <summary>
	/// The shared library's settings: the names of the two special printers (layout export and
	/// minilab).
	/// </summary>
	public sealed class FenteViaSettings : ApplicationSettingsBase
	{
		public static FenteViaSettings Default { get; } = (FenteViaSettings)Synchronized(new FenteViaSettings());

		[ApplicationScopedSetting]
		[DefaultSettingValue("Layout export")]
		public string LayExPrinterName => (string)this["LayExPrinterName"];

		[ApplicationScopedSetting]
		[DefaultSettingValue("Minilab")]
		public string LayMinilabPrinterName => (string)this["LayMinilabPrinterName"];
	}
}
