/*
 * Static entry point for application self-update. CheckForUpdatesAsync builds the metadata URL
 * from the license code, stores a new SelfUpdateObj in the shared SelfUpdate field and starts its
 * check. OpenUpdater later shows UpdateForm over that same object. The two flag properties read
 * the auto-update and subscription-check settings that SetAutoUpdateAndSubsSetting writes, along
 * with an elevation flag kept through RegistryHelper.
 */
using System;
using System.Net.Cache;
using System.Windows.Forms;
using System.Security;
using System.Security.Principal;
using IdPhotos.OfflineApp;
using IdPhotos.Main.Helpers;

using System.Diagnostics.Eventing.Reader;
using MelnoLia.ExDevExpressControls;
using SELVEMEX;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace IdPhotos
{
	public static class AppUpdate
	{
		public static SelfUpdateObj SelfUpdate;

		private static string getActualizationUrl(string licCode)
		{
			return Globals.GetUrl("UpdateMetadataUrl") + "?lc=" + licCode;
		}

		/// <summary>
		/// Each call replaces SelfUpdate, so the callback and any later OpenUpdater work only on
		/// the newest check.
		/// </summary>
		public static void CheckForUpdatesAsync(string licCode, SelfUpdateObj.CheckActualizationFinish callback)
		{
			SelfUpdate = new SelfUpdateObj(getActualizationUrl(licCode));
			SelfUpdate.OnCheckActualizationFinish += callback;
			SelfUpdate.CheckForActualizationAsync();
		}

		public static void SetAutoUpdateAndSubsSetting(bool allowElevatePrivilages, bool autoUpdateEnabled, bool autoSubsCheckEnabled)
		{
			RegistryHelper.SetInstalledUAC(MiscLib.GetAppPath(null), allowElevatePrivilages);
			// bool.ToString writes "True" or "False"; the getters below lower-case the value
			// before comparing, so both values round-trip.
			Settings.SetSetting(null, OfflineSettings.SETTING_AUTOUPDATE, autoUpdateEnabled.ToString());
			Settings.SetSetting(null, OfflineSettings.SETTING_AUTOSUBSCHECK, autoSubsCheckEnabled.ToString());		
		}

		public static bool IsAutoUpdateEnabled
		{
			get
			{
				try
				{
					if (Settings.GetSetting(null, KnownSettings.AppSettings, OfflineSettings.SETTING_AUTOUPDATE) != null)
						return Settings.GetSetting(null, KnownSettings.AppSettings, OfflineSettings.SETTING_AUTOUPDATE).ToLower().Equals("true");
				}
				catch { }
				
				// A missing setting or any read error counts as enabled; a stored value gives true
				// only if it is "true", in any letter case.
				return true;
			}
		}

		public static bool IsAutoSubsCheckEnabled
		{
			get
			{
				try
				{
					if (Settings.GetSetting(null, KnownSettings.AppSettings, OfflineSettings.SETTING_AUTOSUBSCHECK) != null)
						return Settings.GetSetting(null, KnownSettings.AppSettings, OfflineSettings.SETTING_AUTOSUBSCHECK).ToLower().Equals("true");
				}
				catch { }

				return true;
			}
		}

		public static void OpenUpdater()
		{
			// Reads SelfUpdate, so CheckForUpdatesAsync must have run first.
			OpenUpdater(SelfUpdate.UpdateMethod);
		}

		public static void OpenUpdater(UpdateMethod updateMethod)
        {
			UpdateForm upd = new UpdateForm(SelfUpdate);
			upd.ShowDialog(LookAndFeelHelper.ForcedLookAndFeel.MainForm);
		}
	}
}
