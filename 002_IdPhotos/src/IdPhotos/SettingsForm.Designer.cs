namespace IdPhotos
{
	partial class SettingsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private SettingsForm()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
		#endregion

		private void InitializeComponentExtra()
		{
		}

		#region Windows Form Designer generated fields

		private System.Windows.Forms.Label repositorySizeLabel;
		private DevExpress.XtraEditors.SpinEdit repositorySizeSpinEdit_lngi;
		private DevExpress.XtraEditors.ButtonEdit repositoryFolderEdit_lngi;
		private System.Windows.Forms.Label repositoryFolderLabel;
		private System.Windows.Forms.Label layoutsFolderLabel;
		private DevExpress.XtraEditors.ButtonEdit layoutsFolderEdit_lngi;
		private System.Windows.Forms.Label fnLiveSimpleExampleLabel_lngi;
		private System.Windows.Forms.Label fnSimpleExampleLabel;
		private System.Windows.Forms.Label fnPatternLabel;
		private DevExpress.XtraEditors.TextEdit fnPatternEdit;
		private System.Windows.Forms.Label fnKeywordsLabel;
		private System.Windows.Forms.Label fnKeywordsPanelHint;
		private System.Windows.Forms.Label fnKeywordLabel_FileName;
		private System.Windows.Forms.Label fnKeyword1_lngi;
		private System.Windows.Forms.Label fnKeyword3_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_CustomerName;
		private System.Windows.Forms.Label fnKeyword4_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_IDPhotoType;
		private System.Windows.Forms.Label fnKeyword6_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_DD;
		private System.Windows.Forms.Label fnKeyword5_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_IDPhotoSize;
		private System.Windows.Forms.Label fnKeyword9_lngi;
		private System.Windows.Forms.Label fnKeyword8_lngi;
		private System.Windows.Forms.Label fnKeyword7_lngi;
		private DevExpress.XtraEditors.PanelControl fnKeywordsPanel_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_YY;
		private System.Windows.Forms.Label fnKeywordLabel_MM;
		private System.Windows.Forms.Label fnKeywordLabel_YYYY;
		private System.Windows.Forms.Label fnKeyword10_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_OutputSize;
		private DevExpress.XtraEditors.GridLookUpEdit defIDTypeGridLookUpEdit_lngi;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View_lngi;
		private DevExpress.XtraGrid.Columns.GridColumn colCountryFullName_lngi;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayName_lngi;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplaySize_lngi;
		private System.Windows.Forms.Label defIDTypeLabel;
		private System.Windows.Forms.BindingSource idSpecificationBindingSource;
		private System.Windows.Forms.Label fnMultiFileExampleLabel;
		private System.Windows.Forms.Label fnLiveMultiFileExampleLabel_lngi;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.ColorEdit spDrawCutLinesColorEdit_lngi;
		private System.Windows.Forms.CheckBox spDrawCutLinesCBox;
		private System.Windows.Forms.Label spHelperLinesLabel;
		private System.Windows.Forms.CheckBox spDrawCenterLinesCBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.ColorEdit spDrawCenterLinesColorEdit_lngi;
		private DevExpress.XtraEditors.ComboBoxEdit spDrawCutLinesWidthComboEdit_lngi;
		private DevExpress.XtraEditors.ComboBoxEdit spDrawCenterLinesWidthComboEdit_lngi;

		private MelnoLia.Controls.BorderedPanel watchedFolderPanel1;
		private System.Windows.Forms.Label watchedFolderActionLabel;
		private System.Windows.Forms.RadioButton watchedFolderActionOpen;
		private System.Windows.Forms.RadioButton watchedFolderActionNotifyMe;
		private System.Windows.Forms.Label watchedFolderLimitHintLabel;
		private System.Windows.Forms.Label watchedFolderLimitLabel;
		private DevExpress.XtraEditors.SpinEdit watchedFolderLimitEdit_lngi;
		private System.Windows.Forms.Label watchedFolderLabel;
		private DevExpress.XtraEditors.ButtonEdit watchedFolderEdit_lngi;
		private System.Windows.Forms.CheckBox watchedFolderEnabledCheckBox;
		private MelnoLia.Controls.BorderedPanel watchedFolderPanel2;
		internal DevExpress.XtraTab.XtraTabPage TabPageGeneral;
		internal DevExpress.XtraTab.XtraTabPage TabPageFileNaming;
		internal DevExpress.XtraTab.XtraTabPage TabPageWatchedFolders;
		internal DevExpress.XtraTab.XtraTabPage TabPageStorageFolders;
		private System.Windows.Forms.Label phNameLabel;
		private System.Windows.Forms.Label phCaptionLabel;
		private DevExpress.XtraEditors.TextEdit phNameEdit;
		private System.Windows.Forms.Label phAddressLabel;
		private DevExpress.XtraEditors.TextEdit phAddressEdit;
		private System.Windows.Forms.Label phPhoneLabel;
		private DevExpress.XtraEditors.TextEdit phPhoneEdit;
		private System.Windows.Forms.Label phCityLabel;
		private DevExpress.XtraEditors.TextEdit phCityEdit;
		private System.Windows.Forms.Label phHintLabel;
		public DevExpress.XtraTab.XtraTabPage tabPagePhotographer;
		private System.Windows.Forms.Label spPageBgnLabel;
		private DevExpress.XtraEditors.ColorEdit spPageBgndComboBoxEdit_lngi;
		private DevExpress.XtraEditors.ComboBoxEdit spDrawBorderWidthComboEdit_lngi;
		private DevExpress.XtraEditors.ColorEdit spDrawBorderColorEdit_lngi;
		private System.Windows.Forms.CheckBox spDrawBorderCBox;
		private System.Windows.Forms.Panel panel3;
		private DevExpress.XtraEditors.ButtonEdit photoEditorEdit;
		private System.Windows.Forms.Label photoEditorLabel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private DevExpress.XtraTab.XtraTabPage printersTabPage;
		private IdPhotos.CustomControls.PrintersSelector printersSelector;
		private DevExpress.XtraTab.XtraTabPage TabPageTemplates;
		private IdPhotos.CustomControls.NestingConfigControl nestingConfigControl;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label poRotateVertPic180Label_lngi;
		private System.Windows.Forms.CheckBox poRotateVertPicCheckBox;
		private System.Windows.Forms.CheckBox poRotateHorzPicCheckBox;
		private DevExpress.XtraEditors.CheckEdit poRotateClockwiseCheckEdit;
		private DevExpress.XtraEditors.CheckEdit poRotateAnticlockwiseCheckEdit;
		private System.Windows.Forms.Label poAutoPicOrientLabel;
		private System.Windows.Forms.CheckBox poAutoRotateCheckBox;
		private System.Windows.Forms.Label poInOtherCasesLabel;
		private System.Windows.Forms.Panel panel9;
		private DevExpress.XtraTab.XtraTabPage burnTabPage;
		private DevExpress.XtraEditors.CheckEdit burnEjectCheckEdit;
		private DevExpress.XtraEditors.LabelControl cdExistInfoLabel;
		private DevExpress.XtraEditors.CheckEdit burnAllowMultiSesionCheckEdit;
		private DevExpress.XtraEditors.ComboBoxEdit burnRecorderComboBoxEdit;
		private DevExpress.XtraEditors.CheckEdit burnVeryficationCheckEdit;
		private DevExpress.XtraEditors.CheckEdit burnAllowToChangeDefCBox;
		private DevExpress.XtraEditors.TextEdit burnVolumeTextEdit;
		private DevExpress.XtraEditors.LabelControl burnOptionsLabel;
		private DevExpress.XtraEditors.LabelControl diskNameLabel;
		private DevExpress.XtraEditors.LabelControl recoderLabel;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label burningProcessLabel;
		private DevExpress.XtraTab.XtraTabPage adminTabPage;
		private System.Windows.Forms.Label backupLabel;
		private System.Windows.Forms.Label actrlTitleLabel;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel autoStateIcon;
		private System.Windows.Forms.Panel autoUpdateIcon;
		private System.Windows.Forms.CheckBox autoStateCBox;
		private System.Windows.Forms.CheckBox autoUpdateCBox;
		private System.Windows.Forms.Label autoUpdateATTLabel;
		private System.Windows.Forms.Label autoUpdateLabel;
		private MelnoLia.ExDevExpressControls.ExSimpleButton okButton;
		private MelnoLia.ExDevExpressControls.ExSimpleButton simpleButton1;
		private MelnoLia.ExDevExpressControls.ExSimpleButton resetSimpleButton;
		private MelnoLia.ExDevExpressControls.ExSimpleButton restoreButton;
		private MelnoLia.ExDevExpressControls.ExSimpleButton backupButton;
		private MelnoLia.ExDevExpressControls.ExSimpleButton actrlSettingPassChangeButton;
		private DevExpress.XtraTab.XtraTabPage tabPageEmail;
		private DevExpress.XtraEditors.GroupControl serverDataGControl;
		private MelnoLia.ExDevExpressControls.ExSimpleButton emailTestButton;
		private DevExpress.XtraEditors.TextEdit senderNameTextEdit;
		private DevExpress.XtraEditors.LabelControl passwordLabel;
		private DevExpress.XtraEditors.TextEdit senderEmailTextEdit;
		private DevExpress.XtraEditors.LabelControl userNameLabel;
		private DevExpress.XtraEditors.LabelControl senderEmailAddressLabel;
		private DevExpress.XtraEditors.TextEdit revEmailTextEdit;
		private DevExpress.XtraEditors.LabelControl smtpPortLabel;
		private DevExpress.XtraEditors.LabelControl revEmailLabel;
		private DevExpress.XtraEditors.LabelControl smtpServerLabel;
		private DevExpress.XtraEditors.LabelControl senderNameLabel;
		private DevExpress.XtraEditors.TextEdit emailPasswordTextEdit;
		private DevExpress.XtraEditors.TextEdit emailUserNameTextBox;
		private DevExpress.XtraEditors.TextEdit smtpServerTextEdit;
		private DevExpress.XtraEditors.MemoEdit emailTemplateMemoEdit;
		private DevExpress.XtraEditors.GroupControl templateGControl;

		private MelnoLia.Controls.BorderedPanel borderedPanel2;
		private System.Windows.Forms.CheckBox notifyIfCustomerNameIsEmptyCBox;
		private System.Windows.Forms.CheckBox enableAutoFillCutomerNameCBox;
		private System.Windows.Forms.CheckBox enableFileArchiveCBox;
		private DevExpress.XtraEditors.ButtonEdit fileArchiveEdit_lngi;
		private System.Windows.Forms.Label fileArchivePathLabel;
		private MelnoLia.Controls.BorderedPanel foldersBorderedPanel;
		private DevExpress.XtraEditors.CheckEdit automaticalLoadingCBox;
		private DevExpress.XtraEditors.CheckEdit manualLoadingPicCBox;
		private System.Windows.Forms.CheckBox automaticalySwitchToFullScreenViewCBox;
		private System.Windows.Forms.Label loadingTitleLabel;
		private System.Windows.Forms.Label removableDiskGroupLabel;
		private System.Windows.Forms.Panel panel13;
		private DevExpress.XtraTab.XtraTabPage uiCustomiseTabPage;

		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos15;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos13;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos12;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos11;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos10;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos9;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos8;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos7;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos6;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos5;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos4;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos1;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos2;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos3;
		private MelnoLia.ExDevExpressControls.ExSimpleButton uiMainResetButton;
		private MelnoLia.Controls.BorderedPanel uiMainFunctionPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private DevExpress.XtraEditors.TextEdit subjectLineTextEdit;
		private DevExpress.XtraEditors.LabelControl emailSubjectLabel;
		private System.Windows.Forms.LinkLabel keywordsLabel;
		private System.Windows.Forms.ContextMenuStrip keywordsMenu;
		private System.Windows.Forms.ToolStripMenuItem keywordsCustNameMenuItem;
		private System.Windows.Forms.ToolStripMenuItem currentDayMenuItem;
		private System.Windows.Forms.ToolStripMenuItem currentMonthMenuItem;
		private System.Windows.Forms.ToolStripMenuItem twoDigitYearMenuItem;
		private System.Windows.Forms.ToolStripMenuItem yearMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fullDateMenuItem;
		private System.Windows.Forms.CheckBox enableEmailCBox;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider emailDxErrorProvider;
		private System.Windows.Forms.ToolStripMenuItem documentNameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileNameToolStripMenuItem;
		private DevExpress.XtraEditors.CheckEdit uiEnableJumpButtonCheckEdit;
		private System.Windows.Forms.PictureBox uiPictureBox4;
		private System.Windows.Forms.PictureBox uiPictureBox2;
		private DevExpress.XtraEditors.CheckEdit uiThemeDarkCBox;
		private DevExpress.XtraEditors.CheckEdit uiThemeLightCBox;
		private DevExpress.XtraEditors.GroupControl uiMainWindowGroup;
		private DevExpress.XtraEditors.GroupControl uiPhotoWindowGroup;
		private DevExpress.XtraEditors.GroupControl uiColorThemeGroup;
		private System.Windows.Forms.PictureBox uiPictureBox5_lngi;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private System.Windows.Forms.CheckBox spForceUsingCutMarginCBox;
		private System.Windows.Forms.Label spMarginForCuttingLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label minimizeToTryInfoLabel;
		private DevExpress.XtraEditors.CheckEdit minimzeToTrayCBox;
		private System.Windows.Forms.Label fnKeyword11_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_IDPhotoCountry;
		private DevExpress.XtraTab.XtraTabPage statisticsTabPage;
		private System.Windows.Forms.Panel stats_ClientPanel;

		private System.Windows.Forms.CheckBox stats_enableCheckBox;
		private MelnoLia.Controls.BorderedPanel stats_Panel;
		private System.Windows.Forms.CheckBox stats_CollectThumbnailCBox;
		private System.Windows.Forms.Label stats_CurrentDataTitleLabel;
		private MelnoLia.Controls.BorderedPanel stats_currentDBInfoPanel;
		private MelnoLia.ExDevExpressControls.ExSimpleButton stats_Clear_SimpleButton;
		private System.Windows.Forms.Label stats_PeriodTextValue;
		private System.Windows.Forms.Label stats_ClearTitle;
		private System.Windows.Forms.Label stats_RecordsTextValue;
		private System.Windows.Forms.Label stats_RecordsTitle;
		private System.Windows.Forms.Label stats_FileSizeTextValue;
		private System.Windows.Forms.Label stats_fileSizeTitle;
		private DevExpress.XtraEditors.DateEdit stats_ClearDateEdit;
		private System.Windows.Forms.Label stats_PeriodTitle;
		private DevExpress.XtraEditors.CheckEdit closeQuestionCheckEdit;
		private DevExpress.XtraEditors.CheckEdit closeCloseCheckEdit;
		private DevExpress.XtraEditors.CheckEdit closeShutdownCheckEdit;
		private System.Windows.Forms.Label exitButtonActionTitle;
		private DevExpress.XtraEditors.GroupControl uiKioskGroupControl;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos16;
		private System.Windows.Forms.CheckBox driveWatcherEnableCBox;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos14;
		private DevExpress.XtraEditors.TextEdit photoEditorDisplayNameEdit;
		private System.Windows.Forms.Label photoEditorDisplayNameLabel;
		private System.Windows.Forms.PictureBox photoEditorIcon;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private DevExpress.XtraEditors.CheckEdit uiDisableFrameStyleCBox;
		private DevExpress.XtraEditors.CheckEdit uiEnableKioskModeCBox;
		private System.Windows.Forms.Label uiDisableFrameStyleLabel_lngi;
		private DevExpress.XtraEditors.ComboBoxEdit photoEditorFormatEdit_lngi;
		private System.Windows.Forms.Label photoEditorImgFormatLabel;
		private System.Windows.Forms.Panel ePhotoPanel;

		private DevExpress.XtraEditors.CheckEdit ephotoGenericTabletCBox;
		private DevExpress.XtraEditors.CheckEdit ephotoWacomTabletCBox;
		private System.Windows.Forms.Label ephotoTitleLab;
		private System.Windows.Forms.Label fnKeyword12_lngi;
		private System.Windows.Forms.Label fnKeywordLabel_OutputQuantity;
		private DevExpress.XtraTab.XtraTabPage cameraTetheredTabPage;
		private DevExpress.XtraEditors.ButtonEdit tetheredStorageTextEdit;
		private System.Windows.Forms.Label tetheredStorageLabel;
		private DevExpress.XtraEditors.SpinEdit tetheredHoldTimeSpinEdit_lngi;
		private System.Windows.Forms.CheckBox tetheredSettingsReadOnlyCBox;
		private System.Windows.Forms.Label tetheredHoldTimeLabel;
		private System.Windows.Forms.Label colorStepLabel;
		private DevExpress.XtraEditors.SpinEdit colorStepSpinEdit_lngi;
		private System.Windows.Forms.CheckBox enableCanonTetheredCheckBox;
		private MelnoLia.Controls.BorderedPanel tetheredPanel;
		private DevExpress.XtraEditors.ComboBoxEdit icaoComplianceCBox;
		private System.Windows.Forms.Label icaoComplianceLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private DevExpress.XtraEditors.SpinEdit arch_gdprRepositoryDaysEdit;
		private System.Windows.Forms.Label repositoryDaysLabel;
		private DevExpress.XtraTab.XtraTabPage gdprTabPage;
		private System.Windows.Forms.CheckBox gdprEnableCheckBox_lngi;
		private DevExpress.XtraEditors.ComboBoxEdit gdprStartProgramCBox;
		private System.Windows.Forms.Label gdprSoftwareVersionTitle;
		private System.Windows.Forms.Label gdprRpositoriumTile;
		private System.Windows.Forms.Label gdprAccessTitle;
		private DevExpress.XtraEditors.SpinEdit gdprRepositoryDaysEdit;
		private DevExpress.XtraEditors.SpinEdit gdprStatsEdit;
		private System.Windows.Forms.Label gdprStatsTitle;
		private DevExpress.XtraEditors.SpinEdit gdprArchiveEdit;
		private System.Windows.Forms.Label gdprArchiveTitle;
		private System.Windows.Forms.Label gdprExportToFileTitle;
		private DevExpress.XtraEditors.ComboBoxEdit gdprExportCBox;
		private System.Windows.Forms.Label gdprMailTitle;
		private DevExpress.XtraEditors.ComboBoxEdit gdprMailCBox;
		private System.Windows.Forms.Label gdprCDTitle;
		private DevExpress.XtraEditors.ComboBoxEdit gdprCDCBox;
		private System.Windows.Forms.Label gdprSCSTitle;
		private DevExpress.XtraEditors.ComboBoxEdit gdprSCSCBox;
		private DevExpress.XtraEditors.TextEdit gdprSoftwareVersionTextBox;
		private System.Windows.Forms.Label gdprExportMainTitle;
		private System.Windows.Forms.Label gdprStorageTitle;
		private System.Windows.Forms.Label gdprSoftwareMainTitle;
		private System.Windows.Forms.Label gdprMainInfoLabel_lngi;
		private System.Windows.Forms.Label gdprVersionInfo_lngi;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private MelnoLia.Controls.BorderedPanel borderedPanel3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label gdprTitle_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo1_lngi;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label eyefiActionLabel;
		private MelnoLia.Controls.BorderedPanel eyefiPanel2;
		private System.Windows.Forms.RadioButton eyefiActionNotifyRadio;
		private System.Windows.Forms.RadioButton eyefiActionOpenRadio;
		private System.Windows.Forms.RadioButton eyefiActionOpenSepRadio;
		private System.Windows.Forms.RadioButton eyefiActionOpenFolderRadio;
		private System.Windows.Forms.CheckBox eyefiEnabledCBox;
		private MelnoLia.Controls.BorderedPanel eyefiPanel1;
		private System.Windows.Forms.Label eyefiLimitInfoLabel;
		private System.Windows.Forms.Label eyefiLimitLabel;
		private DevExpress.XtraEditors.SpinEdit eyefiLimitEdit_lngi;
		private System.Windows.Forms.Label eyefiFolderLabel;
		private DevExpress.XtraEditors.ButtonEdit eyefiFolderEdit_lngi;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox gdprAccessInfoImage;
		private System.Windows.Forms.PictureBox gdprVersionInfoImage;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo2_lngi;
		private System.Windows.Forms.Label gdprAccessInfo_lngi;
		private System.Windows.Forms.PictureBox gdprRepositoryInfoImage;
		private System.Windows.Forms.Label gdprRepositoryInfo_lngi;
		private System.Windows.Forms.PictureBox gdprArchiveInfoImage;
		private System.Windows.Forms.Label gdprArchiveInfo_lngi;
		private System.Windows.Forms.PictureBox gdprExportInfoImage;
		private System.Windows.Forms.Label gdprExportInfo_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo6_lngi;
		private System.Windows.Forms.PictureBox gdprStatsInfoImage;
		private System.Windows.Forms.Label gdprStatsInfo_lngi;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.PictureBox gdprEmailInfoImage;
		private System.Windows.Forms.Label gdprEmailInfo_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo7_lngi;
		private System.Windows.Forms.PictureBox gdprSCSInfoImage;
		private System.Windows.Forms.Label gdprSCSInfo_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo9_lngi;
		private System.Windows.Forms.PictureBox gdprBurnInfoImage;
		private System.Windows.Forms.Label gdprBurnInfo_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo8_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo5_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo4_lngi;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo3_lngi;
		private System.Windows.Forms.PictureBox gdprIntegrityInfoImage;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprFixInfo0_lngi;
		private System.Windows.Forms.Panel panel22;
		private DevExpress.XtraEditors.TextEdit gdprIntegrityTextBox;
		private System.Windows.Forms.Label gdprIntegrityInfo_lngi;
		private System.Windows.Forms.Label gdprIntegrityTitle;
		private System.Windows.Forms.Label stats_daysLabel;
		private DevExpress.XtraEditors.SpinEdit stats_gdprStatsEdit;
		private System.Windows.Forms.Label stats_AnonymouseTitle;
		private DevExpress.XtraEditors.SpinEdit arch_gdprArchiveEdit;
		private System.Windows.Forms.Label maxDaysInArchriveLabel;
		private System.Windows.Forms.Label adminStartLabel;
		private DevExpress.XtraEditors.ComboBoxEdit adminStartProgramCBox;
		private System.Windows.Forms.Label adminLicenseLabel;
		private DevExpress.XtraEditors.ComboBoxEdit adminLicenseCBox;
		private System.Windows.Forms.Label adminExitLabel;
		private DevExpress.XtraEditors.ComboBoxEdit adminExitCBox;
		private System.Windows.Forms.Label adminStatisticsLabel;
		private DevExpress.XtraEditors.ComboBoxEdit adminStatisticsCBox;
		private System.Windows.Forms.Label adminSettingsLabel;
		private DevExpress.XtraEditors.ComboBoxEdit adminSettingsCBox;
		private MelnoLia.ExDevExpressControls.ExSimpleButton actrlSettingUserPassChangeButton;
		private System.Windows.Forms.Label label34;
		private MelnoLia.Controls.BorderedPanel borderedPanel4;
		private System.Windows.Forms.PictureBox admin_UserPassSetInfoImage;
		private System.Windows.Forms.Label admin_UserPassSetInfoLabel;
		private System.Windows.Forms.Label label33;
		private MelnoLia.Controls.BorderedPanel borderedPanel1;
		private System.Windows.Forms.PictureBox admin_AdminPassSetInfoImage;
		private System.Windows.Forms.Label admin_AdminPassSetInfoLabel;
		private MelnoLia.ExDevExpressControls.ExSimpleButton gdprShowExpertiseBtn;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private MelnoLia.Controls.BorderedPanel eosPanel;
		private DevExpress.XtraEditors.ButtonEdit EosUtilityButtonEdit;
		private System.Windows.Forms.Label eosUtilityPathLabel;
		private System.Windows.Forms.CheckBox enableEosCheckBox;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos17;
		private IdPhotos.CustomControls.ComponentPositionContainer lngi_mainWindowCPos18;
		private System.Windows.Forms.Panel panel25;
		private DevExpress.XtraEditors.LabelControl conSecurityLabel;
		private DevExpress.XtraEditors.ComboBoxEdit authMethodCBox;
		private DevExpress.XtraEditors.ComboBoxEdit conSecurityCBox;
		private DevExpress.XtraEditors.LabelControl authMethodLabel;
		private DevExpress.XtraEditors.LabelControl emailTemplateLabel;
		private System.Windows.Forms.Panel panel27;
		private DevExpress.XtraEditors.LabelControl smtpPortDefLabel;
		private System.Windows.Forms.NumericUpDown smtpPortNumeric;
		private System.Windows.Forms.Panel pppsPanel;
		private DevExpress.XtraEditors.ComboBoxEdit pppsReportingModeCBox_lngi;
		private System.Windows.Forms.Label pppsReportingModeLabel_lngi;
		private DevExpress.XtraEditors.TextEdit emailCCTextEdit;
		private DevExpress.XtraEditors.LabelControl emailCCLabel;
		private DevExpress.XtraEditors.TextEdit emailToTextEdit;
		private DevExpress.XtraEditors.LabelControl emailToLabel;
		private DevExpress.XtraEditors.TextEdit emailBCCTextEdit;
		private DevExpress.XtraEditors.LabelControl emailBCCLabel;
		private DevExpress.XtraTab.XtraTabPage tabPageEPhotos;
		private System.Windows.Forms.Panel nlPassfotoOrgPanel;
		private MelnoLia.ExDevExpressControls.ExSimpleButton nlPassfotoOrgCheckButton;
		private System.Windows.Forms.Label nlPassfotoOrgApiCodeHint;
		private System.Windows.Forms.Label nlPassfotoOrgApiCodeLabel;
		private DevExpress.XtraEditors.TextEdit nlPassfotoOrgApiCodeEdit;
		private System.Windows.Forms.Label nlPassfotoOrgTitleLabel;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel deEPassfotoPanel;
		private System.Windows.Forms.Label deEPassfotoTitleLabel;
		private DevExpress.XtraEditors.SpinEdit deEPassfotoLowLevelValueSpinEdit_lngi;
		private System.Windows.Forms.Label deEPassfotoLowLevelLabel;
		private System.Windows.Forms.CheckBox deEPassfotoLowLevelCBox;

		#endregion
	}
}
