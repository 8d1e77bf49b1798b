using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using IdPhotos.Classes.EDS;

namespace IdPhotos.Properties
{
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.13.0.0")]
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int corrYellow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrYellow"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrYellow"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public int corrMagenta
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrMagenta"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrMagenta"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("0")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int corrCyan
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrCyan"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrCyan"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("0")]
		public int corrDensity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrDensity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrDensity"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("0")]
		[DebuggerNonUserCode]
		public int corrGamma
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrGamma"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrGamma"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int corrContrast
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrContrast"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrContrast"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int corrSaturation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrSaturation"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrSaturation"] = value;
			}
		}

		[DefaultSettingValue("-100, -100")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Point AppFormLocation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Point)this["AppFormLocation"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AppFormLocation"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("961, 730")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Size AppFormSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Size)this["AppFormSize"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AppFormSize"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("Normal")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public FormWindowState AppFormWindowState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (FormWindowState)this["AppFormWindowState"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AppFormWindowState"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("100, 100, 100, 100")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Rectangle AppFormRestoreBounds
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Rectangle)this["AppFormRestoreBounds"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AppFormRestoreBounds"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("1")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int saveDialogFilterIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["saveDialogFilterIndex"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["saveDialogFilterIndex"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool drawCutLines
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["drawCutLines"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["drawCutLines"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string cropOpenDialogInitialDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["cropOpenDialogInitialDir"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cropOpenDialogInitialDir"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string cropSaveDialogInitialDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["cropSaveDialogInitialDir"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cropSaveDialogInitialDir"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool drawCenterLines
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["drawCenterLines"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["drawCenterLines"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("SystemDefault")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string LanguageFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["LanguageFile"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LanguageFile"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("%ProductName%")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public string AddDescription
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["AddDescription"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AddDescription"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool FirstRun
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["FirstRun"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["FirstRun"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string nestSaveDialogInitialDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["nestSaveDialogInitialDir"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["nestSaveDialogInitialDir"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool CropCloseAfter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["CropCloseAfter"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["CropCloseAfter"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("True")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool nestCloseAfter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["nestCloseAfter"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["nestCloseAfter"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string PageLayoutsFolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PageLayoutsFolder"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PageLayoutsFolder"] = value;
			}
		}

		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string PhotosRepositoryFolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PhotosRepositoryFolder"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotosRepositoryFolder"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("50")]
		public int PhotosRepositorySize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["PhotosRepositorySize"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotosRepositorySize"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("<CustomerName>-<IDPhotoType>-<OutputSize>")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string FileNamingPattern
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["FileNamingPattern"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["FileNamingPattern"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("0")]
		[DebuggerNonUserCode]
		public int corrSharpness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["corrSharpness"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["corrSharpness"] = value;
			}
		}

		[DefaultSettingValue("(none)")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string cropDefaultDocumentID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["cropDefaultDocumentID"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cropDefaultDocumentID"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("70")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int retouchAdjustToolBrushSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchAdjustToolBrushSize"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchAdjustToolBrushSize"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("100")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int retouchAdjustToolBrushOpacity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchAdjustToolBrushOpacity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchAdjustToolBrushOpacity"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int retouchAdjustToolBrushHardness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchAdjustToolBrushHardness"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchAdjustToolBrushHardness"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("70")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int retouchMakeupToolBrushSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchMakeupToolBrushSize"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchMakeupToolBrushSize"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("50")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int retouchMakeupToolBrushOpacity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchMakeupToolBrushOpacity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchMakeupToolBrushOpacity"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("0")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public int retouchMakeupToolBrushHardness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchMakeupToolBrushHardness"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchMakeupToolBrushHardness"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("70")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public int retouchCloneStampToolBrushSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchCloneStampToolBrushSize"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchCloneStampToolBrushSize"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("50")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int retouchCloneStampToolBrushOpacity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchCloneStampToolBrushOpacity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchCloneStampToolBrushOpacity"] = value;
			}
		}

		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public int retouchCloneStampToolBrushHardness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchCloneStampToolBrushHardness"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchCloneStampToolBrushHardness"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("25")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public int retouchAdjustToolDensity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchAdjustToolDensity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchAdjustToolDensity"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("0")]
		[DebuggerNonUserCode]
		public int retouchAdjustToolGamma
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchAdjustToolGamma"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchAdjustToolGamma"] = value;
			}
		}

		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public int retouchAdjustToolContrast
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchAdjustToolContrast"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchAdjustToolContrast"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool retouchCloneStampToolHoldSource
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["retouchCloneStampToolHoldSource"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchCloneStampToolHoldSource"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("Blue")]
		[DebuggerNonUserCode]
		public Color cutLineColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["cutLineColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cutLineColor"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("Red")]
		[DebuggerNonUserCode]
		public Color centerLineColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["centerLineColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["centerLineColor"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("1")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public int cutLineWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["cutLineWidth"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cutLineWidth"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("1")]
		public int centerLineWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["centerLineWidth"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["centerLineWidth"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string WatchedFolderLocation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["WatchedFolderLocation"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["WatchedFolderLocation"] = value;
			}
		}

		[DefaultSettingValue("25")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int WatchedFolderLimit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["WatchedFolderLimit"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["WatchedFolderLimit"] = value;
			}
		}

		[DefaultSettingValue("0")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int CameraType
		{
			get
			{
				return (int)this["CameraType"];
			}
			set
			{
				this["CameraType"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("1")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int WatchedFolderAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["WatchedFolderAction"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["WatchedFolderAction"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		public bool WatchedFolderEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["WatchedFolderEnabled"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["WatchedFolderEnabled"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		public bool hideDealerLogo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["hideDealerLogo"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["hideDealerLogo"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string SavingEXIFAuthor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["SavingEXIFAuthor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SavingEXIFAuthor"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public string PhotographerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PhotographerName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotographerName"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string PhotographerAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PhotographerAddress"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotographerAddress"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		public string PhotographerCity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PhotographerCity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotographerCity"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string PhotographerPhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PhotographerPhone"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotographerPhone"] = value;
			}
		}

		[DefaultSettingValue("White")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public Color pageBackgroundColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["pageBackgroundColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["pageBackgroundColor"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool drawPictureBorder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["drawPictureBorder"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["drawPictureBorder"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("Gray")]
		[DebuggerNonUserCode]
		public Color pictureBorderColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["pictureBorderColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["pictureBorderColor"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("1")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int pictureBorderLineWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["pictureBorderLineWidth"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["pictureBorderLineWidth"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool LoadMode_FrontView_ShowCrop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["LoadMode_FrontView_ShowCrop"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LoadMode_FrontView_ShowCrop"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool LoadMode_FrontView_ShowLines
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["LoadMode_FrontView_ShowLines"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LoadMode_FrontView_ShowLines"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		public bool LoadMode_FrontView_ShowMask
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["LoadMode_FrontView_ShowMask"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LoadMode_FrontView_ShowMask"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("True")]
		public bool LoadMode_OtherView_ShowCrop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["LoadMode_OtherView_ShowCrop"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LoadMode_OtherView_ShowCrop"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		public bool LoadMode_OtherView_ShowLines
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["LoadMode_OtherView_ShowLines"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LoadMode_OtherView_ShowLines"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		public bool LoadMode_OtherView_ShowMask
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["LoadMode_OtherView_ShowMask"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LoadMode_OtherView_ShowMask"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ExternalPhotoEditor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ExternalPhotoEditor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ExternalPhotoEditor"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string Lic1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["Lic1"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["Lic1"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public long Lic2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (long)this["Lic2"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["Lic2"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string PrinterDevicesSettings
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["PrinterDevicesSettings"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PrinterDevicesSettings"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string LastSelectedPrinter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["LastSelectedPrinter"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LastSelectedPrinter"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		public string LastSelectedPaper
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["LastSelectedPaper"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LastSelectedPaper"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("40")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int LayoutPreviewSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["LayoutPreviewSize"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LayoutPreviewSize"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string EyeFiFolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["EyeFiFolder"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EyeFiFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("25")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int EyeFiLimit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["EyeFiLimit"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EyeFiLimit"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("0")]
		public int EyeFiAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["EyeFiAction"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EyeFiAction"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		public bool EyeFiEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["EyeFiEnabled"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EyeFiEnabled"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public Guid GOServiceUserToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Guid)this["GOServiceUserToken"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GOServiceUserToken"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("4")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int retouchActiveTool
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["retouchActiveTool"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["retouchActiveTool"] = value;
			}
		}

		[DefaultSettingValue("2")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int AutoRotateHorzPictures
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["AutoRotateHorzPictures"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AutoRotateHorzPictures"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool AutoRotateVertPictures
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["AutoRotateVertPictures"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AutoRotateVertPictures"] = value;
			}
		}

		[DefaultSettingValue("True")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public bool EnabledAutoRotateFromEXIF
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["EnabledAutoRotateFromEXIF"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EnabledAutoRotateFromEXIF"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		public string IdFormatSelector
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["IdFormatSelector"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["IdFormatSelector"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool UseAdvancedFormatSelectingMethod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["UseAdvancedFormatSelectingMethod"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UseAdvancedFormatSelectingMethod"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool HideNewFormatSelHint
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["HideNewFormatSelHint"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["HideNewFormatSelHint"] = value;
			}
		}

		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool burnAllowChangeDefSetting
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["burnAllowChangeDefSetting"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["burnAllowChangeDefSetting"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string burnRecorderLetter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["burnRecorderLetter"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["burnRecorderLetter"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string burnDiscNameP6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["burnDiscNameP6"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["burnDiscNameP6"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool burnVeryfiDataOnDiscAfterBurning
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["burnVeryfiDataOnDiscAfterBurning"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["burnVeryfiDataOnDiscAfterBurning"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		public bool burnAllowFilesToBeAdded
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["burnAllowFilesToBeAdded"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["burnAllowFilesToBeAdded"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public bool burnEjectTheMediaAfter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["burnEjectTheMediaAfter"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["burnEjectTheMediaAfter"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string adminPasswordHash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["adminPasswordHash"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["adminPasswordHash"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string emailSmtpServerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailSmtpServerName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailSmtpServerName"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("587")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int emailSmtpServerPort
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["emailSmtpServerPort"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailSmtpServerPort"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string emailUserName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailUserName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailUserName"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string emailPassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailPassword"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailPassword"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string emailReversEmail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailReversEmail"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailReversEmail"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public string emailSenderName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailSenderName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailSenderName"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string emailTemplate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailTemplate"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailTemplate"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string emailSenderEmail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailSenderEmail"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailSenderEmail"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public bool AutoLoadingPictureFromRemovableDisc
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["AutoLoadingPictureFromRemovableDisc"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AutoLoadingPictureFromRemovableDisc"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool EnableArchive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["EnableArchive"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EnableArchive"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ArchivePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ArchivePath"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ArchivePath"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool EnableAutoCustomerNameFill
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["EnableAutoCustomerNameFill"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["EnableAutoCustomerNameFill"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool AlertWhenCustomerNameIsEmpty
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["AlertWhenCustomerNameIsEmpty"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AlertWhenCustomerNameIsEmpty"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("3")]
		[DebuggerNonUserCode]
		public int QuantityImgPreviewInOneRow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["QuantityImgPreviewInOneRow"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["QuantityImgPreviewInOneRow"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		public bool AutomaticalySwitchToFullView
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["AutomaticalySwitchToFullView"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AutomaticalySwitchToFullView"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string uiCustomForMainForm_MainFunctions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["uiCustomForMainForm_MainFunctions"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["uiCustomForMainForm_MainFunctions"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string uiCustomForMainForm_MainMenu
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["uiCustomForMainForm_MainMenu"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["uiCustomForMainForm_MainMenu"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string IdFormatSelector_v6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["IdFormatSelector_v6"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["IdFormatSelector_v6"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		public bool emailIsEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["emailIsEnabled"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailIsEnabled"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string emailDefSubjectLine
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailDefSubjectLine"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailDefSubjectLine"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool emailEnableSsl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["emailEnableSsl"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailEnableSsl"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string defColorPreset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["defColorPreset"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["defColorPreset"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string defBWPreset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["defBWPreset"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["defBWPreset"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string defSepiaPreset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["defSepiaPreset"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["defSepiaPreset"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public string exportDialogInitialDir
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["exportDialogInitialDir"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["exportDialogInitialDir"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		public bool enableQuickJumpFunctionality
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["enableQuickJumpFunctionality"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["enableQuickJumpFunctionality"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int uiColorTheme
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["uiColorTheme"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["uiColorTheme"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public bool forceUsingCutMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["forceUsingCutMargin"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["forceUsingCutMargin"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("-1")]
		public int smsTutorialStartDate6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["smsTutorialStartDate6"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["smsTutorialStartDate6"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		public bool MinimalizeToTry
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["MinimalizeToTry"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["MinimalizeToTry"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0.0.0.0")]
		public string LastKnownVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["LastKnownVersion"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["LastKnownVersion"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public bool KioskMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["KioskMode"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["KioskMode"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("8")]
		[UserScopedSetting]
		public int stats_DefDateFilterType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["stats_DefDateFilterType"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_DefDateFilterType"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("708")]
		[UserScopedSetting]
		public int stats_PrintSplitterPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["stats_PrintSplitterPosition"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_PrintSplitterPosition"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("708")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int stats_ExportSplitterPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["stats_ExportSplitterPosition"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_ExportSplitterPosition"] = value;
			}
		}

		[DefaultSettingValue("708")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int stats_BurnSplitterPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["stats_BurnSplitterPosition"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_BurnSplitterPosition"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("708")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int stats_EmailSplitterPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["stats_EmailSplitterPosition"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_EmailSplitterPosition"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("300")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int stats_GraphSplitterPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["stats_GraphSplitterPosition"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_GraphSplitterPosition"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("True")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool stats_AcademyShow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["stats_AcademyShow"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_AcademyShow"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public bool stats_IsEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["stats_IsEnabled"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_IsEnabled"] = value;
			}
		}

		[DefaultSettingValue("True")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool stats_LogThumbnails
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["stats_LogThumbnails"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_LogThumbnails"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool stats_RequirePasswordForOpen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["stats_RequirePasswordForOpen"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["stats_RequirePasswordForOpen"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		public string v2_uiCustomForMainForm_MainFunctions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["v2_uiCustomForMainForm_MainFunctions"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["v2_uiCustomForMainForm_MainFunctions"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string v2_uiCustomForMainForm_MainMenu
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["v2_uiCustomForMainForm_MainMenu"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["v2_uiCustomForMainForm_MainMenu"] = value;
			}
		}

		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int CloseButtonAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["CloseButtonAction"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["CloseButtonAction"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string DefaultValuesForFormats
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["DefaultValuesForFormats"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["DefaultValuesForFormats"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public bool closeButtonPassProtection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["closeButtonPassProtection"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["closeButtonPassProtection"] = value;
			}
		}

		[DefaultSettingValue("True")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public bool FirstRunVersion7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["FirstRunVersion7"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["FirstRunVersion7"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public bool settingsPassProtection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["settingsPassProtection"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["settingsPassProtection"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string monitorProfileXml
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["monitorProfileXml"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["monitorProfileXml"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("True")]
		public bool enableRemovableDriveWatcher
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["enableRemovableDriveWatcher"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["enableRemovableDriveWatcher"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool licenseManagementPassProtection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["licenseManagementPassProtection"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["licenseManagementPassProtection"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string ExternalPhotoEditorDisplayName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ExternalPhotoEditorDisplayName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ExternalPhotoEditorDisplayName"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("75")]
		public int backgroundEditor_Opacity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["backgroundEditor_Opacity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["backgroundEditor_Opacity"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("10")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int backgroundEditor_Feather
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["backgroundEditor_Feather"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["backgroundEditor_Feather"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("3")]
		[DebuggerNonUserCode]
		public int backgroundEditor_RefineEdge
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["backgroundEditor_RefineEdge"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["backgroundEditor_RefineEdge"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool DisableWin8FrameStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["DisableWin8FrameStyle"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["DisableWin8FrameStyle"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("100")]
		[UserScopedSetting]
		public int backgroundEditor_Brightness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["backgroundEditor_Brightness"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["backgroundEditor_Brightness"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue(".bmp")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public string ExternalPhotoEditorFormat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ExternalPhotoEditorFormat"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ExternalPhotoEditorFormat"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public bool useWacomStuTabletForSignature
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["useWacomStuTabletForSignature"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["useWacomStuTabletForSignature"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("5")]
		public int colorCorrectionStep
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["colorCorrectionStep"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["colorCorrectionStep"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string cameraTemporaryFolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["cameraTemporaryFolder"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cameraTemporaryFolder"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		public bool cameraSettingsReadOnly
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["cameraSettingsReadOnly"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cameraSettingsReadOnly"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string lastCameraTv
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["lastCameraTv"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["lastCameraTv"] = value;
			}
		}

		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string lastCameraAv
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["lastCameraAv"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["lastCameraAv"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string lastCameraISO
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["lastCameraISO"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["lastCameraISO"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("5")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int holdPreviewAfterShot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["holdPreviewAfterShot"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["holdPreviewAfterShot"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool enabledCameraTethered
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["enabledCameraTethered"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["enabledCameraTethered"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("0")]
		[DebuggerNonUserCode]
		public int cameraLiveViewRotate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["cameraLiveViewRotate"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["cameraLiveViewRotate"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string defCustom1Preset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["defCustom1Preset"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["defCustom1Preset"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string defCustom2Preset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["defCustom2Preset"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["defCustom2Preset"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string defCustom3Preset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["defCustom3Preset"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["defCustom3Preset"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("0")]
		public int icaoComplianceLevel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["icaoComplianceLevel"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["icaoComplianceLevel"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("-1")]
		public int PhotosRepositoryDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["PhotosRepositoryDays"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PhotosRepositoryDays"] = value;
			}
		}

		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public bool GDPRFirstRun
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["GDPRFirstRun"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRFirstRun"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("-1")]
		[DebuggerNonUserCode]
		public int GDPRAssistantMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRAssistantMode"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRAssistantMode"] = value;
			}
		}

		[DefaultSettingValue("-1")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public int GDPRAnonymousStatisticDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRAnonymousStatisticDays"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRAnonymousStatisticDays"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("-1")]
		public int GDPRInArchiveDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRInArchiveDays"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRInArchiveDays"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("-1")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public int GDPRExportToFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRExportToFile"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRExportToFile"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("-1")]
		[DebuggerNonUserCode]
		public int GDPRSendByEmail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRSendByEmail"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRSendByEmail"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("-1")]
		public int GDPRBurnOnCD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRBurnOnCD"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRBurnOnCD"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("-1")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int GDPRUseSCS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["GDPRUseSCS"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["GDPRUseSCS"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		public string UserPasswordHash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["UserPasswordHash"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UserPasswordHash"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("-1")]
		public int UsePasswordForStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["UsePasswordForStart"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UsePasswordForStart"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("-1")]
		public int UsePasswordForClose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["UsePasswordForClose"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UsePasswordForClose"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("-1")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public int UsePasswordForSettings
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["UsePasswordForSettings"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UsePasswordForSettings"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("-1")]
		[DebuggerNonUserCode]
		public int UsePasswordForStatistics
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["UsePasswordForStatistics"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UsePasswordForStatistics"] = value;
			}
		}

		[DefaultSettingValue("-1")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int UsePasswordForLicense
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["UsePasswordForLicense"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UsePasswordForLicense"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool SCSPhotographerLicenseAccepted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["SCSPhotographerLicenseAccepted"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SCSPhotographerLicenseAccepted"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
		[DebuggerNonUserCode]
		public Guid SCSDemoID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Guid)this["SCSDemoID"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SCSDemoID"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool SCSDrawCutLines
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["SCSDrawCutLines"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SCSDrawCutLines"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool SCSDrawCenterLines
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["SCSDrawCenterLines"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SCSDrawCenterLines"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public bool SCSUseCutMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["SCSUseCutMargin"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SCSUseCutMargin"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ePhoto_v2_ApiToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ePhoto_v2_ApiToken"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ePhoto_v2_ApiToken"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string ePhoto_v2_Agreement
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ePhoto_v2_Agreement"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ePhoto_v2_Agreement"] = value;
			}
		}

		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string ePhoto_v2_StationCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ePhoto_v2_StationCode"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ePhoto_v2_StationCode"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public string ePhoto_v2_StationPairingKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ePhoto_v2_StationPairingKey"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ePhoto_v2_StationPairingKey"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool enableEosUtility
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["enableEosUtility"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["enableEosUtility"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("C:\\Program Files (x86)\\Canon\\EOS Utility\\EU3\\EOS Utility 3.exe")]
		[UserScopedSetting]
		public string eosUtilityPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["eosUtilityPath"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["eosUtilityPath"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ePhoto_Provider
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ePhoto_Provider"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ePhoto_Provider"] = value;
			}
		}

		[DefaultSettingValue("False")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool ePhoto_CanAutoPair
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["ePhoto_CanAutoPair"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ePhoto_CanAutoPair"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		public DateTime ppps_LastReportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (DateTime)this["ppps_LastReportDate"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ppps_LastReportDate"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("False")]
		public bool ppps_Snooze
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["ppps_Snooze"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ppps_Snooze"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public DateTime ppps_SnoozeDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (DateTime)this["ppps_SnoozeDate"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ppps_SnoozeDate"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string SupportFormEmailFromAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["SupportFormEmailFromAddress"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["SupportFormEmailFromAddress"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public DateTime ppps_ManualReportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (DateTime)this["ppps_ManualReportDate"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ppps_ManualReportDate"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[UserScopedSetting]
		public string RaldeZoApiCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["RaldeZoApiCode"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["RaldeZoApiCode"] = value;
			}
		}

		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DefaultSettingValue("1")]
		public int emailConnectionSecurity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["emailConnectionSecurity"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailConnectionSecurity"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int emailAuthenticationMethod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["emailAuthenticationMethod"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailAuthenticationMethod"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("2")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int ppps_ReportingMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["ppps_ReportingMode"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ppps_ReportingMode"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		public string emailDefaultTo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailDefaultTo"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailDefaultTo"] = value;
			}
		}

		[UserScopedSetting]
		[SettingsProvider(typeof(PTSettingsProvider))]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string emailDefaultCC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailDefaultCC"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailDefaultCC"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string emailDefaultBCC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["emailDefaultBCC"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["emailDefaultBCC"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool deEPassfotoLowLevelWarningEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["deEPassfotoLowLevelWarningEnabled"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["deEPassfotoLowLevelWarningEnabled"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool EPassEuFaceDetectionEnabled
		{
			get { return (bool)this["EPassEuFaceDetectionEnabled"]; }
			set { this["EPassEuFaceDetectionEnabled"] = value; }
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("50")]
		public int deEPassfotoLowLevelValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["deEPassfotoLowLevelValue"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["deEPassfotoLowLevelValue"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public DateTime deEPassfotoLicenseAcceptationDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (DateTime)this["deEPassfotoLicenseAcceptationDate"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["deEPassfotoLicenseAcceptationDate"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string opRegionID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["opRegionID"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opRegionID"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string opRegionName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["opRegionName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opRegionName"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string opFolder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["opFolder"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string opUITranslation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["opUITranslation"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opUITranslation"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int opWindowSizeX
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["opWindowSizeX"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opWindowSizeX"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int opWindowSizeY
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["opWindowSizeY"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opWindowSizeY"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string opENPaKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["opENPaKey"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opENPaKey"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string opUserLogin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["opUserLogin"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["opUserLogin"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ActualLicenseNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ActualLicenseNumber"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ActualLicenseNumber"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ActualLicenseMedium
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ActualLicenseMedium"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ActualLicenseMedium"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public bool AddVisualGlitterSound
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)this["AddVisualGlitterSound"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AddVisualGlitterSound"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string Installation_date
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["Installation_date"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["Installation_date"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string StatisticsDocumentsDataName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["StatisticsDocumentsDataName"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["StatisticsDocumentsDataName"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string AvailableLanguages
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["AvailableLanguages"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AvailableLanguages"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("SteelBlue")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color TitleColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["TitleColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["TitleColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Firebrick")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color AlertColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["AlertColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["AlertColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Orange")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color PromotionContrastColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["PromotionContrastColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["PromotionContrastColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("SteelBlue")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color ButtonColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["ButtonColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ButtonColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("LightSteelBlue")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color HoverButtonColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["HoverButtonColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["HoverButtonColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Black")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color HoverTextColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["HoverTextColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["HoverTextColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("White")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color TextColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["TextColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["TextColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Black")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color TextShadowColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["TextShadowColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["TextShadowColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Gray")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public Color ShadowColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Color)this["ShadowColor"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ShadowColor"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ErrEmail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["ErrEmail"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ErrEmail"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public int ExecutionCounter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this["ExecutionCounter"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["ExecutionCounter"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string Remote
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["Remote"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["Remote"] = value;
			}
		}

		/// <summary>Raised after the settings have been written by Save.</summary>
		public event EventHandler SettingsSaved;

		public override void Save()
		{
			base.Save();
			if (SettingsSaved != null)
				SettingsSaved(this, EventArgs.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			defaultInstance = (Settings)Synchronized(new Settings());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
		{
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8090/")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string IdPhotosServiceUrl
		{
			get
			{
				return (string)this["IdPhotosServiceUrl"];
			}
			set
			{
				this["IdPhotosServiceUrl"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8790/")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string LicenceServiceUrl
		{
			get
			{
				return (string)this["LicenceServiceUrl"];
			}
			set
			{
				this["LicenceServiceUrl"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8090/update/version.txt")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string UpdateMetadataUrl
		{
			get
			{
				return (string)this["UpdateMetadataUrl"];
			}
			set
			{
				this["UpdateMetadataUrl"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8090/api/session")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string EPassfotoUrl
		{
			get
			{
				return (string)this["EPassfotoUrl"];
			}
			set
			{
				this["EPassfotoUrl"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8090/nl/api")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string NetherlandsServiceUrl
		{
			get
			{
				return (string)this["NetherlandsServiceUrl"];
			}
			set
			{
				this["NetherlandsServiceUrl"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("IDPHOTOS-NL")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string NetherlandsServiceKey
		{
			get
			{
				return (string)this["NetherlandsServiceKey"];
			}
			set
			{
				this["NetherlandsServiceKey"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8090/ephoto/api/")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string EPhotoServiceUrl
		{
			get
			{
				return (string)this["EPhotoServiceUrl"];
			}
			set
			{
				this["EPhotoServiceUrl"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("http://127.0.0.1:8090/scs/")]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string ScsServiceUrl
		{
			get
			{
				return (string)this["ScsServiceUrl"];
			}
			set
			{
				this["ScsServiceUrl"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string nlPassfotoOrgApiCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["nlPassfotoOrgApiCode"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["nlPassfotoOrgApiCode"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string UICustomiseManagerMainFunctions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["UICustomiseManagerMainFunctions"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UICustomiseManagerMainFunctions"] = value;
			}
		}

		[SettingsProvider(typeof(PTSettingsProvider))]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string UICustomiseManagerMainMenu
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["UICustomiseManagerMainMenu"];
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this["UICustomiseManagerMainMenu"] = value;
			}
		}

		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string burnerStandInFolder
		{
			get { return (string)this["burnerStandInFolder"]; }
			set { this["burnerStandInFolder"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		[SettingsProvider(typeof(PTSettingsProvider))]
		public string portableDeviceStandInFolder
		{
			get { return (string)this["portableDeviceStandInFolder"]; }
			set { this["portableDeviceStandInFolder"] = value; }
		}
	}
}
