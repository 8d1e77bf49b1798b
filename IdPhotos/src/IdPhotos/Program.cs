/*
 * Runs the desktop application's start-up. Command-line modes that finish at once are handled
 * first, and a second start's arguments are handed to the instance whose timer polls for them.
 * Settings are then upgraded, languages loaded and the Windows version read before the main form
 * is shown with a matching frame style. Early exits return from inside the try, while start-up
 * failures are logged, shown in a dialog and turned into exit code 1. A UI-thread exception
 * handler and a resx-based language loader complete the start.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using MelnoLia;
using IdPhotos.Documents;
using System.IO;
using Microsoft.Win32;
using MelnoLia.CustomLookControls;
using MelnoLia.Settings;
using IdPhotos.HelperClasses;
using MelnoLia.Imaging;
using MelnoLia.InternalDebug;
using System.Diagnostics;
using System.Runtime.CompilerServices; // MethodImplOptions.NoInlining
using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using IdPhotos.Classes.EDS;

namespace IdPhotos
{
	/// <summary>
	/// Summary description for Program.
	/// </summary>
	static partial class Program
	{
		#region Module members
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static bool uninstallMode;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string regOsVersion;
		internal static int ExitCode;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static bool runtimeMode;
		public static bool FirstRunAfterUpdate = false;
		public static String PreviousRunVersion = string.Empty;
		private static IdPhotos.HelperClasses.HookThread htManager = null;
		#endregion

		#region Module properties
		internal static bool UninstallMode
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return uninstallMode; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set { uninstallMode = value; }
		}

		/// <summary>
		/// The Windows version read from the registry at start ("6.1" …), null when it could not
		/// be read.
		/// </summary>
		internal static string RegOsVersion
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return regOsVersion;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set { regOsVersion = value; }
		}

		public static bool RuntimeMode
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return runtimeMode; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set { runtimeMode = value; }
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[STAThread]
		static int Main(string[] args)
		{
			// Any exception during start-up lands in the catch below; a return from inside this
			// try skips SelfTest.Finalize and Environment.Exit at the end of Main.
			try
			{ 
				RuntimeMode = true;

				MelnoLia.Settings.AppData.IncludeCompanyName = false;

				#region Exceptions Handling
				// Add the event handler for handling UI thread exceptions to the event.
				Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
				#endregion End of Exceptions Handling

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				#region Command Line Options
				// before any initialization or others we have to check if it is uninstall mode or regintegrator if it was invoked as Registration Integrator
				bool unIsntall = (args != null) && args.Length == 1 && (args[0] == "-U");
				if (unIsntall)
				{
					Program.UninstallMode = true;
					args = null;
					return -1;
				}

				// -Ac with exactly two more arguments passes both parsed values to
				// AppUpdate.SetAutoUpdateAndSubsSetting; bool.Parse accepts only true or false in
				// any letter case, and any other text throws into the catch, giving exit code 1.
				if ((args != null) && (args.Length == 3) && (args[0] == "-Ac"))
				{
					AppUpdate.SetAutoUpdateAndSubsSetting(false, bool.Parse(args[1]), bool.Parse(args[2]));
					return 0;
				}

				// When the first argument is -Ac_Ex the guard is not asked at all; otherwise, if
				// TryAcquire(false) returns true, the arguments are saved and signalled for the
				// instance whose timer below polls them, and this process ends with 0.
				if (((args == null) || (args.Length == 0) || (args[0] != "-Ac_Ex")) && SingleInstance.SingleInstanceGuard.TryAcquire(false))
				{
					RunSingnalArgs.SaveArguments(args);
					SingleInstance.SingleInstanceGuard.Signal();

					return 0;
				}

				if (args != null)
				{
					// -Ac_Ex is removed wherever it appears, so MainForm never receives it.
					args = args.Where(x => x != "-Ac_Ex").ToArray();
				}

				#endregion

				#region Settings - Upgrade
				// This must run before the language setup, which reads LanguageFile from these
				// settings.
				tryAndUpgradeSettings();
				#endregion

				#region Lang
				MelnoLia.Lng.Initialize(ProgramMode.BrandName, Application.StartupPath, buildAddLngItemsArray());
				// The language saved by the language menu; en-US when none (or no file for it) is there.
				string languageFile = Properties.Settings.Default.LanguageFile;
				MelnoLia.Lng.SetCurrent(MelnoLia.Lng.Resources.Any(r => r.CultureCode == languageFile) ? languageFile : "en-US");
				MelnoLia.Lng.InitializeFontModernizer();
				#endregion

				#region OS Version
				RegOsVersion = null;
				try
				{
					// An empty machine name opens the local registry; a missing key or value
					// raises an exception here, which leaves RegOsVersion null.
					RegistryKey regKeyLocalMachine = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");
					RegistryKey regKeyNT = regKeyLocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
					RegOsVersion = regKeyNT.GetValue("CurrentVersion").ToString();
				}
				catch {}
				#endregion

				#region Registry
				try
				{
					// Records the executable path as the value ExecutablePath directly under
					// HKCU\SOFTWARE, creating that key if needed; failures are ignored.
					RegistryKey regKeyCurrentUser = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, string.Empty);
					RegistryKey regKeySoftware = regKeyCurrentUser.CreateSubKey("SOFTWARE");
					if (regKeySoftware != null)
						regKeySoftware.SetValue("ExecutablePath", System.Windows.Forms.Application.ExecutablePath);
				}
				catch { }
				#endregion

				#region App Prefix Version Check
				ProgramSuccessor.Initialize();
				// When the successor is installed, OK starts it and ends this process, Ignore
				// continues with this one, and any other result just ends with 0.
				if (ProgramSuccessor.IsInstalled)
				{
					AppVersionSelectorForm selectProgram = new AppVersionSelectorForm();
					DialogResult result = selectProgram.ShowDialog();
					if (result == DialogResult.OK)
					{
						System.Diagnostics.Process.Start(ProgramSuccessor.ExecPath);
					}

					if (result != DialogResult.Ignore)
					{
						return 0;
					}
				}
				#endregion

				// seting default theme; before lic and other uses begin.
				Themes.Theme.Initialize();

				#region SplashForm Execute
				if (!UninstallMode)
					SplashForm.ShowIt();
				#endregion

				#region Skin Manager
				BonusSkins.Register();
				SkinManager.Default.RegisterAssembly(typeof(Program).Assembly);
				DevExpress.Skins.SkinManager.EnableFormSkins();

				DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
				#endregion

				#region Localizer
				XtraLocalizer.Initialize();
				#endregion

				#region ICM Profile
				if (MelnoLia.InternalDebug.InternalDebug.IsIcmMicrosoftEngine)
					MelnoLia.Imaging.IcmEnvironment.SelectEngine(MelnoLia.Imaging.IcmEngine.Microsoft, false);
				#endregion

				#region Application Run
				// The start password chosen on the settings' admin page is asked before the main window opens.
				if (!PasswordProtection.PasswordGate.IsAccessGrantedFor(Properties.Settings.Default.UsePasswordForStart))
					return 0;
				MainForm form;
				// Kiosk mode takes precedence over the frame style. Otherwise RegOsVersion 6.1,
				// for example, gives Win8FrameStyle, while 6.3 or a null version gives Default,
				// and DisableWin8FrameStyle forces Default in every case.
				if (Properties.Settings.Default.KioskMode)
					form = new MainForm(args, CustomLookForm.FormStyles.FullScreenKioskMode);
				else
				{
					string[] arr = { "6.0", "6.1", "6.2" };
					bool useWin8FrameStyle = arr.Contains(RegOsVersion);
					if (Properties.Settings.Default.DisableWin8FrameStyle)
						useWin8FrameStyle = false;

					var style = useWin8FrameStyle ? CustomLookForm.FormStyles.Win8FrameStyle : CustomLookForm.FormStyles.Default;
					form = new MainForm(args, style);
				}
				MouseIntercept.MainInterceptForm = form;

				// The files a second start saved for this instance (RunSingnalArgs) open here, as the
				// open-single-file command of another instance does in MainForm.WndProc.
				System.Windows.Forms.Timer secondStartWatcher = new System.Windows.Forms.Timer();
				// This Windows Forms timer ticks on the UI thread, so the form calls below run
				// there; it fires every 500 ms, but only once Application.Run pumps messages.
				secondStartWatcher.Interval = 500;
				secondStartWatcher.Tick += delegate
				{
					if (SingleInstance.SingleInstanceGuard.IsSignaled())
					{
						// The signal is reset before the files are loaded, so a signal set while
						// they load is caught on a later tick.
						SingleInstance.SingleInstanceGuard.ResetSignal();
						foreach (string file in RunSingnalArgs.LoadArguments())
							form.OnCroppingNewFileInProgress(CalrenixDocuments.ConvertPathToLoadToValidFile(file));
						form.Activate();
					}
				};
				secondStartWatcher.Start();

				// Reading form.Handle creates the window handle before the form is shown, so the
				// hook manager gets a valid handle.
				if(!MelnoLia.InternalDebug.InternalDebug.IsMelnoLiaMachine)
					htManager = HookThread.CreateManager(form.Handle);

				System.Windows.Forms.Application.Run(form);
				// The hook thread is closed once the message loop ends after the main form closes.
				if (htManager != null)
					htManager.CloseHookThread();
				#endregion
			}
			catch (Exception exception)
			{
				// The hook thread is closed here too, since the failure may come after
				// CreateManager has succeeded.
				if (htManager != null)
					htManager.CloseHookThread();

				SplashForm.AbortIt();
				ExceptionHelper.LogException(exception, "FormMain - Main", null);
				if (exception is FileNotFoundException)
				{
					string fileName = (exception as FileNotFoundException).FileName;
					// A missing file whose name contains .ibip is wrapped in a localized message,
					// with the original exception kept as the inner exception.
					if (fileName != null && fileName.Contains(".ibip"))
					{
						string msg = Lng.ILGetString(39320, "39320\r\nIdPhotos.1.exe.ibip");
						exception = new Exception(msg, exception);
					}
				}

				ExceptionHelper.ShowExceptionDialog(exception, "IdPhotos");
				ExitCode = 1;
			}

			// Every path that reaches this point ends the process here with ExitCode, which keeps
			// its default 0 after a normal run in this file and is 1 after the catch.
			SelfTest.Finalize();
			System.Environment.Exit(ExitCode);

			return ExitCode;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{ 
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			// Errors raised while the main form is closing are ignored.
			if (!MainForm.IsClosing)
			{
				ExceptionHelper.LogException(e.Exception, "An application error", null);
				try
				{
					SplashForm.AbortIt();
					ExceptionHelper.ShowExceptionDialog(e.Exception, "An application error");
				}
				catch (Exception ex2)
				{
					// If even the dialog fails, the second error is logged and a plain message box
					// is shown; the finally then closes the hook thread and exits with 1 even if
					// the message box throws.
					ExceptionHelper.LogException(ex2, "An application error", null);
					try
					{
						MessageBox.Show("Fatal application Error.\r\n" + ex2.Message, "Fatal application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					finally
					{
						if (htManager != null)
							htManager.CloseHookThread();
						Environment.Exit(1);
					}
				}
			}
		}

		#region Private methods
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void tryAndUpgradeSettings()
		{
			// This check sits outside the try, so a setting without the custom provider throws
			// straight to Main's catch and no file is deleted.
			PTBaseSettingsProvider.ThrowExceptionIfAnySettingHasNotCustomProvider(Properties.Settings.Default.Properties);
			try
			{
				// This runs only on the first run: Upgrade copies the values saved by an earlier
				// version of the application, and FirstRun is then saved as false so the upgrade
				// happens once.
				if (Properties.Settings.Default.FirstRun)
				{
					Properties.Settings.Default.Upgrade();
					Properties.Settings.Default.FirstRun = false;
					Properties.Settings.Default.Save();
				}
			}
			catch (ConfigurationException innerException)
			{
				// The file name comes from the exception itself or else from an inner
				// ConfigurationException; when neither has one, no file is deleted.
				string fileName = "";
				if (!string.IsNullOrEmpty(innerException.Filename))
				{
					fileName = innerException.Filename;
				}
				else
				{
					ConfigurationException ex = innerException.InnerException as ConfigurationException;
					if (ex != null && !string.IsNullOrEmpty(ex.Filename))
						fileName = ex.Filename;
				}
				// The broken settings file is deleted before rethrowing, so this start still fails
				// and reports the error, but the next start rebuilds the settings from defaults.
				if (File.Exists(fileName))
					File.Delete(fileName);
				throw;
			}
			try
			{
				// PreviousRunVersion keeps the stored value even if parsing fails. For example,
				// product version 2.1.0 against a stored 2.0.5 sets FirstRunAfterUpdate and stores
				// 2.1.0; a version that Version.Parse rejects is only logged and leaves
				// FirstRunAfterUpdate false.
				PreviousRunVersion = Properties.Settings.Default.LastKnownVersion;
				if (Version.Parse(Application.ProductVersion) > Version.Parse(PreviousRunVersion))
				{
					FirstRunAfterUpdate = true;
					Properties.Settings.Default.LastKnownVersion = Application.ProductVersion;
					Properties.Settings.Default.Save();
				}
			}
			catch (Exception ex2)
			{
				ExceptionHelper.LogException(ex2, "Version compare exception", null);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static LngResourceItem[] buildAddLngItemsArray()
		{
			// The texts of the .resx files in the AddRes folder, each in section "ResEx.<file name>".
			// 5000 is only the initial capacity; the list grows past it as needed.
			List<LngResourceItem> list = new List<LngResourceItem>(5000);
			try
			{
				// Any failure, such as a missing AddRes folder or a malformed file, is swallowed
				// by the catch below, and the items read up to that point, even part of one file,
				// are still returned.
				foreach (string path in Directory.GetFiles(Application.StartupPath + "\\AddRes", "*.resx"))
				{
					string section = "ResEx." + Path.GetFileNameWithoutExtension(path);
					using (XmlReader xmlReader = XmlReader.Create(path))
					{
						// ReadToFollowing finds the first data element anywhere in the file; later
						// ones are found only as its siblings.
						bool done = !xmlReader.ReadToFollowing("data");
						while (!done)
						{
							string name = xmlReader.GetAttribute("name");
							// A data element without a value child is skipped.
							if (!xmlReader.ReadToDescendant("value"))
							{
								done = !xmlReader.ReadToNextSibling("data");
							}
							else
							{
								// For example, data named X with value Y in Foo.resx adds the item
								// (ResEx.Foo, X, Y).
								list.Add(new LngResourceItem(section, name, xmlReader.ReadString()));
								// The two end-element reads leave value and then data, skipping any
								// elements after value, so the next sibling search starts at data level.
								xmlReader.ReadEndElement();
								while (xmlReader.MoveToContent() == XmlNodeType.Element)
									xmlReader.Skip();
								xmlReader.ReadEndElement();
								done = !xmlReader.ReadToNextSibling("data");
							}
						}
					}
				}
			}
			catch
			{
			}
			return list.ToArray();
		}
		#endregion
	}
}
