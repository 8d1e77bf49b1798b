namespace IdPhotos
{
	public partial class MainForm : MelnoLia.CustomLookControls.CustomLookForm
	{
		private MelnoLia.ExDevExpressControls.ExSimpleButton iconButton_lngi;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
			this.helpBarSubItem = new DevExpress.XtraBars.BarSubItem();
			this.aboutBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.legalNoticesBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.wwwBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.userManualBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.faqBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.academyBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.newFormatReqBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.contactBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.remoteSupportBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.lngBarSubItem = new DevExpress.XtraBars.BarSubItem();
			this.lngLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
			this.lngNewBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.lngEditBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.lngEditWarningBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.printerProfileButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.monitorCalibrationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.settingsBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.statistcsBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.activateBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.deactivateBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.renewSubscriptionBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.reactivateBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.exitBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.StatusRepositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.contextParentPanel = new System.Windows.Forms.Panel();
			this.ContextPanel = new MelnoLia.Controls.BorderedPanel();
			this.FolderRecentPopupControl_lngi = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.opRecentPathLabels_lngi = new DevExpress.XtraEditors.PanelControl();
			this.opRecentLabel = new DevExpress.XtraEditors.LabelControl();
			this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
			this.leftToolbarPanel = new System.Windows.Forms.Panel();
			this.leftBar_Eos_PPPS_Button_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_Cloud_PPPS_Button_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.sep4MainBar = new System.Windows.Forms.PictureBox();
			this.leftBar_MonitorCalibButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_ExitButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.sep3MainBar = new System.Windows.Forms.PictureBox();
			this.sep2MainBar = new System.Windows.Forms.PictureBox();
			this.sep1MainBar = new System.Windows.Forms.PictureBox();
			this.leftBar_PrinterCalibButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_MenuButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.iconButton_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_PhotoButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_StatsButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_PrintButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_ContactButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_NewFormatButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_SettingsButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_WatchedFolderButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.leftBar_WiFiFolderButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsRepositoryPanel = new System.Windows.Forms.Panel();
			this.smsClientPanel = new System.Windows.Forms.TableLayoutPanel();
			this.smsGdprPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsGdprTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsGdprIcon = new System.Windows.Forms.PictureBox();
			this.smsGdprAssistantButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsGdprInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsTutorialsPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsTutorialsIcon = new System.Windows.Forms.PictureBox();
			this.smsTutorialsCloseBtn = new System.Windows.Forms.Panel();
			this.smsTutorialsTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsTutorialsButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.demoModePanel = new MelnoLia.Controls.BorderedPanel();
			this.demoModeLabel2 = new MelnoLia.Controls.TextLabel();
			this.demoModeLabel1 = new MelnoLia.Controls.TextLabel();
			this.demoModeIcon = new System.Windows.Forms.PictureBox();
			this.purchaseButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.activateButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsOutOfSubsPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsOutOfSubsTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsOutOfSubsIcon = new System.Windows.Forms.PictureBox();
			this.smsOutOfSubsMoreButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsOutOfSubsInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsExpPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsSubsExpMoreButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsSubsExpInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsExpTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsExpIcon = new System.Windows.Forms.PictureBox();
			this.smsUpdateSubsPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsUpdateSubsRenewButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsUpdateSubsTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsUpdateSubsIcon = new System.Windows.Forms.PictureBox();
			this.smsUpdateSubsInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsUpdateInstallPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsUpdateInstallButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsUpdateInstallTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsUpdateInstallIcon = new System.Windows.Forms.PictureBox();
			this.smsUpdateInstallInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsRenewPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsSubsRenewTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsRenewIcon = new System.Windows.Forms.PictureBox();
			this.smsSubsRenewButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsSubsRenewInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsSpecOfferPanel = new MelnoLia.Controls.BorderedPanel();
			this.smsSubsSpecOfferTitleLabel = new MelnoLia.Controls.TextLabel();
			this.smsSubsSpecOfferIcon = new System.Windows.Forms.PictureBox();
			this.smsSubsSpecOfferButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.smsSubsSpecOfferInfoLabel = new MelnoLia.Controls.TextLabel();
			this.smsDealerPanel = new IdPhotos.DealerLogo.DealerLogoPresenter();
			this.closeFormButton_lngi = new MelnoLia.CustomLookControls.SimpleCustomLookButton();
			this.maximizedFormButton_Lngi = new MelnoLia.CustomLookControls.SimpleCustomLookButton();
			this.minimzedFormButton_Lngi = new MelnoLia.CustomLookControls.SimpleCustomLookButton();
			this.restoreFormButton_lngi = new MelnoLia.CustomLookControls.SimpleCustomLookButton();
			this.sep1PictureBox = new System.Windows.Forms.PictureBox();
			this.sep2PictureBox = new System.Windows.Forms.PictureBox();
			this.statusBarTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.pixelPictureBox_lngi = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lngi_statusVersionItem = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.devModeBarStaticItem_lngi = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.lngi_DongleKeyItem = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.lngi_statusVerionsReleaseItem = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.lngi_betatesterText = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.lngi_ServiceButton = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.photoFileManagerStatus_lngi = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.serviceMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.forceGarbageCollectionMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.memoryUsageMonitorToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.memoryStatusMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.exportListOfFormatsMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.exportHTMLToClipboardMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.exportHTMLLinksToFileMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.exportTextListToClipboardMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.createFolderStructureToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.showLanguageMenuMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.languageTranslationStatisticToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.enableDesignLayoutModeMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.showFormatsGroupHelperToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.showThemeTestToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.showSignerWindowMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.testExceptionMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.testMessageBoxMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.resizeWindowToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.res1024x768ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x800ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x768ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x1080ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.x1250ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x112590ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x1000ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x937ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.x875ToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.smsPanelsMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.showAllMessagesMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.newUpdateAvailableOnlineMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.newUpdateAvailableOfflineMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.newUpdateAvailableOutOfSubscriptionMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.subscriptionForUpdatesInfoMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.renewalSpecialOfferMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.subscriptionExpiredMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.dEMOMODEOutOfSubscriptionMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.dEMOMODENotActivatedMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.quickStartTutorialsToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.dealerPanelToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.licensingToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.switchToDemoModeToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.switchToRestrictedDemoModeToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.subscriptionRenewalForceToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.trayMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.captionPictureBox_lngi = new System.Windows.Forms.PictureBox();
			this.updateTimer = new System.Windows.Forms.Timer(this.components);
			this.mruImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
			this.serviceSaveFileDialog_lngi = new System.Windows.Forms.SaveFileDialog();
			this.formCaptionControl_lngi = new DevExpress.XtraEditors.LabelControl();
			this.externalSignalWatcher = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.classAllTabsButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.sep0MainBar = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.lngi_GermanEPassfoto = new MelnoLia.ExDevExpressControls.ExLabelControl();
			this.germanEPassfotoLoginBtn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.germanEPassfotoToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.germanEPassfotoStagingToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.germanEPassfotoProductionToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.exportDataToApiToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.exportContryFlagstoApiToolStripMenuItem_lngi = new System.Windows.Forms.ToolStripMenuItem();
			this.ppps_manualReportButton = new DevExpress.XtraBars.BarButtonItem();
			this.pppsReportTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)this.ribbonControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.applicationMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemProgressBar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.StatusRepositoryItemProgressBar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
			this.contextParentPanel.SuspendLayout();
			this.ContextPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FolderRecentPopupControl_lngi)).BeginInit();
			this.FolderRecentPopupControl_lngi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.opRecentPathLabels_lngi)).BeginInit();
			this.leftToolbarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sep4MainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep3MainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep2MainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep1MainBar)).BeginInit();
			this.smsRepositoryPanel.SuspendLayout();
			this.smsClientPanel.SuspendLayout();
			this.smsGdprPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsGdprIcon)).BeginInit();
			this.smsTutorialsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsTutorialsIcon)).BeginInit();
			this.demoModePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.demoModeIcon)).BeginInit();
			this.smsOutOfSubsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsOutOfSubsIcon)).BeginInit();
			this.smsSubsExpPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsExpIcon)).BeginInit();
			this.smsUpdateSubsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateSubsIcon)).BeginInit();
			this.smsUpdateInstallPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateInstallIcon)).BeginInit();
			this.smsSubsRenewPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsRenewIcon)).BeginInit();
			this.smsSubsSpecOfferPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsSpecOfferIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep1PictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep2PictureBox)).BeginInit();
			this.statusBarTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pixelPictureBox_lngi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.serviceMenuStrip.SuspendLayout();
			this.trayMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.captionPictureBox_lngi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mruImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl
			// 
			this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu;
			this.ribbonControl.ApplicationButtonKeyTip = "I";
			this.ribbonControl.ApplicationButtonText = null;
			this.ribbonControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.ribbonControl.ExpandCollapseItem.Id = 0;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.exitBarButton,
            this.activateBarButton,
            this.aboutBarButton,
            this.wwwBarButton,
            this.deactivateBarButton,
            this.lngBarSubItem,
            this.lngNewBarButton,
            this.lngEditBarButton,
            this.lngLinkContainerItem,
            this.lngEditWarningBarButton,
            this.settingsBarButton,
            this.renewSubscriptionBarButton,
            this.printerProfileButtonItem,
            this.legalNoticesBarButton,
            this.reactivateBarButton,
            this.faqBarButton,
            this.userManualBarButton,
            this.academyBarButton,
            this.helpBarSubItem,
            this.newFormatReqBarButton,
            this.contactBarButton,
            this.statistcsBarButton,
            this.monitorCalibrationBarButtonItem,
            this.remoteSupportBarButton,
            this.ppps_manualReportButton});
			this.ribbonControl.Location = new System.Drawing.Point(61, 35);
			this.ribbonControl.MaxItemId = 7;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.StatusRepositoryItemProgressBar,
            this.repositoryItemTextEdit1});
			this.ribbonControl.Size = new System.Drawing.Size(967, 22);
			this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbonControl.Visible = false;
			this.ribbonControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonControl_KeyDown);
			this.ribbonControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ribbonControl_KeyUp);
			// 
			// applicationMenu
			// 
			this.applicationMenu.ItemLinks.Add(this.helpBarSubItem, true);
			this.applicationMenu.ItemLinks.Add(this.newFormatReqBarButton);
			this.applicationMenu.ItemLinks.Add(this.contactBarButton);
			this.applicationMenu.ItemLinks.Add(this.remoteSupportBarButton);
			this.applicationMenu.ItemLinks.Add(this.lngBarSubItem, true);
			this.applicationMenu.ItemLinks.Add(this.printerProfileButtonItem);
			this.applicationMenu.ItemLinks.Add(this.monitorCalibrationBarButtonItem);
			this.applicationMenu.ItemLinks.Add(this.settingsBarButton);
			this.applicationMenu.ItemLinks.Add(this.statistcsBarButton, true);
			this.applicationMenu.ItemLinks.Add(this.activateBarButton, true);
			this.applicationMenu.ItemLinks.Add(this.deactivateBarButton);
			this.applicationMenu.ItemLinks.Add(this.renewSubscriptionBarButton);
			this.applicationMenu.ItemLinks.Add(this.reactivateBarButton);
			this.applicationMenu.ItemLinks.Add(this.exitBarButton, true);
			this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
			this.applicationMenu.Name = "applicationMenu";
			this.applicationMenu.Ribbon = this.ribbonControl;
			// 
			// helpBarSubItem
			// 
			this.helpBarSubItem.Caption = FontResources.FontNames.Decode("F2NJ9HULH2LszpWPZYOEyMpJv/wadZzWDzYoJOgb2pQ=");
			this.helpBarSubItem.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Help;
			this.helpBarSubItem.Id = 45;
			this.helpBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.legalNoticesBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.wwwBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.userManualBarButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.faqBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.academyBarButton)});
			this.helpBarSubItem.Name = "helpBarSubItem";
			// 
			// aboutBarButton
			// 
			this.aboutBarButton.Caption = FontResources.FontNames.Decode("Q8QIj4NGyEzmrL2AnORFN2a9iGKXZj/S6U0vK0+qkyc=");
			this.aboutBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_About;
			this.aboutBarButton.Hint = FontResources.FontNames.Decode("ow0c3pSAOM476dOvcZxrWNvMZQUFiqtAFarsGECHHdQ=");
			this.aboutBarButton.Id = 6;
			this.aboutBarButton.Name = "aboutBarButton";
			this.aboutBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutBarButton_ItemClick);
			// 
			// legalNoticesBarButton
			// 
			this.legalNoticesBarButton.Caption = FontResources.FontNames.Decode("OXzAlWpRRHZg7KDEdjzne3lROd7pPG3ENSVefJOQxO0=");
			this.legalNoticesBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Legal;
			this.legalNoticesBarButton.Hint = FontResources.FontNames.Decode("w7SQtHijwkjT+aHxecxSTkUClBvga0oNdHormsqf6xM=");
			this.legalNoticesBarButton.Id = 39;
			this.legalNoticesBarButton.Name = "legalNoticesBarButton";
			this.legalNoticesBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.legalNoticesBarButton_ItemClick);
			// 
			// wwwBarButton
			// 
			this.wwwBarButton.Caption = FontResources.FontNames.Decode("vDXG8QKxN6tTiwtV7kqRqMFWSxTI64/HncyJICPA2q8=");
			this.wwwBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Website;
			this.wwwBarButton.Hint = FontResources.FontNames.Decode("dSWj4hFr+VK3HKVU1HkiEC6PElJcp8OBXcaSUw38r/g=");
			this.wwwBarButton.Id = 11;
			this.wwwBarButton.Name = "wwwBarButton";
			this.wwwBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wwwBarButton_ItemClick);
			// 
			// userManualBarButton
			// 
			this.userManualBarButton.Caption = FontResources.FontNames.Decode("+XMpeMbALDLfTnffx6QzYa02Oi36vp4ZW2+d1fw23gM=");
			this.userManualBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_UserManual;
			this.userManualBarButton.Hint = FontResources.FontNames.Decode("yYt/k+/OlO6/5pOtKxwYTs5at9P+gSwPU9BVc8NYVg4=");
			this.userManualBarButton.Id = 43;
			this.userManualBarButton.Name = "userManualBarButton";
			this.userManualBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.userManualBarButton_ItemClick);
			// 
			// faqBarButton
			// 
			this.faqBarButton.Caption = FontResources.FontNames.Decode("b87hMk6u/2AOcSwVze3PQoZsv/ODL+rURHRo4/Iyfa0=");
			this.faqBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_FAQ;
			this.faqBarButton.Hint = FontResources.FontNames.Decode("XRexEZQpVOSahhO10Hj5gNcY5ck9iQN+mvr4cVOnZLQ=");
			this.faqBarButton.Id = 42;
			this.faqBarButton.Name = "faqBarButton";
			this.faqBarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.faqBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fawBarButton_ItemClick);
			// 
			// academyBarButton
			// 
			this.academyBarButton.Caption = FontResources.FontNames.Decode("l/MfuaQV4g6D3nxYb1sgMOPVrayJbLV8rDHzAQOYlVI=");
			this.academyBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Academy;
			this.academyBarButton.Hint = FontResources.FontNames.Decode("IzDw/KZK7McuFg/0nIUPt6QBMJKH8lMEj4Z+oMcvQRs=");
			this.academyBarButton.Id = 44;
			this.academyBarButton.Name = "academyBarButton";
			this.academyBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.academyBarButton_ItemClick);
			// 
			// newFormatReqBarButton
			// 
			this.newFormatReqBarButton.Caption = FontResources.FontNames.Decode("7ijVMCZpavRohM34ameSfuabtMDqE/m3wMlbl4e88Vc=");
			this.newFormatReqBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_NewFormat;
			this.newFormatReqBarButton.Hint = FontResources.FontNames.Decode("IXd6kx3O/ihzsLsTTx/PML4d06z+emqBDaub9POHCJA=");
			this.newFormatReqBarButton.Id = 1;
			this.newFormatReqBarButton.Name = "newFormatReqBarButton";
			this.newFormatReqBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newFormatReqBarButton_ItemClick);
			// 
			// contactBarButton
			// 
			this.contactBarButton.Caption = FontResources.FontNames.Decode("+95Ra2A8TQyFPwypH4n2XGlL4mFE0oOQR5PY58DZepQ=");
			this.contactBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Support;
			this.contactBarButton.Hint = FontResources.FontNames.Decode("Kmae+aeNgPHiP4PQ/k//LIH2h/EZLMNvg4UMXDnWxvk=");
			this.contactBarButton.Id = 2;
			this.contactBarButton.Name = "contactBarButton";
			this.contactBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.contactBarButton_ItemClick);
			// 
			// remoteSupportBarButton
			// 
			this.remoteSupportBarButton.Caption = FontResources.FontNames.Decode("60IVaop0HzQYP0FzlWRRU8/OeJbBYEX/mSPpWbA1cV4=");
			this.remoteSupportBarButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.remoteSupportBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_TeamViewer;
			this.remoteSupportBarButton.Hint = FontResources.FontNames.Decode("eJI6+9neG0pz8GTYeR1u7giPMHbgCYLylDfbSXszgDY=");
			this.remoteSupportBarButton.Id = 6;
			this.remoteSupportBarButton.Name = "remoteSupportBarButton";
			this.remoteSupportBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.remoteSupportBarButton_ItemClick);
			// 
			// lngBarSubItem
			// 
			this.lngBarSubItem.Caption = FontResources.FontNames.Decode("vddT832L1huuiMY0Z7QLmIpzAOzsVHSHFF4Ywmv+It4=");
			this.lngBarSubItem.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Languages;
			this.lngBarSubItem.Id = 19;
			this.lngBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lngLinkContainerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.lngNewBarButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lngEditBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.lngEditWarningBarButton)});
			this.lngBarSubItem.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
			this.lngBarSubItem.Name = "lngBarSubItem";
			// 
			// lngLinkContainerItem
			// 
			this.lngLinkContainerItem.Caption = FontResources.FontNames.Decode("kNRcNYmMI6vBNm2yXb9haXnwMJXbw2R+qfgDV522YuM=");
			this.lngLinkContainerItem.Id = 29;
			this.lngLinkContainerItem.Name = "lngLinkContainerItem";
			// 
			// lngNewBarButton
			// 
			this.lngNewBarButton.Caption = FontResources.FontNames.Decode("XCwkxiXn0pmL+wxoM3DQF8caWX9HpV/Tc5Q9+Qprbf8=");
			this.lngNewBarButton.Glyph = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Add;
			this.lngNewBarButton.Id = 24;
			this.lngNewBarButton.Name = "lngNewBarButton";
			this.lngNewBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lngNewBarButton_ItemClick);
			// 
			// lngEditBarButton
			// 
			this.lngEditBarButton.Caption = FontResources.FontNames.Decode("xnAKPf7GcUZWAJppaRz+uIOpgJGnz2XTKHffGMjO9S8=");
			this.lngEditBarButton.Glyph = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Edit;
			this.lngEditBarButton.Id = 26;
			this.lngEditBarButton.Name = "lngEditBarButton";
			this.lngEditBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lngEditBarButton_ItemClick);
			// 
			// lngEditWarningBarButton
			// 
			this.lngEditWarningBarButton.Caption = FontResources.FontNames.Decode("P11RSCWxq6hzG/5xKwAG4Gr9Ga6GIyVfaR/gdKvMXnM=");
			this.lngEditWarningBarButton.Glyph = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Warning;
			this.lngEditWarningBarButton.Id = 30;
			this.lngEditWarningBarButton.Name = "lngEditWarningBarButton";
			this.lngEditWarningBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lngEditBarButton_ItemClick);
			// 
			// printerProfileButtonItem
			// 
			this.printerProfileButtonItem.Caption = FontResources.FontNames.Decode("PJNNFnpi/qZEqMvN7Cw+MC/zjrIyrkJL6ZlTGMgBvdc=");
			this.printerProfileButtonItem.Glyph = global::IdPhotos.Properties.Resources.MainMenu_PrinterCalibration;
			this.printerProfileButtonItem.Hint = FontResources.FontNames.Decode("UwX9MuLWGwJi4fnuZOgmqllv+qVt2KFqAZFtDu26rS8=");
			this.printerProfileButtonItem.Id = 38;
			this.printerProfileButtonItem.Name = "printerProfileButtonItem";
			this.printerProfileButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printerProfileButtonItem_ItemClick);
			// 
			// monitorCalibrationBarButtonItem
			// 
			this.monitorCalibrationBarButtonItem.Caption = FontResources.FontNames.Decode("qHIt3XdFzHmodPdRgzzqoffK3K4HIq/tJP7StT5I+fo=");
			this.monitorCalibrationBarButtonItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.monitorCalibrationBarButtonItem.Glyph = global::IdPhotos.Properties.Resources.MainMenu_MonitorCalibration;
			this.monitorCalibrationBarButtonItem.Hint = FontResources.FontNames.Decode("wEeG5xyYNuNua8viyRtpsvGOu7iOc04LiP5uxrOi60A=");
			this.monitorCalibrationBarButtonItem.Id = 5;
			this.monitorCalibrationBarButtonItem.Name = "monitorCalibrationBarButtonItem";
			this.monitorCalibrationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MonitorProfileButtonItem_ItemClick);
			// 
			// settingsBarButton
			// 
			this.settingsBarButton.Caption = FontResources.FontNames.Decode("WTf0q+s/FFWutjoPBwo1L7XsYu+ZoBTU9nKpKiX66aQ=");
			this.settingsBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Settings;
			this.settingsBarButton.Hint = FontResources.FontNames.Decode("XpiQZn67ya/IKBssjbeurgmLmKMQXGeoIpBSvijbSoo=");
			this.settingsBarButton.Id = 32;
			this.settingsBarButton.Name = "settingsBarButton";
			this.settingsBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.optionsBarButton_ItemClick);
			// 
			// statistcsBarButton
			// 
			this.statistcsBarButton.Caption = FontResources.FontNames.Decode("4e/iV8RDbVmI74K/ekV+8cttauiFGsvMF+bxKfVcTNA=");
			this.statistcsBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Stats;
			this.statistcsBarButton.Hint = FontResources.FontNames.Decode("RPpCJ6FScsFkbsYAcrtFJlJ/hq9MD8iENZt8bz0Mb2c=");
			this.statistcsBarButton.Id = 3;
			this.statistcsBarButton.Name = "statistcsBarButton";
			this.statistcsBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statistcsBarButton_ItemClick);
			// 
			// activateBarButton
			// 
			this.activateBarButton.Caption = FontResources.FontNames.Decode("J5ZT27pBo/6ZGlLSR1Iiq8Ui94reA93ZykcMtLSPGnA=");
			this.activateBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicActivate;
			this.activateBarButton.Hint = FontResources.FontNames.Decode("F8jMvCN6U+Mn9pmttaU7ozOnFqNJawvOO8jcUKeTfJw=");
			this.activateBarButton.Id = 4;
			this.activateBarButton.Name = "activateBarButton";
			this.activateBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.activateBarButton_ItemClick);
			// 
			// deactivateBarButton
			// 
			this.deactivateBarButton.Caption = FontResources.FontNames.Decode("Jf6+wXF8nu44PElgFjSoJonQ8cxk5UxGF6kgxnwXZKY=");
			this.deactivateBarButton.Enabled = false;
			this.deactivateBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicDeactivate;
			this.deactivateBarButton.Hint = FontResources.FontNames.Decode("w0RempYqXNWuNDbaiYL9ptg4kmKYyHC05UZTWKxmmf0=");
			this.deactivateBarButton.Id = 17;
			this.deactivateBarButton.Name = "deactivateBarButton";
			this.deactivateBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deactivateBarButton_ItemClick);
			// 
			// renewSubscriptionBarButton
			// 
			this.renewSubscriptionBarButton.Caption = FontResources.FontNames.Decode("mKdWoJ9iseZLMyWR/XNdgcXxy7VkInkZfIWOBGZwp30=");
			this.renewSubscriptionBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicSubscription;
			this.renewSubscriptionBarButton.Hint = FontResources.FontNames.Decode("vtDsIDsR2nKphO8DwV3r90HGcQLOb9Ld+xLKmM+c9a8=");
			this.renewSubscriptionBarButton.Id = 34;
			this.renewSubscriptionBarButton.Name = "renewSubscriptionBarButton";
			this.renewSubscriptionBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.renewSubscriptionBarButton_ItemClick);
			// 
			// reactivateBarButton
			// 
			this.reactivateBarButton.Caption = FontResources.FontNames.Decode("KxwknrOD9mxSAtlMil7lka8KdjRzapJDtP32y15mfeE=");
			this.reactivateBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicDongleKeyRefresh;
			this.reactivateBarButton.Hint = FontResources.FontNames.Decode("mXbsUUAayeRKTtiL/q7aoAXoic4tMWtdD1fwoNuRQN8=");
			this.reactivateBarButton.Id = 40;
			this.reactivateBarButton.Name = "reactivateBarButton";
			this.reactivateBarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.reactivateBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reactivateBarButton_ItemClick);
			// 
			// exitBarButton
			// 
			this.exitBarButton.Caption = FontResources.FontNames.Decode("4Zr6TgM9dDjsKQTwn279Tnfe0hMiNMUR7LwMiTTciiI=");
			this.exitBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Exit;
			this.exitBarButton.Hint = FontResources.FontNames.Decode("FMUbVp8E5sQRbD2/g53YzESNB+p19Z0/qMyebpHzw8Y=");
			this.exitBarButton.Id = 3;
			this.exitBarButton.Name = "exitBarButton";
			this.exitBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButton_ItemClick);
			// 
			// repositoryItemProgressBar1
			// 
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			// 
			// StatusRepositoryItemProgressBar
			// 
			this.StatusRepositoryItemProgressBar.Name = "StatusRepositoryItemProgressBar";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// contextParentPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.contextParentPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.contextParentPanel.Controls.Add(this.ContextPanel);
			this.contextParentPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.contextParentPanel.Location = new System.Drawing.Point(673, 57);
			this.contextParentPanel.Name = "contextParentPanel";
			this.contextParentPanel.Padding = new System.Windows.Forms.Padding(5, 0, 6, 4);
			this.contextParentPanel.Size = new System.Drawing.Size(355, 777);
			this.contextParentPanel.TabIndex = 13;
			// 
			// ContextPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.ContextPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.ContextPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ContextPanel.BorderColor = System.Drawing.Color.Gray;
			this.ContextPanel.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.ContextPanel.Controls.Add(this.FolderRecentPopupControl_lngi);
			this.ContextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContextPanel.Location = new System.Drawing.Point(5, 0);
			this.ContextPanel.Name = "ContextPanel";
			this.ContextPanel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.ContextPanel.Size = new System.Drawing.Size(344, 773);
			this.ContextPanel.TabIndex = 1;
			// 
			// FolderRecentPopupControl_lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.FolderRecentPopupControl_lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.FolderRecentPopupControl_lngi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.FolderRecentPopupControl_lngi.Appearance.Options.UseBackColor = true;
			this.FolderRecentPopupControl_lngi.AutoSize = true;
			this.FolderRecentPopupControl_lngi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.FolderRecentPopupControl_lngi.Controls.Add(this.opRecentPathLabels_lngi);
			this.FolderRecentPopupControl_lngi.Controls.Add(this.opRecentLabel);
			this.FolderRecentPopupControl_lngi.Location = new System.Drawing.Point(12, 48);
			this.FolderRecentPopupControl_lngi.Name = "FolderRecentPopupControl_lngi";
			this.FolderRecentPopupControl_lngi.Size = new System.Drawing.Size(321, 165);
			this.FolderRecentPopupControl_lngi.TabIndex = 36;
			this.FolderRecentPopupControl_lngi.Visible = false;
			// 
			// opRecentPathLabels_lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.opRecentPathLabels_lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.opRecentPathLabels_lngi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.opRecentPathLabels_lngi.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 8.25F);
			this.opRecentPathLabels_lngi.Appearance.Options.UseBackColor = true;
			this.opRecentPathLabels_lngi.Appearance.Options.UseFont = true;
			this.opRecentPathLabels_lngi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.opRecentPathLabels_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.opRecentPathLabels_lngi.Location = new System.Drawing.Point(0, 19);
			this.opRecentPathLabels_lngi.Name = "opRecentPathLabels_lngi";
			this.opRecentPathLabels_lngi.Size = new System.Drawing.Size(321, 146);
			this.opRecentPathLabels_lngi.TabIndex = 2;
			// 
			// opRecentLabel
			// 
			this.opRecentLabel.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.opRecentLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.opRecentLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.opRecentLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.opRecentLabel.LineVisible = true;
			this.opRecentLabel.Location = new System.Drawing.Point(0, 0);
			this.opRecentLabel.Name = "opRecentLabel";
			this.opRecentLabel.Size = new System.Drawing.Size(321, 19);
			this.opRecentLabel.TabIndex = 0;
			this.opRecentLabel.Text = FontResources.FontNames.Decode("qgdvcvE7QX8Za+wJ1hFo8hFQ4pPpgdzPbKLPS7fbaI0=");
			// 
			// defaultToolTipController
			// 
			this.defaultToolTipController.DefaultController.Rounded = true;
			this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			// 
			// leftToolbarPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.leftToolbarPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.leftToolbarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.leftToolbarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.leftToolbarPanel.Controls.Add(this.leftBar_Eos_PPPS_Button_lngi);
			this.leftToolbarPanel.Controls.Add(this.leftBar_Cloud_PPPS_Button_lngi);
			this.leftToolbarPanel.Controls.Add(this.sep4MainBar);
			this.leftToolbarPanel.Controls.Add(this.leftBar_MonitorCalibButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_ExitButton);
			this.leftToolbarPanel.Controls.Add(this.sep3MainBar);
			this.leftToolbarPanel.Controls.Add(this.sep2MainBar);
			this.leftToolbarPanel.Controls.Add(this.sep1MainBar);
			this.leftToolbarPanel.Controls.Add(this.leftBar_PrinterCalibButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_MenuButton);
			this.leftToolbarPanel.Controls.Add(this.iconButton_lngi);
			this.leftToolbarPanel.Controls.Add(this.leftBar_PhotoButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_StatsButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_PrintButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_ContactButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_NewFormatButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_SettingsButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_WatchedFolderButton);
			this.leftToolbarPanel.Controls.Add(this.leftBar_WiFiFolderButton);
			this.leftToolbarPanel.Controls.Add(this.classAllTabsButton);
			this.leftToolbarPanel.Controls.Add(this.sep0MainBar);
			this.leftToolbarPanel.Location = new System.Drawing.Point(7, 31);
			this.leftToolbarPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.leftToolbarPanel.Name = "leftToolbarPanel";
			this.leftToolbarPanel.Size = new System.Drawing.Size(52, 798);
			this.leftToolbarPanel.TabIndex = 47;
			// 
			// leftBar_Eos_PPPS_Button_lngi
			// 
			this.leftBar_Eos_PPPS_Button_lngi.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_Eos_PPPS_Button_lngi.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_Eos_PPPS_Button_lngi.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_Eos_PPPS_Button_lngi.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_Eos_PPPS_Button_lngi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_Eos_PPPS_Button_lngi.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_Eos_PPPS_Button_lngi.UseCustomColors = false;
			this.leftBar_Eos_PPPS_Button_lngi.Location = new System.Drawing.Point(0, 694);
			this.leftBar_Eos_PPPS_Button_lngi.Name = "leftBar_Eos_PPPS_Button_lngi";
			this.leftBar_Eos_PPPS_Button_lngi.Size = new System.Drawing.Size(51, 49);
			this.leftBar_Eos_PPPS_Button_lngi.TabIndex = 99;
			this.leftBar_Eos_PPPS_Button_lngi.ToolTip = "Eos Utility software";
			this.leftBar_Eos_PPPS_Button_lngi.ToolTipTitle = "Eos";
			this.leftBar_Eos_PPPS_Button_lngi.Visible = false;
			this.leftBar_Eos_PPPS_Button_lngi.Click += new System.EventHandler(this.leftBar_Eos_PPPS_Button_lngi_Click);
			// 
			// leftBar_Cloud_PPPS_Button_lngi
			// 
			this.leftBar_Cloud_PPPS_Button_lngi.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_Cloud_PPPS_Button_lngi.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_Cloud_PPPS_Button_lngi.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_Cloud_PPPS_Button_lngi.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_Cloud_PPPS_Button_lngi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_Cloud_PPPS_Button_lngi.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_Cloud_PPPS_Button_lngi.UseCustomColors = false;
			this.leftBar_Cloud_PPPS_Button_lngi.Location = new System.Drawing.Point(0, 643);
			this.leftBar_Cloud_PPPS_Button_lngi.Name = "leftBar_Cloud_PPPS_Button_lngi";
			this.leftBar_Cloud_PPPS_Button_lngi.Size = new System.Drawing.Size(51, 49);
			this.leftBar_Cloud_PPPS_Button_lngi.TabIndex = 98;
			this.leftBar_Cloud_PPPS_Button_lngi.ToolTip = "Pro Passport Photo Client Central";
			this.leftBar_Cloud_PPPS_Button_lngi.ToolTipTitle = "Cloud";
			this.leftBar_Cloud_PPPS_Button_lngi.Visible = false;
			this.leftBar_Cloud_PPPS_Button_lngi.Click += new System.EventHandler(this.leftBar_Cloud_PPPS_Button_Click);
			// 
			// sep4MainBar
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.sep4MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep4MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep4MainBar.Location = new System.Drawing.Point(0, 587);
			this.sep4MainBar.Name = "sep4MainBar";
			this.sep4MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep4MainBar.TabIndex = 97;
			this.sep4MainBar.TabStop = false;
			// 
			// leftBar_MonitorCalibButton
			// 
			this.leftBar_MonitorCalibButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_MonitorCalibButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_MonitorCalibButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_MonitorCalibButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_MonitorCalibButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_MonitorCalibButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_MonitorCalibButton.UseCustomColors = false;
			this.leftBar_MonitorCalibButton.Location = new System.Drawing.Point(0, 424);
			this.leftBar_MonitorCalibButton.Name = "leftBar_MonitorCalibButton";
			this.leftBar_MonitorCalibButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_MonitorCalibButton.TabIndex = 96;
			this.leftBar_MonitorCalibButton.Click += new System.EventHandler(this.monitorCallibrationButton_Click);
			// 
			// leftBar_ExitButton
			// 
			this.leftBar_ExitButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_ExitButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_ExitButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.leftBar_ExitButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_ExitButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_ExitButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_ExitButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_ExitButton.UseCustomColors = false;
			this.leftBar_ExitButton.Location = new System.Drawing.Point(0, 749);
			this.leftBar_ExitButton.Name = "leftBar_ExitButton";
			this.leftBar_ExitButton.Size = new System.Drawing.Size(52, 49);
			this.leftBar_ExitButton.TabIndex = 95;
			this.leftBar_ExitButton.Click += new System.EventHandler(this.exitBarButtonItem_Click);
			// 
			// sep3MainBar
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.sep3MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep3MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep3MainBar.Location = new System.Drawing.Point(0, 529);
			this.sep3MainBar.Name = "sep3MainBar";
			this.sep3MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep3MainBar.TabIndex = 94;
			this.sep3MainBar.TabStop = false;
			// 
			// sep2MainBar
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.sep2MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep2MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep2MainBar.Location = new System.Drawing.Point(0, 366);
			this.sep2MainBar.Name = "sep2MainBar";
			this.sep2MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep2MainBar.TabIndex = 93;
			this.sep2MainBar.TabStop = false;
			// 
			// sep1MainBar
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.sep1MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep1MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep1MainBar.Location = new System.Drawing.Point(0, 258);
			this.sep1MainBar.Name = "sep1MainBar";
			this.sep1MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep1MainBar.TabIndex = 93;
			this.sep1MainBar.TabStop = false;
			// 
			// leftBar_PrinterCalibButton
			// 
			this.leftBar_PrinterCalibButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_PrinterCalibButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_PrinterCalibButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_PrinterCalibButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_PrinterCalibButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_PrinterCalibButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_PrinterCalibButton.UseCustomColors = false;
			this.leftBar_PrinterCalibButton.Location = new System.Drawing.Point(0, 372);
			this.leftBar_PrinterCalibButton.Name = "leftBar_PrinterCalibButton";
			this.leftBar_PrinterCalibButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_PrinterCalibButton.TabIndex = 92;
			this.leftBar_PrinterCalibButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_PrinterCalibButton.Click += new System.EventHandler(this.printerCalibaritionButton_Click);
			// 
			// leftBar_MenuButton
			// 
			this.leftBar_MenuButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_MenuButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_MenuButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_MenuButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_MenuButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_MenuButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_MenuButton.UseCustomColors = false;
			this.leftBar_MenuButton.Location = new System.Drawing.Point(0, 592);
			this.leftBar_MenuButton.Name = "leftBar_MenuButton";
			this.leftBar_MenuButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_MenuButton.TabIndex = 92;
			this.leftBar_MenuButton.ToolTip = FontResources.FontNames.Decode("SjcUFxPE97rh0CNiZao8eRVyFLMatkN7CaTRnzNf2S4=");
			this.leftBar_MenuButton.ToolTipTitle = FontResources.FontNames.Decode("8Nsbm3Lj2rtoamhGP+fpXmKWzN/kBqpfpq3kJ4O2g1w=");
			this.leftBar_MenuButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_MenuButton.Click += new System.EventHandler(this.menuBarButton_Click);
			// 
			// iconButton_lngi
			// 
			this.iconButton_lngi.HoverColor = System.Drawing.Color.Empty;
			this.iconButton_lngi.PressedColor = System.Drawing.Color.Empty;
			this.iconButton_lngi.Enabled = false;
			this.iconButton_lngi.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.iconButton_lngi.Image = global::IdPhotos.Properties.Resources.ThemeIcon16;
			this.iconButton_lngi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.iconButton_lngi.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.iconButton_lngi.UseCustomColors = false;
			this.iconButton_lngi.Location = new System.Drawing.Point(8, 12);
			this.iconButton_lngi.Name = "iconButton_lngi";
			this.iconButton_lngi.Size = new System.Drawing.Size(44, 36);
			this.iconButton_lngi.TabIndex = 92;
			// 
			// leftBar_PhotoButton
			// 
			this.leftBar_PhotoButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_PhotoButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_PhotoButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_PhotoButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_PhotoButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_PhotoButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_PhotoButton.UseCustomColors = false;
			this.leftBar_PhotoButton.Location = new System.Drawing.Point(0, 51);
			this.leftBar_PhotoButton.Name = "leftBar_PhotoButton";
			this.leftBar_PhotoButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_PhotoButton.TabIndex = 92;
			this.leftBar_PhotoButton.ToolTip = FontResources.FontNames.Decode("DSi3gRjoHIsfyioNTiOpcsKxMeD570qQdvOBVKjpCGA=");
			this.leftBar_PhotoButton.ToolTipTitle = FontResources.FontNames.Decode("92WdRiZk6NlZnSfY5CneIUSZihlljVFUIYNNoDR4m84=");
			this.leftBar_PhotoButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_PhotoButton.Click += new System.EventHandler(this.cropBarButton_Click);
			// 
			// leftBar_StatsButton
			// 
			this.leftBar_StatsButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_StatsButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_StatsButton.Enabled = false;
			this.leftBar_StatsButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_StatsButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_StatsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_StatsButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_StatsButton.UseCustomColors = false;
			this.leftBar_StatsButton.Location = new System.Drawing.Point(0, 534);
			this.leftBar_StatsButton.Name = "leftBar_StatsButton";
			this.leftBar_StatsButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_StatsButton.TabIndex = 92;
			this.leftBar_StatsButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_StatsButton.Click += new System.EventHandler(this.statisticsBarButtonItem_Click);
			// 
			// leftBar_PrintButton
			// 
			this.leftBar_PrintButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_PrintButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_PrintButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_PrintButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_PrintButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_PrintButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_PrintButton.UseCustomColors = false;
			this.leftBar_PrintButton.Location = new System.Drawing.Point(0, 102);
			this.leftBar_PrintButton.Name = "leftBar_PrintButton";
			this.leftBar_PrintButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_PrintButton.TabIndex = 92;
			this.leftBar_PrintButton.ToolTip = FontResources.FontNames.Decode("jT1xhB6d9l+QRjfuMTC59wY2EnVDCg1szgjeoK6hq98=");
			this.leftBar_PrintButton.ToolTipTitle = FontResources.FontNames.Decode("e6U+XnDKb+wM5rYmMxHNIq1bERZGljg2+qBX3s94smU=");
			this.leftBar_PrintButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_PrintButton.Click += new System.EventHandler(this.nestingBarButton_Click);
			// 
			// leftBar_ContactButton
			// 
			this.leftBar_ContactButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_ContactButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_ContactButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_ContactButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_ContactButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_ContactButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_ContactButton.UseCustomColors = false;
			this.leftBar_ContactButton.Location = new System.Drawing.Point(0, 262);
			this.leftBar_ContactButton.Name = "leftBar_ContactButton";
			this.leftBar_ContactButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_ContactButton.TabIndex = 92;
			this.leftBar_ContactButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_ContactButton.Click += new System.EventHandler(this.sendMsgBarButton_Click);
			// 
			// leftBar_NewFormatButton
			// 
			this.leftBar_NewFormatButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_NewFormatButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_NewFormatButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_NewFormatButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_NewFormatButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_NewFormatButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_NewFormatButton.UseCustomColors = false;
			this.leftBar_NewFormatButton.Location = new System.Drawing.Point(0, 313);
			this.leftBar_NewFormatButton.Name = "leftBar_NewFormatButton";
			this.leftBar_NewFormatButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_NewFormatButton.TabIndex = 92;
			this.leftBar_NewFormatButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_NewFormatButton.Click += new System.EventHandler(this.submitNewFmtButtonItem_Click);
			// 
			// leftBar_SettingsButton
			// 
			this.leftBar_SettingsButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_SettingsButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_SettingsButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_SettingsButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_SettingsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_SettingsButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_SettingsButton.UseCustomColors = false;
			this.leftBar_SettingsButton.Location = new System.Drawing.Point(0, 476);
			this.leftBar_SettingsButton.Name = "leftBar_SettingsButton";
			this.leftBar_SettingsButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_SettingsButton.TabIndex = 92;
			this.leftBar_SettingsButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_SettingsButton.Click += new System.EventHandler(this.settingsBarButton2_Click);
			// 
			// leftBar_WatchedFolderButton
			// 
			this.leftBar_WatchedFolderButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_WatchedFolderButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_WatchedFolderButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_WatchedFolderButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_WatchedFolderButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_WatchedFolderButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_WatchedFolderButton.UseCustomColors = false;
			this.leftBar_WatchedFolderButton.Location = new System.Drawing.Point(0, 153);
			this.leftBar_WatchedFolderButton.Name = "leftBar_WatchedFolderButton";
			this.leftBar_WatchedFolderButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_WatchedFolderButton.TabIndex = 92;
			this.leftBar_WatchedFolderButton.ToolTip = FontResources.FontNames.Decode("IWSP1fgBA0Jd2Cxe9KZ4fi6BWfmU85Wndbd0AzI7fK4=");
			this.leftBar_WatchedFolderButton.ToolTipTitle = FontResources.FontNames.Decode("kqWoYBTUC7Yo2dntbsTJHmxgq9v/llwoy4qqKDgobpc=");
			this.leftBar_WatchedFolderButton.Visible = false;
			this.leftBar_WatchedFolderButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_WatchedFolderButton.Click += new System.EventHandler(this.watchedBarButton_Click);
			// 
			// leftBar_WiFiFolderButton
			// 
			this.leftBar_WiFiFolderButton.HoverColor = System.Drawing.Color.Empty;
			this.leftBar_WiFiFolderButton.PressedColor = System.Drawing.Color.Empty;
			this.leftBar_WiFiFolderButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.leftBar_WiFiFolderButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.leftBar_WiFiFolderButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.leftBar_WiFiFolderButton.BackgroundColorForFlats = System.Drawing.Color.Empty;
			this.leftBar_WiFiFolderButton.UseCustomColors = false;
			this.leftBar_WiFiFolderButton.Location = new System.Drawing.Point(0, 204);
			this.leftBar_WiFiFolderButton.Name = "leftBar_WiFiFolderButton";
			this.leftBar_WiFiFolderButton.Size = new System.Drawing.Size(51, 49);
			this.leftBar_WiFiFolderButton.TabIndex = 92;
			this.leftBar_WiFiFolderButton.ToolTip = FontResources.FontNames.Decode("Qqew3UW18KNxmcyD146Mz5x4zB1zUueWTFCPe4A7CdE=");
			this.leftBar_WiFiFolderButton.ToolTipTitle = FontResources.FontNames.Decode("AEBHRskk95ll5LDVJu6R2jW70y2UaXgCfpXMotkg7fc=");
			this.leftBar_WiFiFolderButton.Visible = false;
			this.leftBar_WiFiFolderButton.VisibleChanged += new System.EventHandler(this.barBarButton_VisibleChanged);
			this.leftBar_WiFiFolderButton.Click += new System.EventHandler(this.eyefiBarButton_Click);
			// 
			// smsRepositoryPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsRepositoryPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsRepositoryPanel.AutoScroll = true;
			this.smsRepositoryPanel.BackColor = System.Drawing.Color.White;
			this.smsRepositoryPanel.Controls.Add(this.smsClientPanel);
			this.smsRepositoryPanel.Location = new System.Drawing.Point(99, 66);
			this.smsRepositoryPanel.Name = "smsRepositoryPanel";
			this.smsRepositoryPanel.Size = new System.Drawing.Size(600, 600);
			this.smsRepositoryPanel.TabIndex = 65;
			this.smsRepositoryPanel.Visible = false;
			// 
			// smsClientPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsClientPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsClientPanel.AutoSize = true;
			this.smsClientPanel.BackColor = System.Drawing.Color.Transparent;
			this.smsClientPanel.ColumnCount = 1;
			this.smsClientPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.smsClientPanel.Controls.Add(this.smsGdprPanel, 0, 9);
			this.smsClientPanel.Controls.Add(this.smsTutorialsPanel, 0, 0);
			this.smsClientPanel.Controls.Add(this.demoModePanel, 0, 8);
			this.smsClientPanel.Controls.Add(this.smsOutOfSubsPanel, 0, 6);
			this.smsClientPanel.Controls.Add(this.smsSubsExpPanel, 0, 5);
			this.smsClientPanel.Controls.Add(this.smsUpdateSubsPanel, 0, 2);
			this.smsClientPanel.Controls.Add(this.smsUpdateInstallPanel, 0, 1);
			this.smsClientPanel.Controls.Add(this.smsSubsRenewPanel, 0, 3);
			this.smsClientPanel.Controls.Add(this.smsSubsSpecOfferPanel, 0, 4);
			this.smsClientPanel.Controls.Add(this.smsDealerPanel, 0, 9);
			this.smsClientPanel.Location = new System.Drawing.Point(11, 0);
			this.smsClientPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsClientPanel.Name = "smsClientPanel";
			this.smsClientPanel.RowCount = 10;
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.smsClientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.smsClientPanel.Size = new System.Drawing.Size(559, 1075);
			this.smsClientPanel.TabIndex = 65;
			// 
			// smsGdprPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsGdprPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsGdprPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.smsGdprPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsGdprPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsGdprPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsGdprPanel.Controls.Add(this.smsGdprTitleLabel);
			this.smsGdprPanel.Controls.Add(this.smsGdprIcon);
			this.smsGdprPanel.Controls.Add(this.smsGdprAssistantButton);
			this.smsGdprPanel.Controls.Add(this.smsGdprInfoLabel);
			this.smsGdprPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsGdprPanel.Location = new System.Drawing.Point(0, 855);
			this.smsGdprPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsGdprPanel.Name = "smsGdprPanel";
			this.smsGdprPanel.Size = new System.Drawing.Size(559, 95);
			this.smsGdprPanel.TabIndex = 66;
			this.smsGdprPanel.Visible = false;
			// 
			// smsGdprTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsGdprTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsGdprTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsGdprTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsGdprTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsGdprTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsGdprTitleLabel.Location = new System.Drawing.Point(57, 14);
			this.smsGdprTitleLabel.Name = "smsGdprTitleLabel";
			this.smsGdprTitleLabel.ScaleFactor = 5;
			this.smsGdprTitleLabel.ScaleTextRender = true;
			this.smsGdprTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsGdprTitleLabel.TabIndex = 54;
			this.smsGdprTitleLabel.Text = FontResources.FontNames.Decode("UyAcT9S1SK4VOqm90TL3vC72/N2AsNpmFV6rs5eCTO0=");
			this.smsGdprTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsGdprIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsGdprIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsGdprIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsGdprIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsGdprIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_GDPRAssistant;
			this.smsGdprIcon.Location = new System.Drawing.Point(12, 13);
			this.smsGdprIcon.Name = "smsGdprIcon";
			this.smsGdprIcon.Size = new System.Drawing.Size(32, 32);
			this.smsGdprIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsGdprIcon.TabIndex = 53;
			this.smsGdprIcon.TabStop = false;
			// 
			// smsGdprAssistantButton
			// 
			this.smsGdprAssistantButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsGdprAssistantButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsGdprAssistantButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsGdprAssistantButton.Appearance.Options.UseFont = true;
			this.smsGdprAssistantButton.Appearance.Options.UseForeColor = true;
			this.smsGdprAssistantButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsGdprAssistantButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsGdprAssistantButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsGdprAssistantButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsGdprAssistantButton.UseCustomColors = true;
			this.smsGdprAssistantButton.Location = new System.Drawing.Point(403, 32);
			this.smsGdprAssistantButton.Name = "smsGdprAssistantButton";
			this.smsGdprAssistantButton.Size = new System.Drawing.Size(142, 28);
			this.smsGdprAssistantButton.TabIndex = 51;
			this.smsGdprAssistantButton.TabStop = false;
			this.smsGdprAssistantButton.Text = FontResources.FontNames.Decode("qrGEU83a6AF4lt2e/Ez5hRqL3izK3Zufnjef3jGlnuQ=");
			this.smsGdprAssistantButton.Click += new System.EventHandler(this.smsGdprAssistantButton_Click);
			// 
			// smsGdprInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsGdprInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsGdprInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsGdprInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsGdprInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsGdprInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsGdprInfoLabel.Location = new System.Drawing.Point(57, 44);
			this.smsGdprInfoLabel.Name = "smsGdprInfoLabel";
			this.smsGdprInfoLabel.Size = new System.Drawing.Size(337, 49);
			this.smsGdprInfoLabel.TabIndex = 55;
			this.smsGdprInfoLabel.Text = FontResources.FontNames.Decode("/QLs5ldUTZiXZerhLKm8Yv77y1bUoEEXG2zBgWZXRI4=");
			this.smsGdprInfoLabel.UseMnemonic = false;
			this.smsGdprInfoLabel.WordWrap = true;
			// 
			// smsTutorialsPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsTutorialsPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.smsTutorialsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(43)))), ((int)(((byte)(84)))));
			this.smsTutorialsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsTutorialsPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsTutorialsPanel.Controls.Add(this.smsTutorialsIcon);
			this.smsTutorialsPanel.Controls.Add(this.smsTutorialsCloseBtn);
			this.smsTutorialsPanel.Controls.Add(this.smsTutorialsTitleLabel);
			this.smsTutorialsPanel.Controls.Add(this.smsTutorialsButton);
			this.smsTutorialsPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsTutorialsPanel.Location = new System.Drawing.Point(0, 0);
			this.smsTutorialsPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsTutorialsPanel.Name = "smsTutorialsPanel";
			this.smsTutorialsPanel.Size = new System.Drawing.Size(559, 95);
			this.smsTutorialsPanel.TabIndex = 65;
			this.smsTutorialsPanel.Visible = false;
			// 
			// smsTutorialsIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsTutorialsIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsTutorialsIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsTutorialsIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_Video;
			this.smsTutorialsIcon.Location = new System.Drawing.Point(17, 31);
			this.smsTutorialsIcon.Name = "smsTutorialsIcon";
			this.smsTutorialsIcon.Size = new System.Drawing.Size(24, 28);
			this.smsTutorialsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsTutorialsIcon.TabIndex = 53;
			this.smsTutorialsIcon.TabStop = false;
			// 
			// smsTutorialsCloseBtn
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsTutorialsCloseBtn, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.smsTutorialsCloseBtn.BackColor = System.Drawing.Color.Transparent;
			this.smsTutorialsCloseBtn.BackgroundImage = global::IdPhotos.Properties.Resources.VideoTutorials_CloseBtnNormal;
			this.smsTutorialsCloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.smsTutorialsCloseBtn.Location = new System.Drawing.Point(540, 0);
			this.smsTutorialsCloseBtn.Name = "smsTutorialsCloseBtn";
			this.smsTutorialsCloseBtn.Size = new System.Drawing.Size(17, 17);
			this.smsTutorialsCloseBtn.TabIndex = 55;
			this.smsTutorialsCloseBtn.Click += new System.EventHandler(this.smsTutorialsCloseBtn_Click);
			this.smsTutorialsCloseBtn.MouseEnter += new System.EventHandler(this.smsTutorialsCloseBtn_MouseEnter);
			this.smsTutorialsCloseBtn.MouseLeave += new System.EventHandler(this.smsTutorialsCloseBtn_MouseLeave);
			// 
			// smsTutorialsTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsTutorialsTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsTutorialsTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsTutorialsTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsTutorialsTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsTutorialsTitleLabel.Location = new System.Drawing.Point(56, 5);
			this.smsTutorialsTitleLabel.Name = "smsTutorialsTitleLabel";
			this.smsTutorialsTitleLabel.ScaleFactor = 5;
			this.smsTutorialsTitleLabel.ScaleTextRender = true;
			this.smsTutorialsTitleLabel.Size = new System.Drawing.Size(163, 75);
			this.smsTutorialsTitleLabel.TabIndex = 54;
			this.smsTutorialsTitleLabel.Text = FontResources.FontNames.Decode("u4B296K6w31bwbPIyw8ZFFkIQgWq1+0pr89wXy9fBd8=");
			this.smsTutorialsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.smsTutorialsTitleLabel.WordWrap = true;
			// 
			// smsTutorialsButton
			// 
			this.smsTutorialsButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsTutorialsButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsTutorialsButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsTutorialsButton.Appearance.Options.UseFont = true;
			this.smsTutorialsButton.Appearance.Options.UseForeColor = true;
			this.smsTutorialsButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsTutorialsButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsTutorialsButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsTutorialsButton.Image = global::IdPhotos.OtherGraphicElements.SampleVideoTutorials;
			this.smsTutorialsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.smsTutorialsButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsTutorialsButton.UseCustomColors = true;
			this.smsTutorialsButton.Location = new System.Drawing.Point(227, 5);
			this.smsTutorialsButton.Name = "smsTutorialsButton";
			this.smsTutorialsButton.Size = new System.Drawing.Size(318, 84);
			this.smsTutorialsButton.TabIndex = 51;
			this.smsTutorialsButton.TabStop = false;
			this.smsTutorialsButton.Click += new System.EventHandler(this.smsTutorialsButton_Click);
			// 
			// demoModePanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.demoModePanel, DevExpress.Utils.DefaultBoolean.Default);
			this.demoModePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.demoModePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.demoModePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.demoModePanel.BorderColor = System.Drawing.Color.DimGray;
			this.demoModePanel.Controls.Add(this.demoModeLabel2);
			this.demoModePanel.Controls.Add(this.demoModeLabel1);
			this.demoModePanel.Controls.Add(this.demoModeIcon);
			this.demoModePanel.Controls.Add(this.purchaseButton);
			this.demoModePanel.Controls.Add(this.activateButton);
			this.demoModePanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.demoModePanel.Location = new System.Drawing.Point(0, 665);
			this.demoModePanel.Margin = new System.Windows.Forms.Padding(0);
			this.demoModePanel.Name = "demoModePanel";
			this.demoModePanel.Size = new System.Drawing.Size(559, 95);
			this.demoModePanel.TabIndex = 59;
			// 
			// demoModeLabel2
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.demoModeLabel2, DevExpress.Utils.DefaultBoolean.Default);
			this.demoModeLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.demoModeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.demoModeLabel2.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.demoModeLabel2.ForeColor = System.Drawing.Color.White;
			this.demoModeLabel2.Location = new System.Drawing.Point(57, 47);
			this.demoModeLabel2.Name = "demoModeLabel2";
			this.demoModeLabel2.Size = new System.Drawing.Size(337, 34);
			this.demoModeLabel2.TabIndex = 55;
			this.demoModeLabel2.Text = FontResources.FontNames.Decode("50mEg5inSlunzQIOe1eUvTtfFwmsIu0PrBvw+DxtkdE=");
			this.demoModeLabel2.UseMnemonic = false;
			this.demoModeLabel2.WordWrap = true;
			// 
			// demoModeLabel1
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.demoModeLabel1, DevExpress.Utils.DefaultBoolean.Default);
			this.demoModeLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.demoModeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.demoModeLabel1.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.demoModeLabel1.ForeColor = System.Drawing.Color.White;
			this.demoModeLabel1.Location = new System.Drawing.Point(57, 17);
			this.demoModeLabel1.Name = "demoModeLabel1";
			this.demoModeLabel1.ScaleFactor = 4;
			this.demoModeLabel1.ScaleTextRender = true;
			this.demoModeLabel1.Size = new System.Drawing.Size(337, 28);
			this.demoModeLabel1.TabIndex = 54;
			this.demoModeLabel1.Text = FontResources.FontNames.Decode("SxrHwgNW6Ch+E0EThTuxFEbL38C2ifFCy5PlFP8/ADE=");
			this.demoModeLabel1.UseAutoAdjustmentFontSize = true;
			// 
			// demoModeIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.demoModeIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.demoModeIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.demoModeIcon.BackColor = System.Drawing.Color.Transparent;
			this.demoModeIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_DemoMode;
			this.demoModeIcon.Location = new System.Drawing.Point(12, 22);
			this.demoModeIcon.Name = "demoModeIcon";
			this.demoModeIcon.Size = new System.Drawing.Size(32, 33);
			this.demoModeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.demoModeIcon.TabIndex = 53;
			this.demoModeIcon.TabStop = false;
			// 
			// purchaseButton
			// 
			this.purchaseButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.purchaseButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.purchaseButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.purchaseButton.Appearance.Options.UseFont = true;
			this.purchaseButton.Appearance.Options.UseForeColor = true;
			this.purchaseButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.purchaseButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.purchaseButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.purchaseButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.purchaseButton.UseCustomColors = true;
			this.purchaseButton.Location = new System.Drawing.Point(403, 52);
			this.purchaseButton.Name = "purchaseButton";
			this.purchaseButton.Size = new System.Drawing.Size(142, 28);
			this.purchaseButton.TabIndex = 52;
			this.purchaseButton.TabStop = false;
			this.purchaseButton.Text = FontResources.FontNames.Decode("62ClszeLyyuIb35bSziDiUrkwK8IENF7ewmZ9do7O1U=");
			this.purchaseButton.Click += new System.EventHandler(this.smsPurchaseButton_Click);
			// 
			// activateButton
			// 
			this.activateButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.activateButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.activateButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.activateButton.Appearance.Options.UseFont = true;
			this.activateButton.Appearance.Options.UseForeColor = true;
			this.activateButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.activateButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.activateButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.activateButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.activateButton.UseCustomColors = true;
			this.activateButton.Location = new System.Drawing.Point(403, 17);
			this.activateButton.Name = "activateButton";
			this.activateButton.Size = new System.Drawing.Size(142, 28);
			this.activateButton.TabIndex = 51;
			this.activateButton.TabStop = false;
			this.activateButton.Text = FontResources.FontNames.Decode("vigOgvnW0AnVUKhcui4JtrtVpQ8KVICamICQivguwOs=");
			this.activateButton.Click += new System.EventHandler(this.smsActivateButton_Click);
			// 
			// smsOutOfSubsPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsOutOfSubsPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsOutOfSubsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsOutOfSubsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsOutOfSubsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsOutOfSubsPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsOutOfSubsPanel.Controls.Add(this.smsOutOfSubsTitleLabel);
			this.smsOutOfSubsPanel.Controls.Add(this.smsOutOfSubsIcon);
			this.smsOutOfSubsPanel.Controls.Add(this.smsOutOfSubsMoreButton);
			this.smsOutOfSubsPanel.Controls.Add(this.smsOutOfSubsInfoLabel);
			this.smsOutOfSubsPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsOutOfSubsPanel.Location = new System.Drawing.Point(0, 570);
			this.smsOutOfSubsPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsOutOfSubsPanel.Name = "smsOutOfSubsPanel";
			this.smsOutOfSubsPanel.Size = new System.Drawing.Size(559, 95);
			this.smsOutOfSubsPanel.TabIndex = 57;
			this.smsOutOfSubsPanel.Visible = false;
			// 
			// smsOutOfSubsTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsOutOfSubsTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsOutOfSubsTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsOutOfSubsTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsOutOfSubsTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsOutOfSubsTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsOutOfSubsTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsOutOfSubsTitleLabel.Name = "smsOutOfSubsTitleLabel";
			this.smsOutOfSubsTitleLabel.ScaleFactor = 5;
			this.smsOutOfSubsTitleLabel.ScaleTextRender = true;
			this.smsOutOfSubsTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsOutOfSubsTitleLabel.TabIndex = 54;
			this.smsOutOfSubsTitleLabel.Text = FontResources.FontNames.Decode("WbLnbLpSQ+fy/hgxjog2JLEHnGGJfiN/GxRUxg4E4M8=");
			this.smsOutOfSubsTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsOutOfSubsIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsOutOfSubsIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsOutOfSubsIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsOutOfSubsIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsOutOfSubsIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_SubsDemo;
			this.smsOutOfSubsIcon.Location = new System.Drawing.Point(12, 10);
			this.smsOutOfSubsIcon.Name = "smsOutOfSubsIcon";
			this.smsOutOfSubsIcon.Size = new System.Drawing.Size(32, 32);
			this.smsOutOfSubsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsOutOfSubsIcon.TabIndex = 53;
			this.smsOutOfSubsIcon.TabStop = false;
			// 
			// smsOutOfSubsMoreButton
			// 
			this.smsOutOfSubsMoreButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsOutOfSubsMoreButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsOutOfSubsMoreButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsOutOfSubsMoreButton.Appearance.Options.UseFont = true;
			this.smsOutOfSubsMoreButton.Appearance.Options.UseForeColor = true;
			this.smsOutOfSubsMoreButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsOutOfSubsMoreButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsOutOfSubsMoreButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsOutOfSubsMoreButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsOutOfSubsMoreButton.UseCustomColors = true;
			this.smsOutOfSubsMoreButton.Location = new System.Drawing.Point(403, 32);
			this.smsOutOfSubsMoreButton.Name = "smsOutOfSubsMoreButton";
			this.smsOutOfSubsMoreButton.Size = new System.Drawing.Size(142, 28);
			this.smsOutOfSubsMoreButton.TabIndex = 51;
			this.smsOutOfSubsMoreButton.TabStop = false;
			this.smsOutOfSubsMoreButton.Text = FontResources.FontNames.Decode("TNkQ06KDj5q0+ioEiowV6VdpKjxB/V8uJ4fhM42soXk=");
			this.smsOutOfSubsMoreButton.Click += new System.EventHandler(this.smsSubsRenewButton_Click);
			// 
			// smsOutOfSubsInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsOutOfSubsInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsOutOfSubsInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsOutOfSubsInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsOutOfSubsInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsOutOfSubsInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsOutOfSubsInfoLabel.Location = new System.Drawing.Point(57, 35);
			this.smsOutOfSubsInfoLabel.Name = "smsOutOfSubsInfoLabel";
			this.smsOutOfSubsInfoLabel.Size = new System.Drawing.Size(337, 56);
			this.smsOutOfSubsInfoLabel.TabIndex = 55;
			this.smsOutOfSubsInfoLabel.Text = FontResources.FontNames.Decode("zF/l0a1ILjn6URYehHcuxIoZ/PHSJguQkcYzgJMoX6s=");
			this.smsOutOfSubsInfoLabel.UseMnemonic = false;
			this.smsOutOfSubsInfoLabel.WordWrap = true;
			// 
			// smsSubsExpPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsExpPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsExpPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsSubsExpPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsSubsExpPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsSubsExpPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsSubsExpPanel.Controls.Add(this.smsSubsExpMoreButton);
			this.smsSubsExpPanel.Controls.Add(this.smsSubsExpInfoLabel);
			this.smsSubsExpPanel.Controls.Add(this.smsSubsExpTitleLabel);
			this.smsSubsExpPanel.Controls.Add(this.smsSubsExpIcon);
			this.smsSubsExpPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsSubsExpPanel.Location = new System.Drawing.Point(0, 475);
			this.smsSubsExpPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsSubsExpPanel.Name = "smsSubsExpPanel";
			this.smsSubsExpPanel.Size = new System.Drawing.Size(559, 95);
			this.smsSubsExpPanel.TabIndex = 42;
			this.smsSubsExpPanel.Visible = false;
			// 
			// smsSubsExpMoreButton
			// 
			this.smsSubsExpMoreButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsExpMoreButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsExpMoreButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsSubsExpMoreButton.Appearance.Options.UseFont = true;
			this.smsSubsExpMoreButton.Appearance.Options.UseForeColor = true;
			this.smsSubsExpMoreButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsExpMoreButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsExpMoreButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsSubsExpMoreButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsSubsExpMoreButton.UseCustomColors = true;
			this.smsSubsExpMoreButton.Location = new System.Drawing.Point(403, 32);
			this.smsSubsExpMoreButton.Name = "smsSubsExpMoreButton";
			this.smsSubsExpMoreButton.Size = new System.Drawing.Size(142, 28);
			this.smsSubsExpMoreButton.TabIndex = 56;
			this.smsSubsExpMoreButton.TabStop = false;
			this.smsSubsExpMoreButton.Text = FontResources.FontNames.Decode("MgeyuDq3hnKKcQ8p51W2pZgHUz3aYk38FvBCDQmn+ZM=");
			this.smsSubsExpMoreButton.Click += new System.EventHandler(this.smsSubsRenewButton_Click);
			// 
			// smsSubsExpInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsExpInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsExpInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsExpInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsExpInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsExpInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsExpInfoLabel.Location = new System.Drawing.Point(57, 35);
			this.smsSubsExpInfoLabel.Name = "smsSubsExpInfoLabel";
			this.smsSubsExpInfoLabel.Size = new System.Drawing.Size(337, 56);
			this.smsSubsExpInfoLabel.TabIndex = 55;
			this.smsSubsExpInfoLabel.Text = FontResources.FontNames.Decode("p7Sram84GhF4qBXiVzaY//zDKczc+wap63PUoLMx89c=");
			this.smsSubsExpInfoLabel.UseMnemonic = false;
			this.smsSubsExpInfoLabel.WordWrap = true;
			// 
			// smsSubsExpTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsExpTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsExpTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsExpTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsExpTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsExpTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsExpTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsSubsExpTitleLabel.Name = "smsSubsExpTitleLabel";
			this.smsSubsExpTitleLabel.ScaleFactor = 5;
			this.smsSubsExpTitleLabel.ScaleTextRender = true;
			this.smsSubsExpTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsSubsExpTitleLabel.TabIndex = 54;
			this.smsSubsExpTitleLabel.Text = FontResources.FontNames.Decode("HoVCsZSjxnThZpqDYYB6Xaon9Z1HlpajslgnMTEh5eo=");
			this.smsSubsExpTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsSubsExpIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsExpIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsExpIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsExpIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsExpIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_SubsExpired;
			this.smsSubsExpIcon.Location = new System.Drawing.Point(11, 11);
			this.smsSubsExpIcon.Name = "smsSubsExpIcon";
			this.smsSubsExpIcon.Size = new System.Drawing.Size(34, 32);
			this.smsSubsExpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsSubsExpIcon.TabIndex = 53;
			this.smsSubsExpIcon.TabStop = false;
			// 
			// smsUpdateSubsPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateSubsPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateSubsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsUpdateSubsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.smsUpdateSubsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsUpdateSubsPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsUpdateSubsPanel.Controls.Add(this.smsUpdateSubsRenewButton);
			this.smsUpdateSubsPanel.Controls.Add(this.smsUpdateSubsTitleLabel);
			this.smsUpdateSubsPanel.Controls.Add(this.smsUpdateSubsIcon);
			this.smsUpdateSubsPanel.Controls.Add(this.smsUpdateSubsInfoLabel);
			this.smsUpdateSubsPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.smsUpdateSubsPanel.Location = new System.Drawing.Point(0, 190);
			this.smsUpdateSubsPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsUpdateSubsPanel.Name = "smsUpdateSubsPanel";
			this.smsUpdateSubsPanel.Size = new System.Drawing.Size(559, 95);
			this.smsUpdateSubsPanel.TabIndex = 58;
			this.smsUpdateSubsPanel.Visible = false;
			// 
			// smsUpdateSubsRenewButton
			// 
			this.smsUpdateSubsRenewButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateSubsRenewButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateSubsRenewButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsUpdateSubsRenewButton.Appearance.Options.UseFont = true;
			this.smsUpdateSubsRenewButton.Appearance.Options.UseForeColor = true;
			this.smsUpdateSubsRenewButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsUpdateSubsRenewButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsUpdateSubsRenewButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsUpdateSubsRenewButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsUpdateSubsRenewButton.UseCustomColors = true;
			this.smsUpdateSubsRenewButton.Location = new System.Drawing.Point(403, 32);
			this.smsUpdateSubsRenewButton.Name = "smsUpdateSubsRenewButton";
			this.smsUpdateSubsRenewButton.Size = new System.Drawing.Size(142, 28);
			this.smsUpdateSubsRenewButton.TabIndex = 56;
			this.smsUpdateSubsRenewButton.TabStop = false;
			this.smsUpdateSubsRenewButton.Text = FontResources.FontNames.Decode("PyrPzVCWLlbiGZMh/z9i9XbfJ/JdYLCmmzvTmlw1nuc=");
			this.smsUpdateSubsRenewButton.Click += new System.EventHandler(this.smsSubsRenewButton_Click);
			// 
			// smsUpdateSubsTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateSubsTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateSubsTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateSubsTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateSubsTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateSubsTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsUpdateSubsTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsUpdateSubsTitleLabel.Name = "smsUpdateSubsTitleLabel";
			this.smsUpdateSubsTitleLabel.ScaleFactor = 5;
			this.smsUpdateSubsTitleLabel.ScaleTextRender = true;
			this.smsUpdateSubsTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsUpdateSubsTitleLabel.TabIndex = 54;
			this.smsUpdateSubsTitleLabel.Text = FontResources.FontNames.Decode("YCLPqKaLgpYgeYhy4Ag4JR0zlzgMBAm0j+XQn7ZH7t8=");
			this.smsUpdateSubsTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsUpdateSubsIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateSubsIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateSubsIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateSubsIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateSubsIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_UpdateSubsExpired;
			this.smsUpdateSubsIcon.Location = new System.Drawing.Point(8, 11);
			this.smsUpdateSubsIcon.Name = "smsUpdateSubsIcon";
			this.smsUpdateSubsIcon.Size = new System.Drawing.Size(38, 32);
			this.smsUpdateSubsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsUpdateSubsIcon.TabIndex = 53;
			this.smsUpdateSubsIcon.TabStop = false;
			// 
			// smsUpdateSubsInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateSubsInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateSubsInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateSubsInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateSubsInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateSubsInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsUpdateSubsInfoLabel.Location = new System.Drawing.Point(57, 35);
			this.smsUpdateSubsInfoLabel.Name = "smsUpdateSubsInfoLabel";
			this.smsUpdateSubsInfoLabel.Size = new System.Drawing.Size(337, 55);
			this.smsUpdateSubsInfoLabel.TabIndex = 55;
			this.smsUpdateSubsInfoLabel.Text = FontResources.FontNames.Decode("kxPsf2uXrf3/Bs5qP2Fvy9Rf1x/PS+IEdJIZU+M7g2Y=");
			this.smsUpdateSubsInfoLabel.UseMnemonic = false;
			this.smsUpdateSubsInfoLabel.WordWrap = true;
			// 
			// smsUpdateInstallPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateInstallPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateInstallPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsUpdateInstallPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.smsUpdateInstallPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsUpdateInstallPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsUpdateInstallPanel.Controls.Add(this.smsUpdateInstallButton);
			this.smsUpdateInstallPanel.Controls.Add(this.smsUpdateInstallTitleLabel);
			this.smsUpdateInstallPanel.Controls.Add(this.smsUpdateInstallIcon);
			this.smsUpdateInstallPanel.Controls.Add(this.smsUpdateInstallInfoLabel);
			this.smsUpdateInstallPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.smsUpdateInstallPanel.Location = new System.Drawing.Point(0, 95);
			this.smsUpdateInstallPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsUpdateInstallPanel.Name = "smsUpdateInstallPanel";
			this.smsUpdateInstallPanel.Padding = new System.Windows.Forms.Padding(5);
			this.smsUpdateInstallPanel.Size = new System.Drawing.Size(559, 95);
			this.smsUpdateInstallPanel.TabIndex = 62;
			this.smsUpdateInstallPanel.Visible = false;
			// 
			// smsUpdateInstallButton
			// 
			this.smsUpdateInstallButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateInstallButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateInstallButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsUpdateInstallButton.Appearance.Options.UseFont = true;
			this.smsUpdateInstallButton.Appearance.Options.UseForeColor = true;
			this.smsUpdateInstallButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsUpdateInstallButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsUpdateInstallButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsUpdateInstallButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_UAC;
			this.smsUpdateInstallButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsUpdateInstallButton.UseCustomColors = true;
			this.smsUpdateInstallButton.Location = new System.Drawing.Point(403, 32);
			this.smsUpdateInstallButton.Name = "smsUpdateInstallButton";
			this.smsUpdateInstallButton.Size = new System.Drawing.Size(142, 28);
			this.smsUpdateInstallButton.TabIndex = 56;
			this.smsUpdateInstallButton.TabStop = false;
			this.smsUpdateInstallButton.Text = FontResources.FontNames.Decode("RiA154u7PpG3hiGYVI4B36TyMqi6Fr77gpL7s+LOFTY=");
			this.smsUpdateInstallButton.Click += new System.EventHandler(this.smsUpdateInstallButton_Click);
			// 
			// smsUpdateInstallTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateInstallTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateInstallTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateInstallTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateInstallTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateInstallTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsUpdateInstallTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsUpdateInstallTitleLabel.Name = "smsUpdateInstallTitleLabel";
			this.smsUpdateInstallTitleLabel.ScaleFactor = 5;
			this.smsUpdateInstallTitleLabel.ScaleTextRender = true;
			this.smsUpdateInstallTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsUpdateInstallTitleLabel.TabIndex = 54;
			this.smsUpdateInstallTitleLabel.Text = FontResources.FontNames.Decode("t0lhaKSO/VtmWIWk6DgYF8ory15C0v7+nvzTrz3xUoo=");
			this.smsUpdateInstallTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsUpdateInstallIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateInstallIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateInstallIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateInstallIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateInstallIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_UpdateOnline;
			this.smsUpdateInstallIcon.Location = new System.Drawing.Point(8, 12);
			this.smsUpdateInstallIcon.Name = "smsUpdateInstallIcon";
			this.smsUpdateInstallIcon.Size = new System.Drawing.Size(38, 31);
			this.smsUpdateInstallIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsUpdateInstallIcon.TabIndex = 53;
			this.smsUpdateInstallIcon.TabStop = false;
			// 
			// smsUpdateInstallInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsUpdateInstallInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateInstallInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateInstallInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateInstallInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateInstallInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsUpdateInstallInfoLabel.Location = new System.Drawing.Point(57, 35);
			this.smsUpdateInstallInfoLabel.Name = "smsUpdateInstallInfoLabel";
			this.smsUpdateInstallInfoLabel.Size = new System.Drawing.Size(337, 50);
			this.smsUpdateInstallInfoLabel.TabIndex = 55;
			this.smsUpdateInstallInfoLabel.Text = FontResources.FontNames.Decode("6nTtz/YQyrDkemjRFoAGbKIxhZGt6Usd7fH8SkojtqE=");
			this.smsUpdateInstallInfoLabel.UseMnemonic = false;
			this.smsUpdateInstallInfoLabel.WordWrap = true;
			// 
			// smsSubsRenewPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsRenewPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsRenewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsSubsRenewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.smsSubsRenewPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsSubsRenewPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsSubsRenewPanel.Controls.Add(this.smsSubsRenewTitleLabel);
			this.smsSubsRenewPanel.Controls.Add(this.smsSubsRenewIcon);
			this.smsSubsRenewPanel.Controls.Add(this.smsSubsRenewButton);
			this.smsSubsRenewPanel.Controls.Add(this.smsSubsRenewInfoLabel);
			this.smsSubsRenewPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.smsSubsRenewPanel.Location = new System.Drawing.Point(0, 285);
			this.smsSubsRenewPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsSubsRenewPanel.Name = "smsSubsRenewPanel";
			this.smsSubsRenewPanel.Size = new System.Drawing.Size(559, 95);
			this.smsSubsRenewPanel.TabIndex = 43;
			this.smsSubsRenewPanel.Visible = false;
			// 
			// smsSubsRenewTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsRenewTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsRenewTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsRenewTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsRenewTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsRenewTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsRenewTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsSubsRenewTitleLabel.Name = "smsSubsRenewTitleLabel";
			this.smsSubsRenewTitleLabel.ScaleFactor = 5;
			this.smsSubsRenewTitleLabel.ScaleTextRender = true;
			this.smsSubsRenewTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsSubsRenewTitleLabel.TabIndex = 54;
			this.smsSubsRenewTitleLabel.Text = FontResources.FontNames.Decode("zbQx30BrMHNVmQpe/1mHbtMw6fAQr8b5exCtn8wkNGg=");
			this.smsSubsRenewTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsSubsRenewIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsRenewIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsRenewIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsRenewIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsRenewIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_SubsInfo;
			this.smsSubsRenewIcon.Location = new System.Drawing.Point(11, 11);
			this.smsSubsRenewIcon.Name = "smsSubsRenewIcon";
			this.smsSubsRenewIcon.Size = new System.Drawing.Size(32, 33);
			this.smsSubsRenewIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsSubsRenewIcon.TabIndex = 53;
			this.smsSubsRenewIcon.TabStop = false;
			// 
			// smsSubsRenewButton
			// 
			this.smsSubsRenewButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsRenewButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsRenewButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsSubsRenewButton.Appearance.Options.UseFont = true;
			this.smsSubsRenewButton.Appearance.Options.UseForeColor = true;
			this.smsSubsRenewButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsRenewButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsRenewButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsSubsRenewButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsSubsRenewButton.UseCustomColors = true;
			this.smsSubsRenewButton.Location = new System.Drawing.Point(403, 32);
			this.smsSubsRenewButton.Name = "smsSubsRenewButton";
			this.smsSubsRenewButton.Size = new System.Drawing.Size(142, 28);
			this.smsSubsRenewButton.TabIndex = 51;
			this.smsSubsRenewButton.TabStop = false;
			this.smsSubsRenewButton.Text = FontResources.FontNames.Decode("sks6KAXJ/ckOqqLbQkeF2AGt4UZ5OdZwz6NhXI55PY4=");
			this.smsSubsRenewButton.Click += new System.EventHandler(this.smsSubsRenewButton_Click);
			// 
			// smsSubsRenewInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsRenewInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsRenewInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsRenewInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsRenewInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsRenewInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsRenewInfoLabel.Location = new System.Drawing.Point(57, 35);
			this.smsSubsRenewInfoLabel.Name = "smsSubsRenewInfoLabel";
			this.smsSubsRenewInfoLabel.Size = new System.Drawing.Size(337, 56);
			this.smsSubsRenewInfoLabel.TabIndex = 55;
			this.smsSubsRenewInfoLabel.Text = FontResources.FontNames.Decode("lAEpKPue2Wm7UiaF4EuVNg9hI1RUOw9UuCw+y0d/0jw=");
			this.smsSubsRenewInfoLabel.UseMnemonic = false;
			this.smsSubsRenewInfoLabel.WordWrap = true;
			// 
			// smsSubsSpecOfferPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsSpecOfferPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsSpecOfferPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsSubsSpecOfferPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsSpecOfferPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsSubsSpecOfferPanel.BorderColor = System.Drawing.Color.DimGray;
			this.smsSubsSpecOfferPanel.Controls.Add(this.smsSubsSpecOfferTitleLabel);
			this.smsSubsSpecOfferPanel.Controls.Add(this.smsSubsSpecOfferIcon);
			this.smsSubsSpecOfferPanel.Controls.Add(this.smsSubsSpecOfferButton);
			this.smsSubsSpecOfferPanel.Controls.Add(this.smsSubsSpecOfferInfoLabel);
			this.smsSubsSpecOfferPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsSpecOfferPanel.Location = new System.Drawing.Point(0, 380);
			this.smsSubsSpecOfferPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsSubsSpecOfferPanel.Name = "smsSubsSpecOfferPanel";
			this.smsSubsSpecOfferPanel.Size = new System.Drawing.Size(559, 95);
			this.smsSubsSpecOfferPanel.TabIndex = 64;
			this.smsSubsSpecOfferPanel.Visible = false;
			// 
			// smsSubsSpecOfferTitleLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsSpecOfferTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsSpecOfferTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsSpecOfferTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsSpecOfferTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsSpecOfferTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsSpecOfferTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsSubsSpecOfferTitleLabel.Name = "smsSubsSpecOfferTitleLabel";
			this.smsSubsSpecOfferTitleLabel.ScaleFactor = 5;
			this.smsSubsSpecOfferTitleLabel.ScaleTextRender = true;
			this.smsSubsSpecOfferTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsSubsSpecOfferTitleLabel.TabIndex = 54;
			this.smsSubsSpecOfferTitleLabel.Text = FontResources.FontNames.Decode("FxpcjBb6gYNEv8Eg/lmWSjM21owZx1kh28gz5FviMVM=");
			this.smsSubsSpecOfferTitleLabel.UseAutoAdjustmentFontSize = true;
			// 
			// smsSubsSpecOfferIcon
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsSpecOfferIcon, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsSpecOfferIcon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsSpecOfferIcon.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsSpecOfferIcon.Image = global::IdPhotos.Properties.Resources.MainSMS_SubsBonus;
			this.smsSubsSpecOfferIcon.Location = new System.Drawing.Point(11, 7);
			this.smsSubsSpecOfferIcon.Name = "smsSubsSpecOfferIcon";
			this.smsSubsSpecOfferIcon.Size = new System.Drawing.Size(35, 35);
			this.smsSubsSpecOfferIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.smsSubsSpecOfferIcon.TabIndex = 53;
			this.smsSubsSpecOfferIcon.TabStop = false;
			// 
			// smsSubsSpecOfferButton
			// 
			this.smsSubsSpecOfferButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsSpecOfferButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsSpecOfferButton.Appearance.ForeColor = System.Drawing.Color.Black;
			this.smsSubsSpecOfferButton.Appearance.Options.UseFont = true;
			this.smsSubsSpecOfferButton.Appearance.Options.UseForeColor = true;
			this.smsSubsSpecOfferButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsSpecOfferButton.PressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsSubsSpecOfferButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Flat;
			this.smsSubsSpecOfferButton.BackgroundColorForFlats = System.Drawing.Color.White;
			this.smsSubsSpecOfferButton.UseCustomColors = true;
			this.smsSubsSpecOfferButton.Location = new System.Drawing.Point(403, 32);
			this.smsSubsSpecOfferButton.Name = "smsSubsSpecOfferButton";
			this.smsSubsSpecOfferButton.Size = new System.Drawing.Size(142, 28);
			this.smsSubsSpecOfferButton.TabIndex = 51;
			this.smsSubsSpecOfferButton.TabStop = false;
			this.smsSubsSpecOfferButton.Text = FontResources.FontNames.Decode("u9yKs/PPc35Bf8NFGjwCKRJynQjyOTeCGmGBruMYKIk=");
			this.smsSubsSpecOfferButton.Click += new System.EventHandler(this.smsSubsRenewButton_Click);
			// 
			// smsSubsSpecOfferInfoLabel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsSubsSpecOfferInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsSpecOfferInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsSpecOfferInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsSpecOfferInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsSpecOfferInfoLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsSpecOfferInfoLabel.Location = new System.Drawing.Point(57, 35);
			this.smsSubsSpecOfferInfoLabel.Name = "smsSubsSpecOfferInfoLabel";
			this.smsSubsSpecOfferInfoLabel.Size = new System.Drawing.Size(337, 55);
			this.smsSubsSpecOfferInfoLabel.TabIndex = 55;
			this.smsSubsSpecOfferInfoLabel.Text = FontResources.FontNames.Decode("8AVaxyWLJwtvcTZCTCnviQz1XQeM8Xb5bZAjSRDEuow=");
			this.smsSubsSpecOfferInfoLabel.UseMnemonic = false;
			this.smsSubsSpecOfferInfoLabel.WordWrap = true;
			// 
			// smsDealerPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.smsDealerPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsDealerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsDealerPanel.AuthDealerText = FontResources.FontNames.Decode("+aIWF/M4THhJR6qZdzbOuE3OULvDEEhr86znoiHMlwU=");
			this.smsDealerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsDealerPanel.CloseIconHighlight = global::IdPhotos.Properties.Resources.DealerLogo_CloseBtnHighlight;
			this.smsDealerPanel.CloseIconNormal = global::IdPhotos.Properties.Resources.DealerLogo_CloseBtnNormal;
			this.smsDealerPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.smsDealerPanel.LinkHighlightColor = System.Drawing.Color.White;
			this.smsDealerPanel.LinkNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.smsDealerPanel.Location = new System.Drawing.Point(0, 760);
			this.smsDealerPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsDealerPanel.Name = "smsDealerPanel";
			this.smsDealerPanel.Size = new System.Drawing.Size(559, 95);
			this.smsDealerPanel.TabIndex = 0;
			this.smsDealerPanel.LinkClick += new System.EventHandler(this.smsDealerLogoPresenter_LinkClick);
			this.smsDealerPanel.CloseRequest += new System.EventHandler(this.smsDealerLogoPresenter_CloseRequest);
			// 
			// closeFormButton_lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.closeFormButton_lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.closeFormButton_lngi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.closeFormButton_lngi.ButtonMode = MelnoLia.CustomLookControls.SimpleCustomLookButton.ButtonModes.Standard;
			this.closeFormButton_lngi.Location = new System.Drawing.Point(986, 0);
			this.closeFormButton_lngi.Name = "closeFormButton_lngi";
			this.closeFormButton_lngi.Size = new System.Drawing.Size(44, 20);
			// 
			// maximizedFormButton_Lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.maximizedFormButton_Lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.maximizedFormButton_Lngi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.maximizedFormButton_Lngi.ButtonMode = MelnoLia.CustomLookControls.SimpleCustomLookButton.ButtonModes.Standard;
			this.maximizedFormButton_Lngi.Location = new System.Drawing.Point(960, 0);
			this.maximizedFormButton_Lngi.Name = "maximizedFormButton_Lngi";
			this.maximizedFormButton_Lngi.Size = new System.Drawing.Size(25, 20);
			// 
			// minimzedFormButton_Lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.minimzedFormButton_Lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.minimzedFormButton_Lngi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.minimzedFormButton_Lngi.ButtonMode = MelnoLia.CustomLookControls.SimpleCustomLookButton.ButtonModes.Standard;
			this.minimzedFormButton_Lngi.Location = new System.Drawing.Point(934, 0);
			this.minimzedFormButton_Lngi.Name = "minimzedFormButton_Lngi";
			this.minimzedFormButton_Lngi.Size = new System.Drawing.Size(25, 20);
			// 
			// restoreFormButton_lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.restoreFormButton_lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.restoreFormButton_lngi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.restoreFormButton_lngi.ButtonMode = MelnoLia.CustomLookControls.SimpleCustomLookButton.ButtonModes.Standard;
			this.restoreFormButton_lngi.Location = new System.Drawing.Point(960, 0);
			this.restoreFormButton_lngi.Name = "restoreFormButton_lngi";
			this.restoreFormButton_lngi.Size = new System.Drawing.Size(25, 20);
			// 
			// sep1PictureBox
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.sep1PictureBox, DevExpress.Utils.DefaultBoolean.Default);
			this.sep1PictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.sep1PictureBox.BackColor = System.Drawing.Color.Gray;
			this.sep1PictureBox.Location = new System.Drawing.Point(121, 2);
			this.sep1PictureBox.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
			this.sep1PictureBox.Name = "sep1PictureBox";
			this.sep1PictureBox.Size = new System.Drawing.Size(1, 17);
			this.sep1PictureBox.TabIndex = 90;
			this.sep1PictureBox.TabStop = false;
			// 
			// sep2PictureBox
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.sep2PictureBox, DevExpress.Utils.DefaultBoolean.Default);
			this.sep2PictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.sep2PictureBox.BackColor = System.Drawing.Color.Gray;
			this.sep2PictureBox.Location = new System.Drawing.Point(145, 2);
			this.sep2PictureBox.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
			this.sep2PictureBox.Name = "sep2PictureBox";
			this.sep2PictureBox.Size = new System.Drawing.Size(1, 17);
			this.sep2PictureBox.TabIndex = 91;
			this.sep2PictureBox.TabStop = false;
			// 
			// statusBarTableLayoutPanel
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.statusBarTableLayoutPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.statusBarTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.statusBarTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.statusBarTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(50)))));
			this.statusBarTableLayoutPanel.ColumnCount = 11;
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.statusBarTableLayoutPanel.Controls.Add(this.pixelPictureBox_lngi, 10, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.pictureBox1, 7, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.lngi_statusVersionItem, 0, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.devModeBarStaticItem_lngi, 9, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.sep2PictureBox, 5, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.lngi_DongleKeyItem, 8, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.lngi_statusVerionsReleaseItem, 1, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.sep1PictureBox, 3, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.lngi_betatesterText, 2, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.lngi_ServiceButton, 4, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.photoFileManagerStatus_lngi, 6, 0);
			this.statusBarTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
			this.statusBarTableLayoutPanel.Location = new System.Drawing.Point(2, 835);
			this.statusBarTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.statusBarTableLayoutPanel.Name = "statusBarTableLayoutPanel";
			this.statusBarTableLayoutPanel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.statusBarTableLayoutPanel.RowCount = 1;
			this.statusBarTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.statusBarTableLayoutPanel.Size = new System.Drawing.Size(1028, 22);
			this.statusBarTableLayoutPanel.TabIndex = 102;
			// 
			// pixelPictureBox_lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.pixelPictureBox_lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.pixelPictureBox_lngi.BackColor = System.Drawing.Color.Transparent;
			this.pixelPictureBox_lngi.Dock = System.Windows.Forms.DockStyle.Right;
			this.pixelPictureBox_lngi.Image = global::IdPhotos.OtherGraphicElements.StatusBar_MelnoLia;
			this.pixelPictureBox_lngi.Location = new System.Drawing.Point(950, 7);
			this.pixelPictureBox_lngi.Margin = new System.Windows.Forms.Padding(3, 7, 8, 3);
			this.pixelPictureBox_lngi.Name = "pixelPictureBox_lngi";
			this.pixelPictureBox_lngi.Size = new System.Drawing.Size(70, 12);
			this.pixelPictureBox_lngi.TabIndex = 122;
			this.pixelPictureBox_lngi.TabStop = false;
			// 
			// pictureBox1
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.pictureBox1, DevExpress.Utils.DefaultBoolean.Default);
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.pictureBox1.BackColor = System.Drawing.Color.Gray;
			this.pictureBox1.Location = new System.Drawing.Point(183, 2);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(1, 17);
			this.pictureBox1.TabIndex = 113;
			this.pictureBox1.TabStop = false;
			// 
			// lngi_statusVersionItem
			// 
			this.lngi_statusVersionItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lngi_statusVersionItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lngi_statusVersionItem.Appearance.ForeColor = System.Drawing.Color.White;
			this.lngi_statusVersionItem.Location = new System.Drawing.Point(5, 4);
			this.lngi_statusVersionItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lngi_statusVersionItem.Name = "lngi_statusVersionItem";
			this.lngi_statusVersionItem.Size = new System.Drawing.Size(39, 13);
			this.lngi_statusVersionItem.TabIndex = 89;
			this.lngi_statusVersionItem.Text = "X.X.XX.X";
			// 
			// devModeBarStaticItem_lngi
			// 
			this.devModeBarStaticItem_lngi.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.devModeBarStaticItem_lngi.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.devModeBarStaticItem_lngi.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.devModeBarStaticItem_lngi.Location = new System.Drawing.Point(224, 5);
			this.devModeBarStaticItem_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.devModeBarStaticItem_lngi.Name = "devModeBarStaticItem_lngi";
			this.devModeBarStaticItem_lngi.Size = new System.Drawing.Size(31, 12);
			this.devModeBarStaticItem_lngi.TabIndex = 89;
			this.devModeBarStaticItem_lngi.Text = "DEV-M";
			this.devModeBarStaticItem_lngi.Click += new System.EventHandler(this.lngi_ServiceButton_Click);
			// 
			// lngi_DongleKeyItem
			// 
			this.lngi_DongleKeyItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lngi_DongleKeyItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lngi_DongleKeyItem.Appearance.ForeColor = System.Drawing.Color.White;
			this.lngi_DongleKeyItem.Appearance.Image = global::IdPhotos.Properties.Resources.ThemeIcon16;
			this.lngi_DongleKeyItem.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lngi_DongleKeyItem.Location = new System.Drawing.Point(197, 1);
			this.lngi_DongleKeyItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lngi_DongleKeyItem.Name = "lngi_DongleKeyItem";
			this.lngi_DongleKeyItem.Size = new System.Drawing.Size(21, 20);
			this.lngi_DongleKeyItem.TabIndex = 89;
			this.lngi_DongleKeyItem.Visible = false;
			// 
			// lngi_statusVerionsReleaseItem
			// 
			this.lngi_statusVerionsReleaseItem.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lngi_statusVerionsReleaseItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lngi_statusVerionsReleaseItem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.lngi_statusVerionsReleaseItem.Location = new System.Drawing.Point(50, 5);
			this.lngi_statusVerionsReleaseItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lngi_statusVerionsReleaseItem.Name = "lngi_statusVerionsReleaseItem";
			this.lngi_statusVerionsReleaseItem.Size = new System.Drawing.Size(32, 12);
			this.lngi_statusVerionsReleaseItem.TabIndex = 89;
			this.lngi_statusVerionsReleaseItem.Text = "(rel. {0})";
			// 
			// lngi_betatesterText
			// 
			this.lngi_betatesterText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lngi_betatesterText.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lngi_betatesterText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.lngi_betatesterText.Location = new System.Drawing.Point(88, 5);
			this.lngi_betatesterText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lngi_betatesterText.Name = "lngi_betatesterText";
			this.lngi_betatesterText.Size = new System.Drawing.Size(20, 12);
			this.lngi_betatesterText.TabIndex = 89;
			this.lngi_betatesterText.Text = "BTM";
			this.lngi_betatesterText.Visible = false;
			// 
			// lngi_ServiceButton
			// 
			this.lngi_ServiceButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lngi_ServiceButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.lngi_ServiceButton.Appearance.ForeColor = System.Drawing.Color.White;
			this.lngi_ServiceButton.Location = new System.Drawing.Point(126, 3);
			this.lngi_ServiceButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lngi_ServiceButton.Name = "lngi_ServiceButton";
			this.lngi_ServiceButton.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lngi_ServiceButton.Size = new System.Drawing.Size(15, 15);
			this.lngi_ServiceButton.TabIndex = 89;
			this.lngi_ServiceButton.Text = ".";
			// 
			// photoFileManagerStatus_lngi
			// 
			this.photoFileManagerStatus_lngi.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.photoFileManagerStatus_lngi.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.photoFileManagerStatus_lngi.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.photoFileManagerStatus_lngi.Location = new System.Drawing.Point(159, 5);
			this.photoFileManagerStatus_lngi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.photoFileManagerStatus_lngi.Name = "photoFileManagerStatus_lngi";
			this.photoFileManagerStatus_lngi.Size = new System.Drawing.Size(11, 12);
			this.photoFileManagerStatus_lngi.TabIndex = 113;
			this.photoFileManagerStatus_lngi.Text = "PF";
			// 
			// serviceMenuStrip
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.serviceMenuStrip, DevExpress.Utils.DefaultBoolean.Default);
			this.serviceMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.forceGarbageCollectionMenuItem_lngi, this.memoryUsageMonitorToolStripMenuItem_lngi, this.memoryStatusMenuItem_lngi, this.exportListOfFormatsMenuItem_lngi, this.showLanguageMenuMenuItem_lngi, this.languageTranslationStatisticToolStripMenuItem_lngi, this.enableDesignLayoutModeMenuItem_lngi, this.showFormatsGroupHelperToolStripMenuItem_lngi, this.showThemeTestToolStripMenuItem_lngi, this.showSignerWindowMenuItem_lngi, this.testExceptionMenuItem_lngi, this.testMessageBoxMenuItem_lngi, this.resizeWindowToolStripMenuItem_lngi, this.smsPanelsMenuItem_lngi, this.licensingToolStripMenuItem_lngi, this.subscriptionRenewalForceToolStripMenuItem_lngi, this.exportDataToApiToolStripMenuItem_lngi, this.exportContryFlagstoApiToolStripMenuItem_lngi, this.germanEPassfotoToolStripMenuItem_lngi});
			this.serviceMenuStrip.Name = "serviceMenuStrip";
			this.serviceMenuStrip.Size = new System.Drawing.Size(239, 356);
			// 
			// forceGarbageCollectionMenuItem_lngi
			// 
			this.forceGarbageCollectionMenuItem_lngi.Name = "forceGarbageCollectionMenuItem_lngi";
			this.forceGarbageCollectionMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.forceGarbageCollectionMenuItem_lngi.Text = "Force Garbage Collection";
			this.forceGarbageCollectionMenuItem_lngi.Click += new System.EventHandler(this.forceGarbageCollectionToolStripMenuItem_Click);
			// 
			// memoryUsageMonitorToolStripMenuItem_lngi
			// 
			this.memoryUsageMonitorToolStripMenuItem_lngi.Name = "memoryUsageMonitorToolStripMenuItem_lngi";
			this.memoryUsageMonitorToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.memoryUsageMonitorToolStripMenuItem_lngi.Text = "Memory Usage Monitor";
			this.memoryUsageMonitorToolStripMenuItem_lngi.Click += new System.EventHandler(this.memoryUsageMonitorToolStripMenuItem_Click);
			// 
			// memoryStatusMenuItem_lngi
			// 
			this.memoryStatusMenuItem_lngi.Name = "memoryStatusMenuItem_lngi";
			this.memoryStatusMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.memoryStatusMenuItem_lngi.Text = "Memory Usage Status";
			this.memoryStatusMenuItem_lngi.Click += new System.EventHandler(this.memoryStatusToolStripMenuItem_Click);
			// 
			// exportListOfFormatsMenuItem_lngi
			// 
			this.exportListOfFormatsMenuItem_lngi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.exportHTMLToClipboardMenuItem_lngi, this.exportHTMLLinksToFileMenuItem_lngi, this.exportTextListToClipboardMenuItem_lngi, this.createFolderStructureToolStripMenuItem_lngi});
			this.exportListOfFormatsMenuItem_lngi.Name = "exportListOfFormatsMenuItem_lngi";
			this.exportListOfFormatsMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.exportListOfFormatsMenuItem_lngi.Text = "Export list of formats";
			// 
			// exportHTMLToClipboardMenuItem_lngi
			// 
			this.exportHTMLToClipboardMenuItem_lngi.Name = "exportHTMLToClipboardMenuItem_lngi";
			this.exportHTMLToClipboardMenuItem_lngi.Size = new System.Drawing.Size(275, 22);
			this.exportHTMLToClipboardMenuItem_lngi.Text = "Export HTML - UL/LI list (to clipboard)";
			this.exportHTMLToClipboardMenuItem_lngi.Click += new System.EventHandler(this.exportHTMLToClipboardMenuItem_lngi_Click);
			// 
			// exportHTMLLinksToFileMenuItem_lngi
			// 
			this.exportHTMLLinksToFileMenuItem_lngi.Name = "exportHTMLLinksToFileMenuItem_lngi";
			this.exportHTMLLinksToFileMenuItem_lngi.Size = new System.Drawing.Size(275, 22);
			this.exportHTMLLinksToFileMenuItem_lngi.Text = "Export HTML - <a> links (to file)";
			this.exportHTMLLinksToFileMenuItem_lngi.Click += new System.EventHandler(this.exportHTMLLinksToFileMenuItem_lngi_Click);
			// 
			// exportTextListToClipboardMenuItem_lngi
			// 
			this.exportTextListToClipboardMenuItem_lngi.Name = "exportTextListToClipboardMenuItem_lngi";
			this.exportTextListToClipboardMenuItem_lngi.Size = new System.Drawing.Size(275, 22);
			this.exportTextListToClipboardMenuItem_lngi.Text = "Export Text list (to clipboard)";
			this.exportTextListToClipboardMenuItem_lngi.Click += new System.EventHandler(this.exportTextListToClipboardMenuItem_lngi_Click);
			// 
			// createFolderStructureToolStripMenuItem_lngi
			// 
			this.createFolderStructureToolStripMenuItem_lngi.Name = "createFolderStructureToolStripMenuItem_lngi";
			this.createFolderStructureToolStripMenuItem_lngi.Size = new System.Drawing.Size(275, 22);
			this.createFolderStructureToolStripMenuItem_lngi.Text = "Create Folder Structure ...";
			this.createFolderStructureToolStripMenuItem_lngi.Click += new System.EventHandler(this.createFolderStructureToolStripMenuItem_lngi_Click);
			// 
			// showLanguageMenuMenuItem_lngi
			// 
			this.showLanguageMenuMenuItem_lngi.Name = "showLanguageMenuMenuItem_lngi";
			this.showLanguageMenuMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.showLanguageMenuMenuItem_lngi.Text = "Show language menu";
			this.showLanguageMenuMenuItem_lngi.Click += new System.EventHandler(this.showLanguageMenuMenuItem_lngi_Click);
			// 
			// languageTranslationStatisticToolStripMenuItem_lngi
			// 
			this.languageTranslationStatisticToolStripMenuItem_lngi.Name = "languageTranslationStatisticToolStripMenuItem_lngi";
			this.languageTranslationStatisticToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.languageTranslationStatisticToolStripMenuItem_lngi.Text = "Language translations progress";
			this.languageTranslationStatisticToolStripMenuItem_lngi.Click += new System.EventHandler(this.languageTranslationStatisticToolStripMenuItem_lngi_Click);
			// 
			// enableDesignLayoutModeMenuItem_lngi
			// 
			this.enableDesignLayoutModeMenuItem_lngi.Name = "enableDesignLayoutModeMenuItem_lngi";
			this.enableDesignLayoutModeMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.enableDesignLayoutModeMenuItem_lngi.Text = "Enable design layout mode";
			this.enableDesignLayoutModeMenuItem_lngi.Click += new System.EventHandler(this.enableDesignLayoutModeMenuItem_lngi_Click);
			// 
			// showFormatsGroupHelperToolStripMenuItem_lngi
			// 
			this.showFormatsGroupHelperToolStripMenuItem_lngi.Name = "showFormatsGroupHelperToolStripMenuItem_lngi";
			this.showFormatsGroupHelperToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.showFormatsGroupHelperToolStripMenuItem_lngi.Text = "Show formats group helper";
			this.showFormatsGroupHelperToolStripMenuItem_lngi.Click += new System.EventHandler(this.showFormatsGroupHelperToolStripMenuItem_lngi_Click);
			// 
			// showThemeTestToolStripMenuItem_lngi
			// 
			this.showThemeTestToolStripMenuItem_lngi.Name = "showThemeTestToolStripMenuItem_lngi";
			this.showThemeTestToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.showThemeTestToolStripMenuItem_lngi.Text = "Show Theme Test";
			this.showThemeTestToolStripMenuItem_lngi.Click += new System.EventHandler(this.showThemeTestToolStripMenuItem_lngi_Click);
			// 
			// showSignerWindowMenuItem_lngi
			// 
			this.showSignerWindowMenuItem_lngi.Name = "showSignerWindowMenuItem_lngi";
			this.showSignerWindowMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.showSignerWindowMenuItem_lngi.Text = "Show signer window";
			this.showSignerWindowMenuItem_lngi.Click += new System.EventHandler(this.showSignerWindowMenuItem_lngi_Click);
			// 
			// testExceptionMenuItem_lngi
			// 
			this.testExceptionMenuItem_lngi.Name = "testExceptionMenuItem_lngi";
			this.testExceptionMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.testExceptionMenuItem_lngi.Text = "Test Exception";
			this.testExceptionMenuItem_lngi.Click += new System.EventHandler(this.testExceptionMenuItem_lngi_Click);
			// 
			// testMessageBoxMenuItem_lngi
			// 
			this.testMessageBoxMenuItem_lngi.Name = "testMessageBoxMenuItem_lngi";
			this.testMessageBoxMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.testMessageBoxMenuItem_lngi.Text = "Test MessageBox";
			this.testMessageBoxMenuItem_lngi.Click += new System.EventHandler(this.testMessageBoxMenuItem_lngi_Click);
			// 
			// resizeWindowToolStripMenuItem_lngi
			// 
			this.resizeWindowToolStripMenuItem_lngi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.res1024x768ToolStripMenuItem_lngi, this.x800ToolStripMenuItem_lngi, this.x768ToolStripMenuItem_lngi, this.x1080ToolStripMenuItem_lngi, this.toolStripMenuItem5, this.x1250ToolStripMenuItem_lngi, this.x112590ToolStripMenuItem_lngi, this.x1000ToolStripMenuItem_lngi, this.x937ToolStripMenuItem_lngi, this.x875ToolStripMenuItem_lngi});
			this.resizeWindowToolStripMenuItem_lngi.Name = "resizeWindowToolStripMenuItem_lngi";
			this.resizeWindowToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.resizeWindowToolStripMenuItem_lngi.Text = "Resize Window";
			// 
			// res1024x768ToolStripMenuItem_lngi
			// 
			this.res1024x768ToolStripMenuItem_lngi.Name = "res1024x768ToolStripMenuItem_lngi";
			this.res1024x768ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.res1024x768ToolStripMenuItem_lngi.Text = "1024x768";
			this.res1024x768ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x768ToolStripMenuItem_Click);
			// 
			// x800ToolStripMenuItem_lngi
			// 
			this.x800ToolStripMenuItem_lngi.Name = "x800ToolStripMenuItem_lngi";
			this.x800ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x800ToolStripMenuItem_lngi.Text = "1280x800";
			this.x800ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x800ToolStripMenuItem_Click);
			// 
			// x768ToolStripMenuItem_lngi
			// 
			this.x768ToolStripMenuItem_lngi.Name = "x768ToolStripMenuItem_lngi";
			this.x768ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x768ToolStripMenuItem_lngi.Text = "1366x768";
			this.x768ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x768ToolStripMenuItem_lngi_Click);
			// 
			// x1080ToolStripMenuItem_lngi
			// 
			this.x1080ToolStripMenuItem_lngi.Name = "x1080ToolStripMenuItem_lngi";
			this.x1080ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x1080ToolStripMenuItem_lngi.Text = "1920x1080";
			this.x1080ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x1080ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(164, 6);
			// 
			// x1250ToolStripMenuItem_lngi
			// 
			this.x1250ToolStripMenuItem_lngi.Name = "x1250ToolStripMenuItem_lngi";
			this.x1250ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x1250ToolStripMenuItem_lngi.Text = "1700x1250 (100%)";
			this.x1250ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x1250ToolStripMenuItem_Click);
			// 
			// x112590ToolStripMenuItem_lngi
			// 
			this.x112590ToolStripMenuItem_lngi.Name = "x112590ToolStripMenuItem_lngi";
			this.x112590ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x112590ToolStripMenuItem_lngi.Text = "1530x1125 (90%)";
			this.x112590ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x112590ToolStripMenuItem_Click);
			// 
			// x1000ToolStripMenuItem_lngi
			// 
			this.x1000ToolStripMenuItem_lngi.Name = "x1000ToolStripMenuItem_lngi";
			this.x1000ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x1000ToolStripMenuItem_lngi.Text = "1360x1000  (80%)";
			this.x1000ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x1000ToolStripMenuItem_Click);
			// 
			// x937ToolStripMenuItem_lngi
			// 
			this.x937ToolStripMenuItem_lngi.Name = "x937ToolStripMenuItem_lngi";
			this.x937ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x937ToolStripMenuItem_lngi.Text = "1275x937 (75%)";
			this.x937ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x937ToolStripMenuItem_Click);
			// 
			// x875ToolStripMenuItem_lngi
			// 
			this.x875ToolStripMenuItem_lngi.Name = "x875ToolStripMenuItem_lngi";
			this.x875ToolStripMenuItem_lngi.Size = new System.Drawing.Size(167, 22);
			this.x875ToolStripMenuItem_lngi.Text = "1190x875 (70%)";
			this.x875ToolStripMenuItem_lngi.Click += new System.EventHandler(this.x875ToolStripMenuItem_Click);
			// 
			// smsPanelsMenuItem_lngi
			// 
			this.smsPanelsMenuItem_lngi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.showAllMessagesMenuItem_lngi, this.toolStripMenuItem3, this.newUpdateAvailableOnlineMenuItem_lngi, this.newUpdateAvailableOfflineMenuItem_lngi, this.newUpdateAvailableOutOfSubscriptionMenuItem_lngi, this.toolStripMenuItem1, this.subscriptionForUpdatesInfoMenuItem_lngi, this.renewalSpecialOfferMenuItem_lngi, this.subscriptionExpiredMenuItem_lngi, this.dEMOMODEOutOfSubscriptionMenuItem_lngi, this.toolStripMenuItem2, this.dEMOMODENotActivatedMenuItem_lngi, this.quickStartTutorialsToolStripMenuItem_lngi, this.dealerPanelToolStripMenuItem_lngi});
			this.smsPanelsMenuItem_lngi.Name = "smsPanelsMenuItem_lngi";
			this.smsPanelsMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.smsPanelsMenuItem_lngi.Text = "SMS Panels";
			// 
			// showAllMessagesMenuItem_lngi
			// 
			this.showAllMessagesMenuItem_lngi.Name = "showAllMessagesMenuItem_lngi";
			this.showAllMessagesMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.showAllMessagesMenuItem_lngi.Text = "Show All Messages";
			this.showAllMessagesMenuItem_lngi.Click += new System.EventHandler(this.showAllMessagesMenuItem_lngi_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(303, 6);
			// 
			// newUpdateAvailableOnlineMenuItem_lngi
			// 
			this.newUpdateAvailableOnlineMenuItem_lngi.Name = "newUpdateAvailableOnlineMenuItem_lngi";
			this.newUpdateAvailableOnlineMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.newUpdateAvailableOnlineMenuItem_lngi.Text = "New Update Available - Online";
			this.newUpdateAvailableOnlineMenuItem_lngi.Click += new System.EventHandler(this.newUpdateAvailableOnlineToolStripMenuItem_Click);
			// 
			// newUpdateAvailableOfflineMenuItem_lngi
			// 
			this.newUpdateAvailableOfflineMenuItem_lngi.Name = "newUpdateAvailableOfflineMenuItem_lngi";
			this.newUpdateAvailableOfflineMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.newUpdateAvailableOfflineMenuItem_lngi.Text = "New Update Available - Offline";
			this.newUpdateAvailableOfflineMenuItem_lngi.Click += new System.EventHandler(this.newUpdateAvailableOfflineToolStripMenuItem_Click);
			// 
			// newUpdateAvailableOutOfSubscriptionMenuItem_lngi
			// 
			this.newUpdateAvailableOutOfSubscriptionMenuItem_lngi.Name = "newUpdateAvailableOutOfSubscriptionMenuItem_lngi";
			this.newUpdateAvailableOutOfSubscriptionMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.newUpdateAvailableOutOfSubscriptionMenuItem_lngi.Text = "New Update Available - Out Of Subscription";
			this.newUpdateAvailableOutOfSubscriptionMenuItem_lngi.Click += new System.EventHandler(this.newUpdateAvailableOutOfSubscriptionToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(303, 6);
			// 
			// subscriptionForUpdatesInfoMenuItem_lngi
			// 
			this.subscriptionForUpdatesInfoMenuItem_lngi.Name = "subscriptionForUpdatesInfoMenuItem_lngi";
			this.subscriptionForUpdatesInfoMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.subscriptionForUpdatesInfoMenuItem_lngi.Text = "Subscription - State Info";
			this.subscriptionForUpdatesInfoMenuItem_lngi.Click += new System.EventHandler(this.subscriptionForUpdatesInfoToolStripMenuItem_Click);
			// 
			// renewalSpecialOfferMenuItem_lngi
			// 
			this.renewalSpecialOfferMenuItem_lngi.Name = "renewalSpecialOfferMenuItem_lngi";
			this.renewalSpecialOfferMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.renewalSpecialOfferMenuItem_lngi.Text = "Renewal Special Offer";
			this.renewalSpecialOfferMenuItem_lngi.Click += new System.EventHandler(this.renewalSpecialOfferToolStripMenuItem_Click);
			// 
			// subscriptionExpiredMenuItem_lngi
			// 
			this.subscriptionExpiredMenuItem_lngi.Name = "subscriptionExpiredMenuItem_lngi";
			this.subscriptionExpiredMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.subscriptionExpiredMenuItem_lngi.Text = "Subscription expired";
			this.subscriptionExpiredMenuItem_lngi.Click += new System.EventHandler(this.subscriptionExpiredToolStripMenuItem_Click);
			// 
			// dEMOMODEOutOfSubscriptionMenuItem_lngi
			// 
			this.dEMOMODEOutOfSubscriptionMenuItem_lngi.Name = "dEMOMODEOutOfSubscriptionMenuItem_lngi";
			this.dEMOMODEOutOfSubscriptionMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.dEMOMODEOutOfSubscriptionMenuItem_lngi.Text = "DEMO MODE - Out of subscription";
			this.dEMOMODEOutOfSubscriptionMenuItem_lngi.Click += new System.EventHandler(this.dEMOMODEOutOfSubscriptionToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(303, 6);
			// 
			// dEMOMODENotActivatedMenuItem_lngi
			// 
			this.dEMOMODENotActivatedMenuItem_lngi.Name = "dEMOMODENotActivatedMenuItem_lngi";
			this.dEMOMODENotActivatedMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.dEMOMODENotActivatedMenuItem_lngi.Text = "DEMO MODE - Not activated";
			this.dEMOMODENotActivatedMenuItem_lngi.Click += new System.EventHandler(this.dEMOMODENotActivatedToolStripMenuItem_Click);
			// 
			// quickStartTutorialsToolStripMenuItem_lngi
			// 
			this.quickStartTutorialsToolStripMenuItem_lngi.Name = "quickStartTutorialsToolStripMenuItem_lngi";
			this.quickStartTutorialsToolStripMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.quickStartTutorialsToolStripMenuItem_lngi.Text = "Quick Start (Tutorials)";
			this.quickStartTutorialsToolStripMenuItem_lngi.Click += new System.EventHandler(this.quickStartTutorialsToolStripMenuItem_lngi_Click);
			// 
			// dealerPanelToolStripMenuItem_lngi
			// 
			this.dealerPanelToolStripMenuItem_lngi.Name = "dealerPanelToolStripMenuItem_lngi";
			this.dealerPanelToolStripMenuItem_lngi.Size = new System.Drawing.Size(306, 22);
			this.dealerPanelToolStripMenuItem_lngi.Text = "Dealer Panel";
			this.dealerPanelToolStripMenuItem_lngi.Click += new System.EventHandler(this.dealerPanelToolStripMenuItem_lngi_Click);
			// 
			// licensingToolStripMenuItem_lngi
			// 
			this.licensingToolStripMenuItem_lngi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.switchToDemoModeToolStripMenuItem_lngi, this.switchToRestrictedDemoModeToolStripMenuItem_lngi});
			this.licensingToolStripMenuItem_lngi.Name = "licensingToolStripMenuItem_lngi";
			this.licensingToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.licensingToolStripMenuItem_lngi.Text = "Licensing";
			// 
			// switchToDemoModeToolStripMenuItem_lngi
			// 
			this.switchToDemoModeToolStripMenuItem_lngi.Name = "switchToDemoModeToolStripMenuItem_lngi";
			this.switchToDemoModeToolStripMenuItem_lngi.Size = new System.Drawing.Size(247, 22);
			this.switchToDemoModeToolStripMenuItem_lngi.Text = "Switch to Demo Mode";
			this.switchToDemoModeToolStripMenuItem_lngi.Click += new System.EventHandler(this.switchToDemoModeToolStripMenuItem_lngi_Click);
			// 
			// switchToRestrictedDemoModeToolStripMenuItem_lngi
			// 
			this.switchToRestrictedDemoModeToolStripMenuItem_lngi.Name = "switchToRestrictedDemoModeToolStripMenuItem_lngi";
			this.switchToRestrictedDemoModeToolStripMenuItem_lngi.Size = new System.Drawing.Size(247, 22);
			this.switchToRestrictedDemoModeToolStripMenuItem_lngi.Text = "Switch to Restricted Demo Mode";
			this.switchToRestrictedDemoModeToolStripMenuItem_lngi.Click += new System.EventHandler(this.switchToRestrictedDemoModeToolStripMenuItem_lngi_Click);
			// 
			// subscriptionRenewalForceToolStripMenuItem_lngi
			// 
			this.subscriptionRenewalForceToolStripMenuItem_lngi.Name = "subscriptionRenewalForceToolStripMenuItem_lngi";
			this.subscriptionRenewalForceToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.subscriptionRenewalForceToolStripMenuItem_lngi.Text = "Subscription Renewal (Force)";
			this.subscriptionRenewalForceToolStripMenuItem_lngi.Click += new System.EventHandler(this.subscriptionRenewalForceToolStripMenuItem_Click);
			// 
			// trayMenuStrip
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.trayMenuStrip, DevExpress.Utils.DefaultBoolean.Default);
			this.trayMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.openToolStripMenuItem, this.toolStripMenuItem4, this.exitToolStripMenuItem});
			this.trayMenuStrip.Name = "trayMenuStrip";
			this.trayMenuStrip.Size = new System.Drawing.Size(104, 54);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = global::IdPhotos.Properties.Resources.Tray_AppLogo;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.openToolStripMenuItem.Text = FontResources.FontNames.Decode("F+dKZkYnlwvUq3lo4iUVKWXDKsLtXOde/9pOrXeAtkE=");
			this.openToolStripMenuItem.Click += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(100, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = global::IdPhotos.Properties.Resources.Tray_CloseApp;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.exitToolStripMenuItem.Text = FontResources.FontNames.Decode("4vAWq6uSnhWNft4inamYaC6mYQLlRrxKh7kNIys/W28=");
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// captionPictureBox_lngi
			// 
			this.defaultToolTipController.SetAllowHtmlText(this.captionPictureBox_lngi, DevExpress.Utils.DefaultBoolean.Default);
			this.captionPictureBox_lngi.BackColor = System.Drawing.Color.Transparent;
			this.captionPictureBox_lngi.Location = new System.Drawing.Point(8, 7);
			this.captionPictureBox_lngi.Name = "captionPictureBox_lngi";
			this.captionPictureBox_lngi.Size = new System.Drawing.Size(16, 16);
			this.captionPictureBox_lngi.TabIndex = 112;
			this.captionPictureBox_lngi.TabStop = false;
			// 
			// updateTimer
			// 
			this.updateTimer.Interval = 500;
			this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
			// 
			// mruImageCollection
			// 
			this.mruImageCollection.ImageSize = new System.Drawing.Size(15, 15);
			this.mruImageCollection.Images.Add(new System.Drawing.Bitmap(15, 15));
			this.mruImageCollection.Images.Add(new System.Drawing.Bitmap(15, 15));
			// 
			// xtraTabbedMdiManager
			// 
			this.xtraTabbedMdiManager.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.xtraTabbedMdiManager.Appearance.Options.UseBackColor = true;
			this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
			this.xtraTabbedMdiManager.MdiParent = this;
			this.xtraTabbedMdiManager.SetNextMdiChildMode = DevExpress.XtraTabbedMdi.SetNextMdiChildMode.Windows;
			this.xtraTabbedMdiManager.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
			this.xtraTabbedMdiManager.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabbedMdiManager.ToolTipController = this.defaultToolTipController.DefaultController;
			this.xtraTabbedMdiManager.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager_SelectedPageChanged);
			this.xtraTabbedMdiManager.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageRemoved);
			// 
			// serviceSaveFileDialog_lngi
			// 
			this.serviceSaveFileDialog_lngi.Filter = ".txt|*.txt";
			// 
			// formCaptionControl_lngi
			// 
			this.formCaptionControl_lngi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formCaptionControl_lngi.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.formCaptionControl_lngi.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
			this.formCaptionControl_lngi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.formCaptionControl_lngi.AutoEllipsis = true;
			this.formCaptionControl_lngi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.formCaptionControl_lngi.Location = new System.Drawing.Point(99, 6);
			this.formCaptionControl_lngi.Name = "formCaptionControl_lngi";
			this.formCaptionControl_lngi.Size = new System.Drawing.Size(829, 21);
			this.formCaptionControl_lngi.TabIndex = 72;
			this.formCaptionControl_lngi.Text = "CustomLookForm";
			this.formCaptionControl_lngi.UseMnemonic = false;
			// 
			// externalSignalWatcher
			// 
			this.externalSignalWatcher.Interval = 250;
			this.externalSignalWatcher.Tick += new System.EventHandler(this.externalSignalWatcher_Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenuStrip = this.trayMenuStrip;
			this.notifyIcon.Icon = global::IdPhotos.Properties.Resources.AppIcon;
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// classAllTabsButton
			// 
			this.classAllTabsButton.ExButtonStyle = MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.FlatBorderless;
			this.classAllTabsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.classAllTabsButton.Location = new System.Drawing.Point(0, 645);
			this.classAllTabsButton.Name = "classAllTabsButton";
			this.classAllTabsButton.Size = new System.Drawing.Size(51, 49);
			this.classAllTabsButton.Visible = false;
			this.classAllTabsButton.Click += new System.EventHandler(this.closeAllTabs_Click);
			// 
			// sep0MainBar
			// 
			this.sep0MainBar.BackColor = System.Drawing.Color.Gray;
			this.sep0MainBar.Location = new System.Drawing.Point(5, 0);
			this.sep0MainBar.Name = "sep0MainBar";
			this.sep0MainBar.Size = new System.Drawing.Size(40, 1);
			this.sep0MainBar.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// lngi_GermanEPassfoto
			// 
			this.lngi_GermanEPassfoto.Name = "lngi_GermanEPassfoto";
			this.lngi_GermanEPassfoto.Visible = false;
			this.lngi_GermanEPassfoto.DoubleClick += new System.EventHandler(this.lngi_GermanEPassfoto_DoubleClick);
			// 
			// germanEPassfotoLoginBtn
			// 
			this.germanEPassfotoLoginBtn.Name = "germanEPassfotoLoginBtn";
			this.germanEPassfotoLoginBtn.Visible = false;
			this.germanEPassfotoLoginBtn.Click += new System.EventHandler(this.germanEPassfotoLoginBtn_Click);
			// 
			// exportDataToApiToolStripMenuItem_lngi
			// 
			this.exportDataToApiToolStripMenuItem_lngi.Name = "exportDataToApiToolStripMenuItem_lngi";
			this.exportDataToApiToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.exportDataToApiToolStripMenuItem_lngi.Text = "Export data to API";
			this.exportDataToApiToolStripMenuItem_lngi.Click += new System.EventHandler(this.exportDataToApiToolStripMenuItem_Click);
			// 
			// exportContryFlagstoApiToolStripMenuItem_lngi
			// 
			this.exportContryFlagstoApiToolStripMenuItem_lngi.Name = "exportContryFlagstoApiToolStripMenuItem_lngi";
			this.exportContryFlagstoApiToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.exportContryFlagstoApiToolStripMenuItem_lngi.Text = "Export country flags to API";
			this.exportContryFlagstoApiToolStripMenuItem_lngi.Click += new System.EventHandler(this.exportContryFlagstoApiToolStripMenuItem_lngi_Click);
			// 
			// germanEPassfotoToolStripMenuItem_lngi
			// 
			this.germanEPassfotoToolStripMenuItem_lngi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.germanEPassfotoStagingToolStripMenuItem_lngi, this.germanEPassfotoProductionToolStripMenuItem_lngi});
			this.germanEPassfotoToolStripMenuItem_lngi.Name = "germanEPassfotoToolStripMenuItem_lngi";
			this.germanEPassfotoToolStripMenuItem_lngi.Size = new System.Drawing.Size(238, 22);
			this.germanEPassfotoToolStripMenuItem_lngi.Text = "German ePassfoto";
			// 
			// germanEPassfotoStagingToolStripMenuItem_lngi
			// 
			this.germanEPassfotoStagingToolStripMenuItem_lngi.Name = "germanEPassfotoStagingToolStripMenuItem_lngi";
			this.germanEPassfotoStagingToolStripMenuItem_lngi.Size = new System.Drawing.Size(180, 22);
			this.germanEPassfotoStagingToolStripMenuItem_lngi.Text = "Staging";
			this.germanEPassfotoStagingToolStripMenuItem_lngi.Click += new System.EventHandler(this.germanEPassfotoStagProd_Click);
			// 
			// germanEPassfotoProductionToolStripMenuItem_lngi
			// 
			this.germanEPassfotoProductionToolStripMenuItem_lngi.Name = "germanEPassfotoProductionToolStripMenuItem_lngi";
			this.germanEPassfotoProductionToolStripMenuItem_lngi.Size = new System.Drawing.Size(180, 22);
			this.germanEPassfotoProductionToolStripMenuItem_lngi.Text = "Production";
			this.germanEPassfotoProductionToolStripMenuItem_lngi.Click += new System.EventHandler(this.germanEPassfotoStagProd_Click);
			// 
			// ppps_manualReportButton
			// 
			this.ppps_manualReportButton.Caption = "PPPS report";
			this.ppps_manualReportButton.Id = 8;
			this.ppps_manualReportButton.Name = "ppps_manualReportButton";
			this.ppps_manualReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ppps_manualReportButton_ItemClick);
			// 
			// pppsReportTimer
			// 
			this.pppsReportTimer.Interval = 60000;
			this.pppsReportTimer.Tick += new System.EventHandler(this.pppsReportTimer_Tick);
			// 
			// MainForm
			// 
			this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.CaptionControl = this.formCaptionControl_lngi;
			this.CaptionHeight = 30;
			this.ClientSize = new System.Drawing.Size(1032, 857);
			this.CloseControl = this.closeFormButton_lngi;
			this.Controls.Add(this.captionPictureBox_lngi);
			this.Controls.Add(this.statusBarTableLayoutPanel);
			this.Controls.Add(this.restoreFormButton_lngi);
			this.Controls.Add(this.minimzedFormButton_Lngi);
			this.Controls.Add(this.maximizedFormButton_Lngi);
			this.Controls.Add(this.closeFormButton_lngi);
			this.Controls.Add(this.smsRepositoryPanel);
			this.Controls.Add(this.leftToolbarPanel);
			this.Controls.Add(this.contextParentPanel);
			this.Controls.Add(this.ribbonControl);
			this.Controls.Add(this.formCaptionControl_lngi);
			this.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.IsMdiContainer = true;
			this.MaximizeControl = this.maximizedFormButton_Lngi;
			this.MinimizeControl = this.minimzedFormButton_Lngi;
			this.MinimumSize = new System.Drawing.Size(100, 100);
			this.Name = "MainForm";
			this.Opacity = 0D;
			this.Padding = new System.Windows.Forms.Padding(61, 35, 4, 23);
			this.ResizeGrip = new System.Drawing.Size(20, 20);
			this.RestoreControl = this.restoreFormButton_lngi;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.OnMinimizeToTry += new System.EventHandler(this.MainForm_OnMinimizeToTry);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.ResizeBegin += new System.EventHandler(this.AppForm_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.AppForm_ResizeEnd);
			this.Resize += new System.EventHandler(this.AppForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemProgressBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.contextParentPanel.ResumeLayout(false);
			this.ContextPanel.ResumeLayout(false);
			this.ContextPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FolderRecentPopupControl_lngi)).EndInit();
			this.FolderRecentPopupControl_lngi.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.opRecentPathLabels_lngi)).EndInit();
			this.leftToolbarPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sep4MainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep3MainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep2MainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep1MainBar)).EndInit();
			this.smsRepositoryPanel.ResumeLayout(false);
			this.smsRepositoryPanel.PerformLayout();
			this.smsClientPanel.ResumeLayout(false);
			this.smsGdprPanel.ResumeLayout(false);
			this.smsGdprPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsGdprIcon)).EndInit();
			this.smsTutorialsPanel.ResumeLayout(false);
			this.smsTutorialsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsTutorialsIcon)).EndInit();
			this.demoModePanel.ResumeLayout(false);
			this.demoModePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.demoModeIcon)).EndInit();
			this.smsOutOfSubsPanel.ResumeLayout(false);
			this.smsOutOfSubsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsOutOfSubsIcon)).EndInit();
			this.smsSubsExpPanel.ResumeLayout(false);
			this.smsSubsExpPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsExpIcon)).EndInit();
			this.smsUpdateSubsPanel.ResumeLayout(false);
			this.smsUpdateSubsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateSubsIcon)).EndInit();
			this.smsUpdateInstallPanel.ResumeLayout(false);
			this.smsUpdateInstallPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateInstallIcon)).EndInit();
			this.smsSubsRenewPanel.ResumeLayout(false);
			this.smsSubsRenewPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsRenewIcon)).EndInit();
			this.smsSubsSpecOfferPanel.ResumeLayout(false);
			this.smsSubsSpecOfferPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsSpecOfferIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep1PictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep2PictureBox)).EndInit();
			this.statusBarTableLayoutPanel.ResumeLayout(false);
			this.statusBarTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pixelPictureBox_lngi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.serviceMenuStrip.ResumeLayout(false);
			this.trayMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.captionPictureBox_lngi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mruImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
