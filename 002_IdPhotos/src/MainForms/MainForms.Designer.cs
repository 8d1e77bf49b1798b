namespace MainForms
{
	public partial class MainForm : FrameStyle.BackgroundPainter
	{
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
			this.statisticsBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.activateBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.deactivateBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.renewSubscriptionBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.reactivateBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.exitBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.statusRepositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.contextParentPanel = new System.Windows.Forms.Panel();
			this.contextPanel = new BorderedPanel();
			this.folderRecentPopupControl = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.recentPathLabelsPanel = new DevExpress.XtraEditors.PanelControl();
			this.recentLabel = new DevExpress.XtraEditors.LabelControl();
			this.toolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
			this.leftToolbarPanel = new System.Windows.Forms.Panel();
			this.eosButton = new IconButton();
			this.cloudButton = new IconButton();
			this.sep4MainBar = new System.Windows.Forms.PictureBox();
			this.monitorCalibButton = new IconButton();
			this.exitButton = new IconButton();
			this.sep3MainBar = new System.Windows.Forms.PictureBox();
			this.sep2MainBar = new System.Windows.Forms.PictureBox();
			this.sep1MainBar = new System.Windows.Forms.PictureBox();
			this.printerCalibButton = new IconButton();
			this.menuButton = new IconButton();
			this.iconButton = new IconButton();
			this.photoButton = new IconButton();
			this.statsButton = new IconButton();
			this.printButton = new IconButton();
			this.contactButton = new IconButton();
			this.newFormatButton = new IconButton();
			this.settingsButton = new IconButton();
			this.watchedFolderButton = new IconButton();
			this.wifiFolderButton = new IconButton();
			this.smsRepositoryPanel = new System.Windows.Forms.Panel();
			this.smsClientPanel = new System.Windows.Forms.TableLayoutPanel();
			this.smsGdprPanel = new BorderedPanel();
			this.smsGdprTitleLabel = new MessageLabel();
			this.smsGdprIcon = new System.Windows.Forms.PictureBox();
			this.smsGdprAssistantButton = new IconButton();
			this.smsGdprInfoLabel = new MessageLabel();
			this.smsTutorialsPanel = new BorderedPanel();
			this.smsTutorialsIcon = new System.Windows.Forms.PictureBox();
			this.smsTutorialsCloseBtn = new System.Windows.Forms.Panel();
			this.smsTutorialsTitleLabel = new MessageLabel();
			this.smsTutorialsButton = new IconButton();
			this.firstDockPanel = new BorderedPanel();
			this.demoModeLabel2 = new MessageLabel();
			this.demoModeLabel1 = new MessageLabel();
			this.demoModeIcon = new System.Windows.Forms.PictureBox();
			this.purchaseButton = new IconButton();
			this.activateButton = new IconButton();
			this.sixthDockPanel = new BorderedPanel();
			this.smsOutOfSubsTitleLabel = new MessageLabel();
			this.smsOutOfSubsIcon = new System.Windows.Forms.PictureBox();
			this.smsOutOfSubsMoreButton = new IconButton();
			this.smsOutOfSubsInfoLabel = new MessageLabel();
			this.fifthDockPanel = new BorderedPanel();
			this.smsSubsExpMoreButton = new IconButton();
			this.smsSubsExpInfoLabel = new MessageLabel();
			this.smsSubsExpTitleLabel = new MessageLabel();
			this.smsSubsExpIcon = new System.Windows.Forms.PictureBox();
			this.secondDockPanel = new BorderedPanel();
			this.smsUpdateSubsRenewButton = new IconButton();
			this.smsUpdateSubsTitleLabel = new MessageLabel();
			this.smsUpdateSubsIcon = new System.Windows.Forms.PictureBox();
			this.smsUpdateSubsInfoLabel = new MessageLabel();
			this.thirdDockPanel = new BorderedPanel();
			this.smsUpdateInstallButton = new IconButton();
			this.smsUpdateInstallTitleLabel = new MessageLabel();
			this.smsUpdateInstallIcon = new System.Windows.Forms.PictureBox();
			this.smsUpdateInstallInfoLabel = new MessageLabel();
			this.fourthDockPanel = new BorderedPanel();
			this.smsSubsRenewTitleLabel = new MessageLabel();
			this.smsSubsRenewIcon = new System.Windows.Forms.PictureBox();
			this.smsSubsRenewButton = new IconButton();
			this.smsSubsRenewInfoLabel = new MessageLabel();
			this.seventhDockPanel = new BorderedPanel();
			this.smsSubsSpecOfferTitleLabel = new MessageLabel();
			this.smsSubsSpecOfferIcon = new System.Windows.Forms.PictureBox();
			this.smsSubsSpecOfferButton = new IconButton();
			this.smsSubsSpecOfferInfoLabel = new MessageLabel();
			this.smsDealerPanel = new DealerPanel();
			this.closeFormButton = new CheckableImageButton();
			this.maximizeFormButton = new CheckableImageButton();
			this.minimizeFormButton = new CheckableImageButton();
			this.restoreFormButton = new CheckableImageButton();
			this.sep1PictureBox = new System.Windows.Forms.PictureBox();
			this.sep2PictureBox = new System.Windows.Forms.PictureBox();
			this.statusBarTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.vendorLogoPictureBox = new System.Windows.Forms.PictureBox();
			this.statusSepPictureBox = new System.Windows.Forms.PictureBox();
			this.statusVersionItem = new StatusLabel();
			this.devModeStatusItem = new StatusLabel();
			this.dongleKeyItem = new StatusLabel();
			this.statusVersionReleaseItem = new StatusLabel();
			this.betaTesterText = new StatusLabel();
			this.leftBarHost = new StatusLabel();
			this.photoFileManagerStatus = new StatusLabel();
			this.serviceMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.forceGarbageCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoryUsageMonitorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoryStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportListOfFormatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportHtmlToClipboardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportHtmlLinksToFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportTextListToClipboardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createFolderStructureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showLanguageMenuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageTranslationStatisticMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enableDesignLayoutModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showFormatsGroupHelperMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showThemeTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showSignerWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testExceptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testMessageBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resizeWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1024x768MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1280x800MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1366x768MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1920x1080MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resizeSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.res1700x1250MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1530x1125MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1360x1000MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1275x937MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.res1190x875MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smsPanelsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showAllMessagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smsPanelsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.firstPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newUpdateAvailableOfflineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.secondPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smsPanelsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.thirdPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fourthPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fifthPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sixthPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smsPanelsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.seventhPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quickStartTutorialsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dealerPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.licensingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.switchToDemoModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.switchToRestrictedDemoModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.subscriptionRenewalForceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trayMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.trayOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.traySeparator = new System.Windows.Forms.ToolStripSeparator();
			this.trayExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.captionPictureBox = new System.Windows.Forms.PictureBox();
			this.mainTimer = new System.Windows.Forms.Timer(this.components);
			this.mruImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.tabManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.formCaptionControl = new DevExpress.XtraEditors.LabelControl();
			this.fastTimer = new System.Windows.Forms.Timer(this.components);
			this.trayNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			((System.ComponentModel.ISupportInitialize)this.ribbonControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.applicationMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemProgressBar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.statusRepositoryItemProgressBar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
			this.contextParentPanel.SuspendLayout();
			this.contextPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.folderRecentPopupControl)).BeginInit();
			this.folderRecentPopupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recentPathLabelsPanel)).BeginInit();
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
			this.firstDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.demoModeIcon)).BeginInit();
			this.sixthDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsOutOfSubsIcon)).BeginInit();
			this.fifthDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsExpIcon)).BeginInit();
			this.secondDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateSubsIcon)).BeginInit();
			this.thirdDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateInstallIcon)).BeginInit();
			this.fourthDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsRenewIcon)).BeginInit();
			this.seventhDockPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsSpecOfferIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep1PictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sep2PictureBox)).BeginInit();
			this.statusBarTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vendorLogoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusSepPictureBox)).BeginInit();
			this.serviceMenuStrip.SuspendLayout();
			this.trayMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.captionPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mruImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabManager)).BeginInit();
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
            this.statisticsBarButton,
            this.monitorCalibrationBarButtonItem,
            this.remoteSupportBarButton});
			this.ribbonControl.Location = new System.Drawing.Point(61, 35);
			this.ribbonControl.MaxItemId = 7;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.statusRepositoryItemProgressBar,
            this.repositoryItemTextEdit1});
			this.ribbonControl.Size = new System.Drawing.Size(967, 22);
			this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbonControl.Visible = false;
			this.ribbonControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnRibbonKeyDown);
			this.ribbonControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnRibbonKeyUp);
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
			this.applicationMenu.ItemLinks.Add(this.statisticsBarButton, true);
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
			this.aboutBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAboutItemClick);
			// 
			// legalNoticesBarButton
			// 
			this.legalNoticesBarButton.Caption = FontResources.FontNames.Decode("OXzAlWpRRHZg7KDEdjzne3lROd7pPG3ENSVefJOQxO0=");
			this.legalNoticesBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Legal;
			this.legalNoticesBarButton.Hint = FontResources.FontNames.Decode("w7SQtHijwkjT+aHxecxSTkUClBvga0oNdHormsqf6xM=");
			this.legalNoticesBarButton.Id = 39;
			this.legalNoticesBarButton.Name = "legalNoticesBarButton";
			this.legalNoticesBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLegalNoticesItemClick);
			// 
			// wwwBarButton
			// 
			this.wwwBarButton.Caption = FontResources.FontNames.Decode("vDXG8QKxN6tTiwtV7kqRqMFWSxTI64/HncyJICPA2q8=");
			this.wwwBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Website;
			this.wwwBarButton.Hint = FontResources.FontNames.Decode("dSWj4hFr+VK3HKVU1HkiEC6PElJcp8OBXcaSUw38r/g=");
			this.wwwBarButton.Id = 11;
			this.wwwBarButton.Name = "wwwBarButton";
			this.wwwBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWebsiteItemClick);
			// 
			// userManualBarButton
			// 
			this.userManualBarButton.Caption = FontResources.FontNames.Decode("+XMpeMbALDLfTnffx6QzYa02Oi36vp4ZW2+d1fw23gM=");
			this.userManualBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_UserManual;
			this.userManualBarButton.Hint = FontResources.FontNames.Decode("yYt/k+/OlO6/5pOtKxwYTs5at9P+gSwPU9BVc8NYVg4=");
			this.userManualBarButton.Id = 43;
			this.userManualBarButton.Name = "userManualBarButton";
			this.userManualBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUserManualItemClick);
			// 
			// faqBarButton
			// 
			this.faqBarButton.Caption = FontResources.FontNames.Decode("b87hMk6u/2AOcSwVze3PQoZsv/ODL+rURHRo4/Iyfa0=");
			this.faqBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_FAQ;
			this.faqBarButton.Hint = FontResources.FontNames.Decode("XRexEZQpVOSahhO10Hj5gNcY5ck9iQN+mvr4cVOnZLQ=");
			this.faqBarButton.Id = 42;
			this.faqBarButton.Name = "faqBarButton";
			this.faqBarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.faqBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFaqItemClick);
			// 
			// academyBarButton
			// 
			this.academyBarButton.Caption = FontResources.FontNames.Decode("l/MfuaQV4g6D3nxYb1sgMOPVrayJbLV8rDHzAQOYlVI=");
			this.academyBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Academy;
			this.academyBarButton.Hint = FontResources.FontNames.Decode("IzDw/KZK7McuFg/0nIUPt6QBMJKH8lMEj4Z+oMcvQRs=");
			this.academyBarButton.Id = 44;
			this.academyBarButton.Name = "academyBarButton";
			this.academyBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAcademyItemClick);
			// 
			// newFormatReqBarButton
			// 
			this.newFormatReqBarButton.Caption = FontResources.FontNames.Decode("7ijVMCZpavRohM34ameSfuabtMDqE/m3wMlbl4e88Vc=");
			this.newFormatReqBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_NewFormat;
			this.newFormatReqBarButton.Hint = FontResources.FontNames.Decode("IXd6kx3O/ihzsLsTTx/PML4d06z+emqBDaub9POHCJA=");
			this.newFormatReqBarButton.Id = 1;
			this.newFormatReqBarButton.Name = "newFormatReqBarButton";
			this.newFormatReqBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewFormatRequestItemClick);
			// 
			// contactBarButton
			// 
			this.contactBarButton.Caption = FontResources.FontNames.Decode("+95Ra2A8TQyFPwypH4n2XGlL4mFE0oOQR5PY58DZepQ=");
			this.contactBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Support;
			this.contactBarButton.Hint = FontResources.FontNames.Decode("Kmae+aeNgPHiP4PQ/k//LIH2h/EZLMNvg4UMXDnWxvk=");
			this.contactBarButton.Id = 2;
			this.contactBarButton.Name = "contactBarButton";
			this.contactBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnContactItemClick);
			// 
			// remoteSupportBarButton
			// 
			this.remoteSupportBarButton.Caption = FontResources.FontNames.Decode("60IVaop0HzQYP0FzlWRRU8/OeJbBYEX/mSPpWbA1cV4=");
			this.remoteSupportBarButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.remoteSupportBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_TeamViewer;
			this.remoteSupportBarButton.Hint = FontResources.FontNames.Decode("eJI6+9neG0pz8GTYeR1u7giPMHbgCYLylDfbSXszgDY=");
			this.remoteSupportBarButton.Id = 6;
			this.remoteSupportBarButton.Name = "remoteSupportBarButton";
			this.remoteSupportBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRemoteSupportItemClick);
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
			this.lngNewBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewLanguageItemClick);
			// 
			// lngEditBarButton
			// 
			this.lngEditBarButton.Caption = FontResources.FontNames.Decode("xnAKPf7GcUZWAJppaRz+uIOpgJGnz2XTKHffGMjO9S8=");
			this.lngEditBarButton.Glyph = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Edit;
			this.lngEditBarButton.Id = 26;
			this.lngEditBarButton.Name = "lngEditBarButton";
			this.lngEditBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEditLanguageItemClick);
			// 
			// lngEditWarningBarButton
			// 
			this.lngEditWarningBarButton.Caption = FontResources.FontNames.Decode("P11RSCWxq6hzG/5xKwAG4Gr9Ga6GIyVfaR/gdKvMXnM=");
			this.lngEditWarningBarButton.Glyph = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_Warning;
			this.lngEditWarningBarButton.Id = 30;
			this.lngEditWarningBarButton.Name = "lngEditWarningBarButton";
			this.lngEditWarningBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEditLanguageItemClick);
			// 
			// printerProfileButtonItem
			// 
			this.printerProfileButtonItem.Caption = FontResources.FontNames.Decode("PJNNFnpi/qZEqMvN7Cw+MC/zjrIyrkJL6ZlTGMgBvdc=");
			this.printerProfileButtonItem.Glyph = global::IdPhotos.Properties.Resources.MainMenu_PrinterCalibration;
			this.printerProfileButtonItem.Hint = FontResources.FontNames.Decode("UwX9MuLWGwJi4fnuZOgmqllv+qVt2KFqAZFtDu26rS8=");
			this.printerProfileButtonItem.Id = 38;
			this.printerProfileButtonItem.Name = "printerProfileButtonItem";
			this.printerProfileButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrinterProfileItemClick);
			// 
			// monitorCalibrationBarButtonItem
			// 
			this.monitorCalibrationBarButtonItem.Caption = FontResources.FontNames.Decode("qHIt3XdFzHmodPdRgzzqoffK3K4HIq/tJP7StT5I+fo=");
			this.monitorCalibrationBarButtonItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.monitorCalibrationBarButtonItem.Glyph = global::IdPhotos.Properties.Resources.MainMenu_MonitorCalibration;
			this.monitorCalibrationBarButtonItem.Hint = FontResources.FontNames.Decode("wEeG5xyYNuNua8viyRtpsvGOu7iOc04LiP5uxrOi60A=");
			this.monitorCalibrationBarButtonItem.Id = 5;
			this.monitorCalibrationBarButtonItem.Name = "monitorCalibrationBarButtonItem";
			this.monitorCalibrationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMonitorCalibrationItemClick);
			// 
			// settingsBarButton
			// 
			this.settingsBarButton.Caption = FontResources.FontNames.Decode("WTf0q+s/FFWutjoPBwo1L7XsYu+ZoBTU9nKpKiX66aQ=");
			this.settingsBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Settings;
			this.settingsBarButton.Hint = FontResources.FontNames.Decode("XpiQZn67ya/IKBssjbeurgmLmKMQXGeoIpBSvijbSoo=");
			this.settingsBarButton.Id = 32;
			this.settingsBarButton.Name = "settingsBarButton";
			this.settingsBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSettingsItemClick);
			// 
			// statisticsBarButton
			// 
			this.statisticsBarButton.Caption = FontResources.FontNames.Decode("4e/iV8RDbVmI74K/ekV+8cttauiFGsvMF+bxKfVcTNA=");
			this.statisticsBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Stats;
			this.statisticsBarButton.Hint = FontResources.FontNames.Decode("RPpCJ6FScsFkbsYAcrtFJlJ/hq9MD8iENZt8bz0Mb2c=");
			this.statisticsBarButton.Id = 3;
			this.statisticsBarButton.Name = "statistcsBarButton";
			this.statisticsBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStatisticsItemClick);
			// 
			// activateBarButton
			// 
			this.activateBarButton.Caption = FontResources.FontNames.Decode("J5ZT27pBo/6ZGlLSR1Iiq8Ui94reA93ZykcMtLSPGnA=");
			this.activateBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicActivate;
			this.activateBarButton.Hint = FontResources.FontNames.Decode("F8jMvCN6U+Mn9pmttaU7ozOnFqNJawvOO8jcUKeTfJw=");
			this.activateBarButton.Id = 4;
			this.activateBarButton.Name = "activateBarButton";
			this.activateBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnActivateItemClick);
			// 
			// deactivateBarButton
			// 
			this.deactivateBarButton.Caption = FontResources.FontNames.Decode("Jf6+wXF8nu44PElgFjSoJonQ8cxk5UxGF6kgxnwXZKY=");
			this.deactivateBarButton.Enabled = false;
			this.deactivateBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicDeactivate;
			this.deactivateBarButton.Hint = FontResources.FontNames.Decode("w0RempYqXNWuNDbaiYL9ptg4kmKYyHC05UZTWKxmmf0=");
			this.deactivateBarButton.Id = 17;
			this.deactivateBarButton.Name = "deactivateBarButton";
			this.deactivateBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDeactivateItemClick);
			// 
			// renewSubscriptionBarButton
			// 
			this.renewSubscriptionBarButton.Caption = FontResources.FontNames.Decode("mKdWoJ9iseZLMyWR/XNdgcXxy7VkInkZfIWOBGZwp30=");
			this.renewSubscriptionBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicSubscription;
			this.renewSubscriptionBarButton.Hint = FontResources.FontNames.Decode("vtDsIDsR2nKphO8DwV3r90HGcQLOb9Ld+xLKmM+c9a8=");
			this.renewSubscriptionBarButton.Id = 34;
			this.renewSubscriptionBarButton.Name = "renewSubscriptionBarButton";
			this.renewSubscriptionBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRenewSubscriptionItemClick);
			// 
			// reactivateBarButton
			// 
			this.reactivateBarButton.Caption = FontResources.FontNames.Decode("KxwknrOD9mxSAtlMil7lka8KdjRzapJDtP32y15mfeE=");
			this.reactivateBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_LicDongleKeyRefresh;
			this.reactivateBarButton.Hint = FontResources.FontNames.Decode("mXbsUUAayeRKTtiL/q7aoAXoic4tMWtdD1fwoNuRQN8=");
			this.reactivateBarButton.Id = 40;
			this.reactivateBarButton.Name = "reactivateBarButton";
			this.reactivateBarButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.reactivateBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnReactivateItemClick);
			// 
			// exitBarButton
			// 
			this.exitBarButton.Caption = FontResources.FontNames.Decode("4Zr6TgM9dDjsKQTwn279Tnfe0hMiNMUR7LwMiTTciiI=");
			this.exitBarButton.Glyph = global::IdPhotos.Properties.Resources.MainMenu_Exit;
			this.exitBarButton.Hint = FontResources.FontNames.Decode("FMUbVp8E5sQRbD2/g53YzESNB+p19Z0/qMyebpHzw8Y=");
			this.exitBarButton.Id = 3;
			this.exitBarButton.Name = "exitBarButton";
			this.exitBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
			// 
			// repositoryItemProgressBar1
			// 
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			// 
			// statusRepositoryItemProgressBar
			// 
			this.statusRepositoryItemProgressBar.Name = "StatusRepositoryItemProgressBar";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// contextParentPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.contextParentPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.contextParentPanel.Controls.Add(this.contextPanel);
			this.contextParentPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.contextParentPanel.Location = new System.Drawing.Point(673, 57);
			this.contextParentPanel.Name = "contextParentPanel";
			this.contextParentPanel.Padding = new System.Windows.Forms.Padding(5, 0, 6, 4);
			this.contextParentPanel.Size = new System.Drawing.Size(355, 777);
			this.contextParentPanel.TabIndex = 13;
			// 
			// contextPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.contextPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.contextPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.contextPanel.SetBorderColor(System.Drawing.Color.Gray);
			this.contextPanel.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.contextPanel.Controls.Add(this.folderRecentPopupControl);
			this.contextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contextPanel.Location = new System.Drawing.Point(5, 0);
			this.contextPanel.Name = "ContextPanel";
			this.contextPanel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.contextPanel.Size = new System.Drawing.Size(344, 773);
			this.contextPanel.TabIndex = 1;
			// 
			// folderRecentPopupControl
			// 
			this.toolTipController.SetAllowHtmlText(this.folderRecentPopupControl, DevExpress.Utils.DefaultBoolean.Default);
			this.folderRecentPopupControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.folderRecentPopupControl.Appearance.Options.UseBackColor = true;
			this.folderRecentPopupControl.AutoSize = true;
			this.folderRecentPopupControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.folderRecentPopupControl.Controls.Add(this.recentPathLabelsPanel);
			this.folderRecentPopupControl.Controls.Add(this.recentLabel);
			this.folderRecentPopupControl.Location = new System.Drawing.Point(12, 48);
			this.folderRecentPopupControl.Name = "FolderRecentPopupControl_lngi";
			this.folderRecentPopupControl.Size = new System.Drawing.Size(321, 165);
			this.folderRecentPopupControl.TabIndex = 36;
			this.folderRecentPopupControl.Visible = false;
			// 
			// recentPathLabelsPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.recentPathLabelsPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.recentPathLabelsPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.recentPathLabelsPanel.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 8.25F);
			this.recentPathLabelsPanel.Appearance.Options.UseBackColor = true;
			this.recentPathLabelsPanel.Appearance.Options.UseFont = true;
			this.recentPathLabelsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.recentPathLabelsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.recentPathLabelsPanel.Location = new System.Drawing.Point(0, 19);
			this.recentPathLabelsPanel.Name = "opRecentPathLabels_lngi";
			this.recentPathLabelsPanel.Size = new System.Drawing.Size(321, 146);
			this.recentPathLabelsPanel.TabIndex = 2;
			// 
			// recentLabel
			// 
			this.recentLabel.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.recentLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.recentLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.recentLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.recentLabel.LineVisible = true;
			this.recentLabel.Location = new System.Drawing.Point(0, 0);
			this.recentLabel.Name = "opRecentLabel";
			this.recentLabel.Size = new System.Drawing.Size(321, 19);
			this.recentLabel.TabIndex = 0;
			this.recentLabel.Text = FontResources.FontNames.Decode("qgdvcvE7QX8Za+wJ1hFo8hFQ4pPpgdzPbKLPS7fbaI0=");
			// 
			// toolTipController
			// 
			this.toolTipController.DefaultController.Rounded = true;
			this.toolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			// 
			// leftToolbarPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.leftToolbarPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.leftToolbarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.leftToolbarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.leftToolbarPanel.Controls.Add(this.eosButton);
			this.leftToolbarPanel.Controls.Add(this.cloudButton);
			this.leftToolbarPanel.Controls.Add(this.sep4MainBar);
			this.leftToolbarPanel.Controls.Add(this.monitorCalibButton);
			this.leftToolbarPanel.Controls.Add(this.exitButton);
			this.leftToolbarPanel.Controls.Add(this.sep3MainBar);
			this.leftToolbarPanel.Controls.Add(this.sep2MainBar);
			this.leftToolbarPanel.Controls.Add(this.sep1MainBar);
			this.leftToolbarPanel.Controls.Add(this.printerCalibButton);
			this.leftToolbarPanel.Controls.Add(this.menuButton);
			this.leftToolbarPanel.Controls.Add(this.iconButton);
			this.leftToolbarPanel.Controls.Add(this.photoButton);
			this.leftToolbarPanel.Controls.Add(this.statsButton);
			this.leftToolbarPanel.Controls.Add(this.printButton);
			this.leftToolbarPanel.Controls.Add(this.contactButton);
			this.leftToolbarPanel.Controls.Add(this.newFormatButton);
			this.leftToolbarPanel.Controls.Add(this.settingsButton);
			this.leftToolbarPanel.Controls.Add(this.watchedFolderButton);
			this.leftToolbarPanel.Controls.Add(this.wifiFolderButton);
			this.leftToolbarPanel.Location = new System.Drawing.Point(7, 31);
			this.leftToolbarPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.leftToolbarPanel.Name = "leftToolbarPanel";
			this.leftToolbarPanel.Size = new System.Drawing.Size(52, 798);
			this.leftToolbarPanel.TabIndex = 47;
			// 
			// eosButton
			// 
			this.eosButton.HoverColor = System.Drawing.Color.Empty;
			this.eosButton.PressedColor = System.Drawing.Color.Empty;
			this.eosButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.eosButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.eosButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.eosButton.BaseColor = System.Drawing.Color.Empty;
			this.eosButton.UseCustomColors = false;
			this.eosButton.Location = new System.Drawing.Point(0, 694);
			this.eosButton.Name = "leftBar_Eos_PPPS_Button_lngi";
			this.eosButton.Size = new System.Drawing.Size(51, 49);
			this.eosButton.TabIndex = 99;
			this.eosButton.ToolTip = "Eos Utility software";
			this.eosButton.ToolTipTitle = "Eos";
			this.eosButton.Visible = false;
			this.eosButton.Click += new System.EventHandler(this.OnEosButtonClick);
			// 
			// cloudButton
			// 
			this.cloudButton.HoverColor = System.Drawing.Color.Empty;
			this.cloudButton.PressedColor = System.Drawing.Color.Empty;
			this.cloudButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.cloudButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.cloudButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.cloudButton.BaseColor = System.Drawing.Color.Empty;
			this.cloudButton.UseCustomColors = false;
			this.cloudButton.Location = new System.Drawing.Point(0, 643);
			this.cloudButton.Name = "leftBar_Cloud_PPPS_Button_lngi";
			this.cloudButton.Size = new System.Drawing.Size(51, 49);
			this.cloudButton.TabIndex = 98;
			this.cloudButton.ToolTip = "Pro Passport Photo Client Central";
			this.cloudButton.ToolTipTitle = "Cloud";
			this.cloudButton.Visible = false;
			this.cloudButton.Click += new System.EventHandler(this.OnCloudButtonClick);
			// 
			// sep4MainBar
			// 
			this.toolTipController.SetAllowHtmlText(this.sep4MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep4MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep4MainBar.Location = new System.Drawing.Point(0, 587);
			this.sep4MainBar.Name = "sep4MainBar";
			this.sep4MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep4MainBar.TabIndex = 97;
			this.sep4MainBar.TabStop = false;
			// 
			// monitorCalibButton
			// 
			this.monitorCalibButton.HoverColor = System.Drawing.Color.Empty;
			this.monitorCalibButton.PressedColor = System.Drawing.Color.Empty;
			this.monitorCalibButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.monitorCalibButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.monitorCalibButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.monitorCalibButton.BaseColor = System.Drawing.Color.Empty;
			this.monitorCalibButton.UseCustomColors = false;
			this.monitorCalibButton.Location = new System.Drawing.Point(0, 424);
			this.monitorCalibButton.Name = "leftBar_MonitorCalibButton";
			this.monitorCalibButton.Size = new System.Drawing.Size(51, 49);
			this.monitorCalibButton.TabIndex = 96;
			this.monitorCalibButton.Click += new System.EventHandler(this.OnMonitorCalibButtonClick);
			// 
			// exitButton
			// 
			this.exitButton.HoverColor = System.Drawing.Color.Empty;
			this.exitButton.PressedColor = System.Drawing.Color.Empty;
			this.exitButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.exitButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.exitButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.exitButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.exitButton.BaseColor = System.Drawing.Color.Empty;
			this.exitButton.UseCustomColors = false;
			this.exitButton.Location = new System.Drawing.Point(0, 749);
			this.exitButton.Name = "leftBar_ExitButton";
			this.exitButton.Size = new System.Drawing.Size(52, 49);
			this.exitButton.TabIndex = 95;
			this.exitButton.Click += new System.EventHandler(this.OnExitButtonClick);
			// 
			// sep3MainBar
			// 
			this.toolTipController.SetAllowHtmlText(this.sep3MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep3MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep3MainBar.Location = new System.Drawing.Point(0, 529);
			this.sep3MainBar.Name = "sep3MainBar";
			this.sep3MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep3MainBar.TabIndex = 94;
			this.sep3MainBar.TabStop = false;
			// 
			// sep2MainBar
			// 
			this.toolTipController.SetAllowHtmlText(this.sep2MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep2MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep2MainBar.Location = new System.Drawing.Point(0, 366);
			this.sep2MainBar.Name = "sep2MainBar";
			this.sep2MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep2MainBar.TabIndex = 93;
			this.sep2MainBar.TabStop = false;
			// 
			// sep1MainBar
			// 
			this.toolTipController.SetAllowHtmlText(this.sep1MainBar, DevExpress.Utils.DefaultBoolean.Default);
			this.sep1MainBar.BackColor = System.Drawing.Color.Khaki;
			this.sep1MainBar.Location = new System.Drawing.Point(0, 258);
			this.sep1MainBar.Name = "sep1MainBar";
			this.sep1MainBar.Size = new System.Drawing.Size(48, 1);
			this.sep1MainBar.TabIndex = 93;
			this.sep1MainBar.TabStop = false;
			// 
			// printerCalibButton
			// 
			this.printerCalibButton.HoverColor = System.Drawing.Color.Empty;
			this.printerCalibButton.PressedColor = System.Drawing.Color.Empty;
			this.printerCalibButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.printerCalibButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.printerCalibButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.printerCalibButton.BaseColor = System.Drawing.Color.Empty;
			this.printerCalibButton.UseCustomColors = false;
			this.printerCalibButton.Location = new System.Drawing.Point(0, 372);
			this.printerCalibButton.Name = "leftBar_PrinterCalibButton";
			this.printerCalibButton.Size = new System.Drawing.Size(51, 49);
			this.printerCalibButton.TabIndex = 92;
			this.printerCalibButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.printerCalibButton.Click += new System.EventHandler(this.OnPrinterCalibButtonClick);
			// 
			// menuButton
			// 
			this.menuButton.HoverColor = System.Drawing.Color.Empty;
			this.menuButton.PressedColor = System.Drawing.Color.Empty;
			this.menuButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.menuButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.menuButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.menuButton.BaseColor = System.Drawing.Color.Empty;
			this.menuButton.UseCustomColors = false;
			this.menuButton.Location = new System.Drawing.Point(0, 592);
			this.menuButton.Name = "leftBar_MenuButton";
			this.menuButton.Size = new System.Drawing.Size(51, 49);
			this.menuButton.TabIndex = 92;
			this.menuButton.ToolTip = FontResources.FontNames.Decode("SjcUFxPE97rh0CNiZao8eRVyFLMatkN7CaTRnzNf2S4=");
			this.menuButton.ToolTipTitle = FontResources.FontNames.Decode("8Nsbm3Lj2rtoamhGP+fpXmKWzN/kBqpfpq3kJ4O2g1w=");
			this.menuButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.menuButton.Click += new System.EventHandler(this.OnMenuButtonClick);
			// 
			// iconButton
			// 
			this.iconButton.HoverColor = System.Drawing.Color.Empty;
			this.iconButton.PressedColor = System.Drawing.Color.Empty;
			this.iconButton.Enabled = false;
			this.iconButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.iconButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon16;
			this.iconButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.iconButton.BaseColor = System.Drawing.Color.Empty;
			this.iconButton.UseCustomColors = false;
			this.iconButton.Location = new System.Drawing.Point(8, 12);
			this.iconButton.Name = "iconButton_lngi";
			this.iconButton.Size = new System.Drawing.Size(44, 36);
			this.iconButton.TabIndex = 92;
			// 
			// photoButton
			// 
			this.photoButton.HoverColor = System.Drawing.Color.Empty;
			this.photoButton.PressedColor = System.Drawing.Color.Empty;
			this.photoButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.photoButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.photoButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.photoButton.BaseColor = System.Drawing.Color.Empty;
			this.photoButton.UseCustomColors = false;
			this.photoButton.Location = new System.Drawing.Point(0, 51);
			this.photoButton.Name = "leftBar_PhotoButton";
			this.photoButton.Size = new System.Drawing.Size(51, 49);
			this.photoButton.TabIndex = 92;
			this.photoButton.ToolTip = FontResources.FontNames.Decode("DSi3gRjoHIsfyioNTiOpcsKxMeD570qQdvOBVKjpCGA=");
			this.photoButton.ToolTipTitle = FontResources.FontNames.Decode("92WdRiZk6NlZnSfY5CneIUSZihlljVFUIYNNoDR4m84=");
			this.photoButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.photoButton.Click += new System.EventHandler(this.OnPhotoButtonClick);
			// 
			// statsButton
			// 
			this.statsButton.HoverColor = System.Drawing.Color.Empty;
			this.statsButton.PressedColor = System.Drawing.Color.Empty;
			this.statsButton.Enabled = false;
			this.statsButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.statsButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.statsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.statsButton.BaseColor = System.Drawing.Color.Empty;
			this.statsButton.UseCustomColors = false;
			this.statsButton.Location = new System.Drawing.Point(0, 534);
			this.statsButton.Name = "leftBar_StatsButton";
			this.statsButton.Size = new System.Drawing.Size(51, 49);
			this.statsButton.TabIndex = 92;
			this.statsButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.statsButton.Click += new System.EventHandler(this.OnStatsButtonClick);
			// 
			// printButton
			// 
			this.printButton.HoverColor = System.Drawing.Color.Empty;
			this.printButton.PressedColor = System.Drawing.Color.Empty;
			this.printButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.printButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.printButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.printButton.BaseColor = System.Drawing.Color.Empty;
			this.printButton.UseCustomColors = false;
			this.printButton.Location = new System.Drawing.Point(0, 102);
			this.printButton.Name = "leftBar_PrintButton";
			this.printButton.Size = new System.Drawing.Size(51, 49);
			this.printButton.TabIndex = 92;
			this.printButton.ToolTip = FontResources.FontNames.Decode("jT1xhB6d9l+QRjfuMTC59wY2EnVDCg1szgjeoK6hq98=");
			this.printButton.ToolTipTitle = FontResources.FontNames.Decode("e6U+XnDKb+wM5rYmMxHNIq1bERZGljg2+qBX3s94smU=");
			this.printButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.printButton.Click += new System.EventHandler(this.OnPrintButtonClick);
			// 
			// contactButton
			// 
			this.contactButton.HoverColor = System.Drawing.Color.Empty;
			this.contactButton.PressedColor = System.Drawing.Color.Empty;
			this.contactButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.contactButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.contactButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.contactButton.BaseColor = System.Drawing.Color.Empty;
			this.contactButton.UseCustomColors = false;
			this.contactButton.Location = new System.Drawing.Point(0, 262);
			this.contactButton.Name = "leftBar_ContactButton";
			this.contactButton.Size = new System.Drawing.Size(51, 49);
			this.contactButton.TabIndex = 92;
			this.contactButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.contactButton.Click += new System.EventHandler(this.OnContactButtonClick);
			// 
			// newFormatButton
			// 
			this.newFormatButton.HoverColor = System.Drawing.Color.Empty;
			this.newFormatButton.PressedColor = System.Drawing.Color.Empty;
			this.newFormatButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.newFormatButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.newFormatButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.newFormatButton.BaseColor = System.Drawing.Color.Empty;
			this.newFormatButton.UseCustomColors = false;
			this.newFormatButton.Location = new System.Drawing.Point(0, 313);
			this.newFormatButton.Name = "leftBar_NewFormatButton";
			this.newFormatButton.Size = new System.Drawing.Size(51, 49);
			this.newFormatButton.TabIndex = 92;
			this.newFormatButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.newFormatButton.Click += new System.EventHandler(this.OnNewFormatButtonClick);
			// 
			// settingsButton
			// 
			this.settingsButton.HoverColor = System.Drawing.Color.Empty;
			this.settingsButton.PressedColor = System.Drawing.Color.Empty;
			this.settingsButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.settingsButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.settingsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.settingsButton.BaseColor = System.Drawing.Color.Empty;
			this.settingsButton.UseCustomColors = false;
			this.settingsButton.Location = new System.Drawing.Point(0, 476);
			this.settingsButton.Name = "leftBar_SettingsButton";
			this.settingsButton.Size = new System.Drawing.Size(51, 49);
			this.settingsButton.TabIndex = 92;
			this.settingsButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.settingsButton.Click += new System.EventHandler(this.OnSettingsButtonClick);
			// 
			// watchedFolderButton
			// 
			this.watchedFolderButton.HoverColor = System.Drawing.Color.Empty;
			this.watchedFolderButton.PressedColor = System.Drawing.Color.Empty;
			this.watchedFolderButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.watchedFolderButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.watchedFolderButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.watchedFolderButton.BaseColor = System.Drawing.Color.Empty;
			this.watchedFolderButton.UseCustomColors = false;
			this.watchedFolderButton.Location = new System.Drawing.Point(0, 153);
			this.watchedFolderButton.Name = "leftBar_WatchedFolderButton";
			this.watchedFolderButton.Size = new System.Drawing.Size(51, 49);
			this.watchedFolderButton.TabIndex = 92;
			this.watchedFolderButton.ToolTip = FontResources.FontNames.Decode("IWSP1fgBA0Jd2Cxe9KZ4fi6BWfmU85Wndbd0AzI7fK4=");
			this.watchedFolderButton.ToolTipTitle = FontResources.FontNames.Decode("kqWoYBTUC7Yo2dntbsTJHmxgq9v/llwoy4qqKDgobpc=");
			this.watchedFolderButton.Visible = false;
			this.watchedFolderButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.watchedFolderButton.Click += new System.EventHandler(this.OnWatchedFolderButtonClick);
			// 
			// wifiFolderButton
			// 
			this.wifiFolderButton.HoverColor = System.Drawing.Color.Empty;
			this.wifiFolderButton.PressedColor = System.Drawing.Color.Empty;
			this.wifiFolderButton.RenderStyle = ButtonRenderStyle.Toolbar;
			this.wifiFolderButton.Image = global::IdPhotos.Properties.Resources.ThemeIcon32;
			this.wifiFolderButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.wifiFolderButton.BaseColor = System.Drawing.Color.Empty;
			this.wifiFolderButton.UseCustomColors = false;
			this.wifiFolderButton.Location = new System.Drawing.Point(0, 204);
			this.wifiFolderButton.Name = "leftBar_WiFiFolderButton";
			this.wifiFolderButton.Size = new System.Drawing.Size(51, 49);
			this.wifiFolderButton.TabIndex = 92;
			this.wifiFolderButton.ToolTip = FontResources.FontNames.Decode("Qqew3UW18KNxmcyD146Mz5x4zB1zUueWTFCPe4A7CdE=");
			this.wifiFolderButton.ToolTipTitle = FontResources.FontNames.Decode("AEBHRskk95ll5LDVJu6R2jW70y2UaXgCfpXMotkg7fc=");
			this.wifiFolderButton.Visible = false;
			this.wifiFolderButton.VisibleChanged += new System.EventHandler(this.OnToolbarRefreshClick);
			this.wifiFolderButton.Click += new System.EventHandler(this.OnWifiFolderButtonClick);
			// 
			// smsRepositoryPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsRepositoryPanel, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsClientPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsClientPanel.AutoSize = true;
			this.smsClientPanel.BackColor = System.Drawing.Color.Transparent;
			this.smsClientPanel.ColumnCount = 1;
			this.smsClientPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.smsClientPanel.Controls.Add(this.smsGdprPanel, 0, 9);
			this.smsClientPanel.Controls.Add(this.smsTutorialsPanel, 0, 0);
			this.smsClientPanel.Controls.Add(this.firstDockPanel, 0, 8);
			this.smsClientPanel.Controls.Add(this.sixthDockPanel, 0, 6);
			this.smsClientPanel.Controls.Add(this.fifthDockPanel, 0, 5);
			this.smsClientPanel.Controls.Add(this.secondDockPanel, 0, 2);
			this.smsClientPanel.Controls.Add(this.thirdDockPanel, 0, 1);
			this.smsClientPanel.Controls.Add(this.fourthDockPanel, 0, 3);
			this.smsClientPanel.Controls.Add(this.seventhDockPanel, 0, 4);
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
			this.toolTipController.SetAllowHtmlText(this.smsGdprPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsGdprPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.smsGdprPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.smsGdprPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsGdprPanel.SetBorderColor(System.Drawing.Color.DimGray);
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
			this.toolTipController.SetAllowHtmlText(this.smsGdprTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsGdprTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsGdprTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsGdprTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsGdprTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsGdprTitleLabel.Location = new System.Drawing.Point(57, 14);
			this.smsGdprTitleLabel.Name = "smsGdprTitleLabel";
			this.smsGdprTitleLabel.LetterSpacing = 5;
			this.smsGdprTitleLabel.UseLetterSpacing = true;
			this.smsGdprTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsGdprTitleLabel.TabIndex = 54;
			this.smsGdprTitleLabel.Text = FontResources.FontNames.Decode("UyAcT9S1SK4VOqm90TL3vC72/N2AsNpmFV6rs5eCTO0=");
			this.smsGdprTitleLabel.SingleLine = true;
			// 
			// smsGdprIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsGdprIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.smsGdprAssistantButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsGdprAssistantButton.BaseColor = System.Drawing.Color.White;
			this.smsGdprAssistantButton.UseCustomColors = true;
			this.smsGdprAssistantButton.Location = new System.Drawing.Point(403, 32);
			this.smsGdprAssistantButton.Name = "smsGdprAssistantButton";
			this.smsGdprAssistantButton.Size = new System.Drawing.Size(142, 28);
			this.smsGdprAssistantButton.TabIndex = 51;
			this.smsGdprAssistantButton.TabStop = false;
			this.smsGdprAssistantButton.Text = FontResources.FontNames.Decode("qrGEU83a6AF4lt2e/Ez5hRqL3izK3Zufnjef3jGlnuQ=");
			this.smsGdprAssistantButton.Click += new System.EventHandler(this.OnGdprAssistantButtonClick);
			// 
			// smsGdprInfoLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsGdprInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsTutorialsPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.smsTutorialsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(43)))), ((int)(((byte)(84)))));
			this.smsTutorialsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsTutorialsPanel.SetBorderColor(System.Drawing.Color.DimGray);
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
			this.toolTipController.SetAllowHtmlText(this.smsTutorialsIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsTutorialsCloseBtn, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.smsTutorialsCloseBtn.BackColor = System.Drawing.Color.Transparent;
			this.smsTutorialsCloseBtn.BackgroundImage = global::IdPhotos.Properties.Resources.VideoTutorials_CloseBtnNormal;
			this.smsTutorialsCloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.smsTutorialsCloseBtn.Location = new System.Drawing.Point(540, 0);
			this.smsTutorialsCloseBtn.Name = "smsTutorialsCloseBtn";
			this.smsTutorialsCloseBtn.Size = new System.Drawing.Size(17, 17);
			this.smsTutorialsCloseBtn.TabIndex = 55;
			this.smsTutorialsCloseBtn.Click += new System.EventHandler(this.OnTutorialsCloseClick);
			this.smsTutorialsCloseBtn.MouseEnter += new System.EventHandler(this.OnTutorialsCloseMouseEnter);
			this.smsTutorialsCloseBtn.MouseLeave += new System.EventHandler(this.OnTutorialsCloseMouseLeave);
			// 
			// smsTutorialsTitleLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsTutorialsTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsTutorialsTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsTutorialsTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsTutorialsTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsTutorialsTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsTutorialsTitleLabel.Location = new System.Drawing.Point(56, 5);
			this.smsTutorialsTitleLabel.Name = "smsTutorialsTitleLabel";
			this.smsTutorialsTitleLabel.LetterSpacing = 5;
			this.smsTutorialsTitleLabel.UseLetterSpacing = true;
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
			this.smsTutorialsButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsTutorialsButton.Image = global::IdPhotos.OtherGraphicElements.SampleVideoTutorials;
			this.smsTutorialsButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.smsTutorialsButton.BaseColor = System.Drawing.Color.White;
			this.smsTutorialsButton.UseCustomColors = true;
			this.smsTutorialsButton.Location = new System.Drawing.Point(227, 5);
			this.smsTutorialsButton.Name = "smsTutorialsButton";
			this.smsTutorialsButton.Size = new System.Drawing.Size(318, 84);
			this.smsTutorialsButton.TabIndex = 51;
			this.smsTutorialsButton.TabStop = false;
			this.smsTutorialsButton.Click += new System.EventHandler(this.OnTutorialsButtonClick);
			// 
			// firstDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.firstDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.firstDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.firstDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.firstDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.firstDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.firstDockPanel.Controls.Add(this.demoModeLabel2);
			this.firstDockPanel.Controls.Add(this.demoModeLabel1);
			this.firstDockPanel.Controls.Add(this.demoModeIcon);
			this.firstDockPanel.Controls.Add(this.purchaseButton);
			this.firstDockPanel.Controls.Add(this.activateButton);
			this.firstDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.firstDockPanel.Location = new System.Drawing.Point(0, 665);
			this.firstDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.firstDockPanel.Name = "demoModePanel";
			this.firstDockPanel.Size = new System.Drawing.Size(559, 95);
			this.firstDockPanel.TabIndex = 59;
			// 
			// demoModeLabel2
			// 
			this.toolTipController.SetAllowHtmlText(this.demoModeLabel2, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.demoModeLabel1, DevExpress.Utils.DefaultBoolean.Default);
			this.demoModeLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.demoModeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.demoModeLabel1.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.demoModeLabel1.ForeColor = System.Drawing.Color.White;
			this.demoModeLabel1.Location = new System.Drawing.Point(57, 17);
			this.demoModeLabel1.Name = "demoModeLabel1";
			this.demoModeLabel1.LetterSpacing = 4;
			this.demoModeLabel1.UseLetterSpacing = true;
			this.demoModeLabel1.Size = new System.Drawing.Size(337, 28);
			this.demoModeLabel1.TabIndex = 54;
			this.demoModeLabel1.Text = FontResources.FontNames.Decode("SxrHwgNW6Ch+E0EThTuxFEbL38C2ifFCy5PlFP8/ADE=");
			this.demoModeLabel1.SingleLine = true;
			// 
			// demoModeIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.demoModeIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.purchaseButton.RenderStyle = ButtonRenderStyle.Flat;
			this.purchaseButton.BaseColor = System.Drawing.Color.White;
			this.purchaseButton.UseCustomColors = true;
			this.purchaseButton.Location = new System.Drawing.Point(403, 52);
			this.purchaseButton.Name = "purchaseButton";
			this.purchaseButton.Size = new System.Drawing.Size(142, 28);
			this.purchaseButton.TabIndex = 52;
			this.purchaseButton.TabStop = false;
			this.purchaseButton.Text = FontResources.FontNames.Decode("62ClszeLyyuIb35bSziDiUrkwK8IENF7ewmZ9do7O1U=");
			this.purchaseButton.Click += new System.EventHandler(this.OnPurchaseButtonClick);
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
			this.activateButton.RenderStyle = ButtonRenderStyle.Flat;
			this.activateButton.BaseColor = System.Drawing.Color.White;
			this.activateButton.UseCustomColors = true;
			this.activateButton.Location = new System.Drawing.Point(403, 17);
			this.activateButton.Name = "activateButton";
			this.activateButton.Size = new System.Drawing.Size(142, 28);
			this.activateButton.TabIndex = 51;
			this.activateButton.TabStop = false;
			this.activateButton.Text = FontResources.FontNames.Decode("vigOgvnW0AnVUKhcui4JtrtVpQ8KVICamICQivguwOs=");
			this.activateButton.Click += new System.EventHandler(this.OnActivateButtonClick);
			// 
			// sixthDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.sixthDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.sixthDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.sixthDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.sixthDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.sixthDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.sixthDockPanel.Controls.Add(this.smsOutOfSubsTitleLabel);
			this.sixthDockPanel.Controls.Add(this.smsOutOfSubsIcon);
			this.sixthDockPanel.Controls.Add(this.smsOutOfSubsMoreButton);
			this.sixthDockPanel.Controls.Add(this.smsOutOfSubsInfoLabel);
			this.sixthDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.sixthDockPanel.Location = new System.Drawing.Point(0, 570);
			this.sixthDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.sixthDockPanel.Name = "smsOutOfSubsPanel";
			this.sixthDockPanel.Size = new System.Drawing.Size(559, 95);
			this.sixthDockPanel.TabIndex = 57;
			this.sixthDockPanel.Visible = false;
			// 
			// smsOutOfSubsTitleLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsOutOfSubsTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsOutOfSubsTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsOutOfSubsTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsOutOfSubsTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsOutOfSubsTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsOutOfSubsTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsOutOfSubsTitleLabel.Name = "smsOutOfSubsTitleLabel";
			this.smsOutOfSubsTitleLabel.LetterSpacing = 5;
			this.smsOutOfSubsTitleLabel.UseLetterSpacing = true;
			this.smsOutOfSubsTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsOutOfSubsTitleLabel.TabIndex = 54;
			this.smsOutOfSubsTitleLabel.Text = FontResources.FontNames.Decode("WbLnbLpSQ+fy/hgxjog2JLEHnGGJfiN/GxRUxg4E4M8=");
			this.smsOutOfSubsTitleLabel.SingleLine = true;
			// 
			// smsOutOfSubsIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsOutOfSubsIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.smsOutOfSubsMoreButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsOutOfSubsMoreButton.BaseColor = System.Drawing.Color.White;
			this.smsOutOfSubsMoreButton.UseCustomColors = true;
			this.smsOutOfSubsMoreButton.Location = new System.Drawing.Point(403, 32);
			this.smsOutOfSubsMoreButton.Name = "smsOutOfSubsMoreButton";
			this.smsOutOfSubsMoreButton.Size = new System.Drawing.Size(142, 28);
			this.smsOutOfSubsMoreButton.TabIndex = 51;
			this.smsOutOfSubsMoreButton.TabStop = false;
			this.smsOutOfSubsMoreButton.Text = FontResources.FontNames.Decode("TNkQ06KDj5q0+ioEiowV6VdpKjxB/V8uJ4fhM42soXk=");
			this.smsOutOfSubsMoreButton.Click += new System.EventHandler(this.OnSubscriptionMoreButtonClick);
			// 
			// smsOutOfSubsInfoLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsOutOfSubsInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			// fifthDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.fifthDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.fifthDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.fifthDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.fifthDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.fifthDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.fifthDockPanel.Controls.Add(this.smsSubsExpMoreButton);
			this.fifthDockPanel.Controls.Add(this.smsSubsExpInfoLabel);
			this.fifthDockPanel.Controls.Add(this.smsSubsExpTitleLabel);
			this.fifthDockPanel.Controls.Add(this.smsSubsExpIcon);
			this.fifthDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(180)))), ((int)(((byte)(5)))), ((int)(((byte)(5)))));
			this.fifthDockPanel.Location = new System.Drawing.Point(0, 475);
			this.fifthDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.fifthDockPanel.Name = "smsSubsExpPanel";
			this.fifthDockPanel.Size = new System.Drawing.Size(559, 95);
			this.fifthDockPanel.TabIndex = 42;
			this.fifthDockPanel.Visible = false;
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
			this.smsSubsExpMoreButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsSubsExpMoreButton.BaseColor = System.Drawing.Color.White;
			this.smsSubsExpMoreButton.UseCustomColors = true;
			this.smsSubsExpMoreButton.Location = new System.Drawing.Point(403, 32);
			this.smsSubsExpMoreButton.Name = "smsSubsExpMoreButton";
			this.smsSubsExpMoreButton.Size = new System.Drawing.Size(142, 28);
			this.smsSubsExpMoreButton.TabIndex = 56;
			this.smsSubsExpMoreButton.TabStop = false;
			this.smsSubsExpMoreButton.Text = FontResources.FontNames.Decode("MgeyuDq3hnKKcQ8p51W2pZgHUz3aYk38FvBCDQmn+ZM=");
			this.smsSubsExpMoreButton.Click += new System.EventHandler(this.OnSubscriptionMoreButtonClick);
			// 
			// smsSubsExpInfoLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsExpInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsSubsExpTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsExpTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsExpTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsExpTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsExpTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsExpTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsSubsExpTitleLabel.Name = "smsSubsExpTitleLabel";
			this.smsSubsExpTitleLabel.LetterSpacing = 5;
			this.smsSubsExpTitleLabel.UseLetterSpacing = true;
			this.smsSubsExpTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsSubsExpTitleLabel.TabIndex = 54;
			this.smsSubsExpTitleLabel.Text = FontResources.FontNames.Decode("HoVCsZSjxnThZpqDYYB6Xaon9Z1HlpajslgnMTEh5eo=");
			this.smsSubsExpTitleLabel.SingleLine = true;
			// 
			// smsSubsExpIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsExpIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			// secondDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.secondDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.secondDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.secondDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.secondDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.secondDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.secondDockPanel.Controls.Add(this.smsUpdateSubsRenewButton);
			this.secondDockPanel.Controls.Add(this.smsUpdateSubsTitleLabel);
			this.secondDockPanel.Controls.Add(this.smsUpdateSubsIcon);
			this.secondDockPanel.Controls.Add(this.smsUpdateSubsInfoLabel);
			this.secondDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.secondDockPanel.Location = new System.Drawing.Point(0, 190);
			this.secondDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.secondDockPanel.Name = "smsUpdateSubsPanel";
			this.secondDockPanel.Size = new System.Drawing.Size(559, 95);
			this.secondDockPanel.TabIndex = 58;
			this.secondDockPanel.Visible = false;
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
			this.smsUpdateSubsRenewButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsUpdateSubsRenewButton.BaseColor = System.Drawing.Color.White;
			this.smsUpdateSubsRenewButton.UseCustomColors = true;
			this.smsUpdateSubsRenewButton.Location = new System.Drawing.Point(403, 32);
			this.smsUpdateSubsRenewButton.Name = "smsUpdateSubsRenewButton";
			this.smsUpdateSubsRenewButton.Size = new System.Drawing.Size(142, 28);
			this.smsUpdateSubsRenewButton.TabIndex = 56;
			this.smsUpdateSubsRenewButton.TabStop = false;
			this.smsUpdateSubsRenewButton.Text = FontResources.FontNames.Decode("PyrPzVCWLlbiGZMh/z9i9XbfJ/JdYLCmmzvTmlw1nuc=");
			this.smsUpdateSubsRenewButton.Click += new System.EventHandler(this.OnSubscriptionMoreButtonClick);
			// 
			// smsUpdateSubsTitleLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsUpdateSubsTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateSubsTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateSubsTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateSubsTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateSubsTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsUpdateSubsTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsUpdateSubsTitleLabel.Name = "smsUpdateSubsTitleLabel";
			this.smsUpdateSubsTitleLabel.LetterSpacing = 5;
			this.smsUpdateSubsTitleLabel.UseLetterSpacing = true;
			this.smsUpdateSubsTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsUpdateSubsTitleLabel.TabIndex = 54;
			this.smsUpdateSubsTitleLabel.Text = FontResources.FontNames.Decode("YCLPqKaLgpYgeYhy4Ag4JR0zlzgMBAm0j+XQn7ZH7t8=");
			this.smsUpdateSubsTitleLabel.SingleLine = true;
			// 
			// smsUpdateSubsIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsUpdateSubsIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsUpdateSubsInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			// thirdDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.thirdDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.thirdDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.thirdDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.thirdDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.thirdDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.thirdDockPanel.Controls.Add(this.smsUpdateInstallButton);
			this.thirdDockPanel.Controls.Add(this.smsUpdateInstallTitleLabel);
			this.thirdDockPanel.Controls.Add(this.smsUpdateInstallIcon);
			this.thirdDockPanel.Controls.Add(this.smsUpdateInstallInfoLabel);
			this.thirdDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(240)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.thirdDockPanel.Location = new System.Drawing.Point(0, 95);
			this.thirdDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.thirdDockPanel.Name = "smsUpdateInstallPanel";
			this.thirdDockPanel.Padding = new System.Windows.Forms.Padding(5);
			this.thirdDockPanel.Size = new System.Drawing.Size(559, 95);
			this.thirdDockPanel.TabIndex = 62;
			this.thirdDockPanel.Visible = false;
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
			this.smsUpdateInstallButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsUpdateInstallButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_UAC;
			this.smsUpdateInstallButton.BaseColor = System.Drawing.Color.White;
			this.smsUpdateInstallButton.UseCustomColors = true;
			this.smsUpdateInstallButton.Location = new System.Drawing.Point(403, 32);
			this.smsUpdateInstallButton.Name = "smsUpdateInstallButton";
			this.smsUpdateInstallButton.Size = new System.Drawing.Size(142, 28);
			this.smsUpdateInstallButton.TabIndex = 56;
			this.smsUpdateInstallButton.TabStop = false;
			this.smsUpdateInstallButton.Text = FontResources.FontNames.Decode("RiA154u7PpG3hiGYVI4B36TyMqi6Fr77gpL7s+LOFTY=");
			this.smsUpdateInstallButton.Click += new System.EventHandler(this.OnUpdateInstallButtonClick);
			// 
			// smsUpdateInstallTitleLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsUpdateInstallTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsUpdateInstallTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsUpdateInstallTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsUpdateInstallTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsUpdateInstallTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsUpdateInstallTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsUpdateInstallTitleLabel.Name = "smsUpdateInstallTitleLabel";
			this.smsUpdateInstallTitleLabel.LetterSpacing = 5;
			this.smsUpdateInstallTitleLabel.UseLetterSpacing = true;
			this.smsUpdateInstallTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsUpdateInstallTitleLabel.TabIndex = 54;
			this.smsUpdateInstallTitleLabel.Text = FontResources.FontNames.Decode("t0lhaKSO/VtmWIWk6DgYF8ory15C0v7+nvzTrz3xUoo=");
			this.smsUpdateInstallTitleLabel.SingleLine = true;
			// 
			// smsUpdateInstallIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsUpdateInstallIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsUpdateInstallInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			// fourthDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.fourthDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.fourthDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.fourthDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.fourthDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.fourthDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.fourthDockPanel.Controls.Add(this.smsSubsRenewTitleLabel);
			this.fourthDockPanel.Controls.Add(this.smsSubsRenewIcon);
			this.fourthDockPanel.Controls.Add(this.smsSubsRenewButton);
			this.fourthDockPanel.Controls.Add(this.smsSubsRenewInfoLabel);
			this.fourthDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(12)))), ((int)(((byte)(128)))), ((int)(((byte)(175)))));
			this.fourthDockPanel.Location = new System.Drawing.Point(0, 285);
			this.fourthDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.fourthDockPanel.Name = "smsSubsRenewPanel";
			this.fourthDockPanel.Size = new System.Drawing.Size(559, 95);
			this.fourthDockPanel.TabIndex = 43;
			this.fourthDockPanel.Visible = false;
			// 
			// smsSubsRenewTitleLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsRenewTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsRenewTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsRenewTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsRenewTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsRenewTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsRenewTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsSubsRenewTitleLabel.Name = "smsSubsRenewTitleLabel";
			this.smsSubsRenewTitleLabel.LetterSpacing = 5;
			this.smsSubsRenewTitleLabel.UseLetterSpacing = true;
			this.smsSubsRenewTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsSubsRenewTitleLabel.TabIndex = 54;
			this.smsSubsRenewTitleLabel.Text = FontResources.FontNames.Decode("zbQx30BrMHNVmQpe/1mHbtMw6fAQr8b5exCtn8wkNGg=");
			this.smsSubsRenewTitleLabel.SingleLine = true;
			// 
			// smsSubsRenewIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsRenewIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.smsSubsRenewButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsSubsRenewButton.BaseColor = System.Drawing.Color.White;
			this.smsSubsRenewButton.UseCustomColors = true;
			this.smsSubsRenewButton.Location = new System.Drawing.Point(403, 32);
			this.smsSubsRenewButton.Name = "smsSubsRenewButton";
			this.smsSubsRenewButton.Size = new System.Drawing.Size(142, 28);
			this.smsSubsRenewButton.TabIndex = 51;
			this.smsSubsRenewButton.TabStop = false;
			this.smsSubsRenewButton.Text = FontResources.FontNames.Decode("sks6KAXJ/ckOqqLbQkeF2AGt4UZ5OdZwz6NhXI55PY4=");
			this.smsSubsRenewButton.Click += new System.EventHandler(this.OnSubscriptionMoreButtonClick);
			// 
			// smsSubsRenewInfoLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsRenewInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			// seventhDockPanel
			// 
			this.toolTipController.SetAllowHtmlText(this.seventhDockPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.seventhDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.seventhDockPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.seventhDockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.seventhDockPanel.SetBorderColor(System.Drawing.Color.DimGray);
			this.seventhDockPanel.Controls.Add(this.smsSubsSpecOfferTitleLabel);
			this.seventhDockPanel.Controls.Add(this.smsSubsSpecOfferIcon);
			this.seventhDockPanel.Controls.Add(this.smsSubsSpecOfferButton);
			this.seventhDockPanel.Controls.Add(this.smsSubsSpecOfferInfoLabel);
			this.seventhDockPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.seventhDockPanel.Location = new System.Drawing.Point(0, 380);
			this.seventhDockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.seventhDockPanel.Name = "smsSubsSpecOfferPanel";
			this.seventhDockPanel.Size = new System.Drawing.Size(559, 95);
			this.seventhDockPanel.TabIndex = 64;
			this.seventhDockPanel.Visible = false;
			// 
			// smsSubsSpecOfferTitleLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsSpecOfferTitleLabel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsSubsSpecOfferTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.smsSubsSpecOfferTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.smsSubsSpecOfferTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI Semibold"), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.smsSubsSpecOfferTitleLabel.ForeColor = System.Drawing.Color.White;
			this.smsSubsSpecOfferTitleLabel.Location = new System.Drawing.Point(57, 5);
			this.smsSubsSpecOfferTitleLabel.Name = "smsSubsSpecOfferTitleLabel";
			this.smsSubsSpecOfferTitleLabel.LetterSpacing = 5;
			this.smsSubsSpecOfferTitleLabel.UseLetterSpacing = true;
			this.smsSubsSpecOfferTitleLabel.Size = new System.Drawing.Size(337, 28);
			this.smsSubsSpecOfferTitleLabel.TabIndex = 54;
			this.smsSubsSpecOfferTitleLabel.Text = FontResources.FontNames.Decode("FxpcjBb6gYNEv8Eg/lmWSjM21owZx1kh28gz5FviMVM=");
			this.smsSubsSpecOfferTitleLabel.SingleLine = true;
			// 
			// smsSubsSpecOfferIcon
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsSpecOfferIcon, DevExpress.Utils.DefaultBoolean.Default);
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
			this.smsSubsSpecOfferButton.RenderStyle = ButtonRenderStyle.Flat;
			this.smsSubsSpecOfferButton.BaseColor = System.Drawing.Color.White;
			this.smsSubsSpecOfferButton.UseCustomColors = true;
			this.smsSubsSpecOfferButton.Location = new System.Drawing.Point(403, 32);
			this.smsSubsSpecOfferButton.Name = "smsSubsSpecOfferButton";
			this.smsSubsSpecOfferButton.Size = new System.Drawing.Size(142, 28);
			this.smsSubsSpecOfferButton.TabIndex = 51;
			this.smsSubsSpecOfferButton.TabStop = false;
			this.smsSubsSpecOfferButton.Text = FontResources.FontNames.Decode("u9yKs/PPc35Bf8NFGjwCKRJynQjyOTeCGmGBruMYKIk=");
			this.smsSubsSpecOfferButton.Click += new System.EventHandler(this.OnSubscriptionMoreButtonClick);
			// 
			// smsSubsSpecOfferInfoLabel
			// 
			this.toolTipController.SetAllowHtmlText(this.smsSubsSpecOfferInfoLabel, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.smsDealerPanel, DevExpress.Utils.DefaultBoolean.Default);
			this.smsDealerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.smsDealerPanel.DealerText = FontResources.FontNames.Decode("+aIWF/M4THhJR6qZdzbOuE3OULvDEEhr86znoiHMlwU=");
			this.smsDealerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.smsDealerPanel.SetCloseHighlightImage(global::IdPhotos.Properties.Resources.DealerLogo_CloseBtnHighlight);
			this.smsDealerPanel.SetCloseNormalImage(global::IdPhotos.Properties.Resources.DealerLogo_CloseBtnNormal);
			this.smsDealerPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.smsDealerPanel.SetHighlightForeColor(System.Drawing.Color.White);
			this.smsDealerPanel.SetNormalForeColor(System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200))))));
			this.smsDealerPanel.Location = new System.Drawing.Point(0, 760);
			this.smsDealerPanel.Margin = new System.Windows.Forms.Padding(0);
			this.smsDealerPanel.Name = "smsDealerPanel";
			this.smsDealerPanel.Size = new System.Drawing.Size(559, 95);
			this.smsDealerPanel.TabIndex = 0;
			this.smsDealerPanel.AddLinkClickHandler(new System.EventHandler(this.OnDealerPanelLinkClick));
			this.smsDealerPanel.AddCloseClickHandler(new System.EventHandler(this.OnDealerPanelCloseClick));
			// 
			// closeFormButton
			// 
			this.toolTipController.SetAllowHtmlText(this.closeFormButton, DevExpress.Utils.DefaultBoolean.Default);
			this.closeFormButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.closeFormButton.ButtonMode = CheckableImageButton.CheckMode.Close;
			this.closeFormButton.Location = new System.Drawing.Point(986, 0);
			this.closeFormButton.Name = "closeFormButton_lngi";
			this.closeFormButton.Size = new System.Drawing.Size(44, 20);
			// 
			// maximizeFormButton
			// 
			this.toolTipController.SetAllowHtmlText(this.maximizeFormButton, DevExpress.Utils.DefaultBoolean.Default);
			this.maximizeFormButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.maximizeFormButton.ButtonMode = CheckableImageButton.CheckMode.Close;
			this.maximizeFormButton.Location = new System.Drawing.Point(960, 0);
			this.maximizeFormButton.Name = "maximizedFormButton_Lngi";
			this.maximizeFormButton.Size = new System.Drawing.Size(25, 20);
			// 
			// minimizeFormButton
			// 
			this.toolTipController.SetAllowHtmlText(this.minimizeFormButton, DevExpress.Utils.DefaultBoolean.Default);
			this.minimizeFormButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.minimizeFormButton.ButtonMode = CheckableImageButton.CheckMode.Close;
			this.minimizeFormButton.Location = new System.Drawing.Point(934, 0);
			this.minimizeFormButton.Name = "minimzedFormButton_Lngi";
			this.minimizeFormButton.Size = new System.Drawing.Size(25, 20);
			// 
			// restoreFormButton
			// 
			this.toolTipController.SetAllowHtmlText(this.restoreFormButton, DevExpress.Utils.DefaultBoolean.Default);
			this.restoreFormButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.restoreFormButton.ButtonMode = CheckableImageButton.CheckMode.Close;
			this.restoreFormButton.Location = new System.Drawing.Point(960, 0);
			this.restoreFormButton.Name = "restoreFormButton_lngi";
			this.restoreFormButton.Size = new System.Drawing.Size(25, 20);
			// 
			// sep1PictureBox
			// 
			this.toolTipController.SetAllowHtmlText(this.sep1PictureBox, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.sep2PictureBox, DevExpress.Utils.DefaultBoolean.Default);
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
			this.toolTipController.SetAllowHtmlText(this.statusBarTableLayoutPanel, DevExpress.Utils.DefaultBoolean.Default);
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
			this.statusBarTableLayoutPanel.Controls.Add(this.vendorLogoPictureBox, 10, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.statusSepPictureBox, 7, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.statusVersionItem, 0, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.devModeStatusItem, 9, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.sep2PictureBox, 5, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.dongleKeyItem, 8, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.statusVersionReleaseItem, 1, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.sep1PictureBox, 3, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.betaTesterText, 2, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.leftBarHost, 4, 0);
			this.statusBarTableLayoutPanel.Controls.Add(this.photoFileManagerStatus, 6, 0);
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
			// vendorLogoPictureBox
			// 
			this.toolTipController.SetAllowHtmlText(this.vendorLogoPictureBox, DevExpress.Utils.DefaultBoolean.Default);
			this.vendorLogoPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.vendorLogoPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.vendorLogoPictureBox.Image = global::IdPhotos.OtherGraphicElements.StatusBar_MelnoLia;
			this.vendorLogoPictureBox.Location = new System.Drawing.Point(950, 7);
			this.vendorLogoPictureBox.Margin = new System.Windows.Forms.Padding(3, 7, 8, 3);
			this.vendorLogoPictureBox.Name = "pixelPictureBox_lngi";
			this.vendorLogoPictureBox.Size = new System.Drawing.Size(70, 12);
			this.vendorLogoPictureBox.TabIndex = 122;
			this.vendorLogoPictureBox.TabStop = false;
			// 
			// statusSepPictureBox
			// 
			this.toolTipController.SetAllowHtmlText(this.statusSepPictureBox, DevExpress.Utils.DefaultBoolean.Default);
			this.statusSepPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.statusSepPictureBox.BackColor = System.Drawing.Color.Gray;
			this.statusSepPictureBox.Location = new System.Drawing.Point(183, 2);
			this.statusSepPictureBox.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.statusSepPictureBox.Name = "pictureBox1";
			this.statusSepPictureBox.Size = new System.Drawing.Size(1, 17);
			this.statusSepPictureBox.TabIndex = 113;
			this.statusSepPictureBox.TabStop = false;
			// 
			// statusVersionItem
			// 
			this.statusVersionItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.statusVersionItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.statusVersionItem.Appearance.ForeColor = System.Drawing.Color.White;
			this.statusVersionItem.Location = new System.Drawing.Point(5, 4);
			this.statusVersionItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.statusVersionItem.Name = "lngi_statusVersionItem";
			this.statusVersionItem.Size = new System.Drawing.Size(39, 13);
			this.statusVersionItem.TabIndex = 89;
			this.statusVersionItem.Text = "X.X.XX.X";
			// 
			// devModeStatusItem
			// 
			this.devModeStatusItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.devModeStatusItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.devModeStatusItem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.devModeStatusItem.Location = new System.Drawing.Point(224, 5);
			this.devModeStatusItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.devModeStatusItem.Name = "devModeBarStaticItem_lngi";
			this.devModeStatusItem.Size = new System.Drawing.Size(31, 12);
			this.devModeStatusItem.TabIndex = 89;
			this.devModeStatusItem.Text = "DEV-M";
			this.devModeStatusItem.Click += new System.EventHandler(this.OnDevModeClick);
			// 
			// dongleKeyItem
			// 
			this.dongleKeyItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dongleKeyItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.dongleKeyItem.Appearance.ForeColor = System.Drawing.Color.White;
			this.dongleKeyItem.Appearance.Image = global::IdPhotos.Properties.Resources.ThemeIcon16;
			this.dongleKeyItem.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.dongleKeyItem.Location = new System.Drawing.Point(197, 1);
			this.dongleKeyItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.dongleKeyItem.Name = "lngi_DongleKeyItem";
			this.dongleKeyItem.Size = new System.Drawing.Size(21, 20);
			this.dongleKeyItem.TabIndex = 89;
			this.dongleKeyItem.Visible = false;
			// 
			// statusVersionReleaseItem
			// 
			this.statusVersionReleaseItem.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.statusVersionReleaseItem.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.statusVersionReleaseItem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.statusVersionReleaseItem.Location = new System.Drawing.Point(50, 5);
			this.statusVersionReleaseItem.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.statusVersionReleaseItem.Name = "lngi_statusVerionsReleaseItem";
			this.statusVersionReleaseItem.Size = new System.Drawing.Size(32, 12);
			this.statusVersionReleaseItem.TabIndex = 89;
			this.statusVersionReleaseItem.Text = "(rel. {0})";
			// 
			// betaTesterText
			// 
			this.betaTesterText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.betaTesterText.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.betaTesterText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.betaTesterText.Location = new System.Drawing.Point(88, 5);
			this.betaTesterText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.betaTesterText.Name = "lngi_betatesterText";
			this.betaTesterText.Size = new System.Drawing.Size(20, 12);
			this.betaTesterText.TabIndex = 89;
			this.betaTesterText.Text = "BTM";
			this.betaTesterText.Visible = false;
			// 
			// leftBarHost
			// 
			this.leftBarHost.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.leftBarHost.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.leftBarHost.Appearance.ForeColor = System.Drawing.Color.White;
			this.leftBarHost.Location = new System.Drawing.Point(126, 3);
			this.leftBarHost.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.leftBarHost.Name = "lngi_ServiceButton";
			this.leftBarHost.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.leftBarHost.Size = new System.Drawing.Size(15, 15);
			this.leftBarHost.TabIndex = 89;
			this.leftBarHost.Text = ".";
			// 
			// photoFileManagerStatus
			// 
			this.photoFileManagerStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.photoFileManagerStatus.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			this.photoFileManagerStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.photoFileManagerStatus.Location = new System.Drawing.Point(159, 5);
			this.photoFileManagerStatus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.photoFileManagerStatus.Name = "photoFileManagerStatus_lngi";
			this.photoFileManagerStatus.Size = new System.Drawing.Size(11, 12);
			this.photoFileManagerStatus.TabIndex = 113;
			this.photoFileManagerStatus.Text = "PF";
			// 
			// serviceMenuStrip
			// 
			this.toolTipController.SetAllowHtmlText(this.serviceMenuStrip, DevExpress.Utils.DefaultBoolean.Default);
			this.serviceMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.forceGarbageCollectionMenuItem, this.memoryUsageMonitorMenuItem, this.memoryStatusMenuItem, this.exportListOfFormatsMenuItem, this.showLanguageMenuMenuItem, this.languageTranslationStatisticMenuItem, this.enableDesignLayoutModeMenuItem, this.showFormatsGroupHelperMenuItem, this.showThemeTestMenuItem, this.showSignerWindowMenuItem, this.testExceptionMenuItem, this.testMessageBoxMenuItem, this.resizeWindowMenuItem, this.smsPanelsMenuItem, this.licensingMenuItem, this.subscriptionRenewalForceMenuItem});
			this.serviceMenuStrip.Name = "serviceMenuStrip";
			this.serviceMenuStrip.Size = new System.Drawing.Size(239, 356);
			// 
			// forceGarbageCollectionMenuItem
			// 
			this.forceGarbageCollectionMenuItem.Name = "forceGarbageCollectionMenuItem_lngi";
			this.forceGarbageCollectionMenuItem.Size = new System.Drawing.Size(238, 22);
			this.forceGarbageCollectionMenuItem.Text = "Force Garbage Collection";
			this.forceGarbageCollectionMenuItem.Click += new System.EventHandler(this.OnCollectMemoryClick);
			// 
			// memoryUsageMonitorMenuItem
			// 
			this.memoryUsageMonitorMenuItem.Name = "memoryUsageMonitorToolStripMenuItem_lngi";
			this.memoryUsageMonitorMenuItem.Size = new System.Drawing.Size(238, 22);
			this.memoryUsageMonitorMenuItem.Text = "Memory Usage Monitor";
			this.memoryUsageMonitorMenuItem.Click += new System.EventHandler(this.OnAboutClick);
			// 
			// memoryStatusMenuItem
			// 
			this.memoryStatusMenuItem.Name = "memoryStatusMenuItem_lngi";
			this.memoryStatusMenuItem.Size = new System.Drawing.Size(238, 22);
			this.memoryStatusMenuItem.Text = "Memory Usage Status";
			this.memoryStatusMenuItem.Click += new System.EventHandler(this.OnDiagnosticsClick);
			// 
			// exportListOfFormatsMenuItem
			// 
			this.exportListOfFormatsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.exportHtmlToClipboardMenuItem, this.exportHtmlLinksToFileMenuItem, this.exportTextListToClipboardMenuItem, this.createFolderStructureMenuItem});
			this.exportListOfFormatsMenuItem.Name = "exportListOfFormatsMenuItem_lngi";
			this.exportListOfFormatsMenuItem.Size = new System.Drawing.Size(238, 22);
			this.exportListOfFormatsMenuItem.Text = "Export list of formats";
			// 
			// exportHtmlToClipboardMenuItem
			// 
			this.exportHtmlToClipboardMenuItem.Name = "exportHTMLToClipboardMenuItem_lngi";
			this.exportHtmlToClipboardMenuItem.Size = new System.Drawing.Size(275, 22);
			this.exportHtmlToClipboardMenuItem.Text = "Export HTML - UL/LI list (to clipboard)";
			this.exportHtmlToClipboardMenuItem.Click += new System.EventHandler(this.OnExportHtmlToClipboardClick);
			// 
			// exportHtmlLinksToFileMenuItem
			// 
			this.exportHtmlLinksToFileMenuItem.Name = "exportHTMLLinksToFileMenuItem_lngi";
			this.exportHtmlLinksToFileMenuItem.Size = new System.Drawing.Size(275, 22);
			this.exportHtmlLinksToFileMenuItem.Text = "Export HTML - <a> links (to file)";
			this.exportHtmlLinksToFileMenuItem.Click += new System.EventHandler(this.OnExportHtmlLinksToFileClick);
			// 
			// exportTextListToClipboardMenuItem
			// 
			this.exportTextListToClipboardMenuItem.Name = "exportTextListToClipboardMenuItem_lngi";
			this.exportTextListToClipboardMenuItem.Size = new System.Drawing.Size(275, 22);
			this.exportTextListToClipboardMenuItem.Text = "Export Text list (to clipboard)";
			this.exportTextListToClipboardMenuItem.Click += new System.EventHandler(this.OnExportTextListToClipboardClick);
			// 
			// createFolderStructureMenuItem
			// 
			this.createFolderStructureMenuItem.Name = "createFolderStructureToolStripMenuItem_lngi";
			this.createFolderStructureMenuItem.Size = new System.Drawing.Size(275, 22);
			this.createFolderStructureMenuItem.Text = "Create Folder Structure ...";
			this.createFolderStructureMenuItem.Click += new System.EventHandler(this.OnCreateFolderStructureClick);
			// 
			// showLanguageMenuMenuItem
			// 
			this.showLanguageMenuMenuItem.Name = "showLanguageMenuMenuItem_lngi";
			this.showLanguageMenuMenuItem.Size = new System.Drawing.Size(238, 22);
			this.showLanguageMenuMenuItem.Text = "Show language menu";
			this.showLanguageMenuMenuItem.Click += new System.EventHandler(this.OnShowLanguageMenuClick);
			// 
			// languageTranslationStatisticMenuItem
			// 
			this.languageTranslationStatisticMenuItem.Name = "languageTranslationStatisticToolStripMenuItem_lngi";
			this.languageTranslationStatisticMenuItem.Size = new System.Drawing.Size(238, 22);
			this.languageTranslationStatisticMenuItem.Text = "Language translations progress";
			this.languageTranslationStatisticMenuItem.Click += new System.EventHandler(this.OnLanguageTranslationStatisticClick);
			// 
			// enableDesignLayoutModeMenuItem
			// 
			this.enableDesignLayoutModeMenuItem.Name = "enableDesignLayoutModeMenuItem_lngi";
			this.enableDesignLayoutModeMenuItem.Size = new System.Drawing.Size(238, 22);
			this.enableDesignLayoutModeMenuItem.Text = "Enable design layout mode";
			this.enableDesignLayoutModeMenuItem.Click += new System.EventHandler(this.OnEnableDesignLayoutModeClick);
			// 
			// showFormatsGroupHelperMenuItem
			// 
			this.showFormatsGroupHelperMenuItem.Name = "showFormatsGroupHelperToolStripMenuItem_lngi";
			this.showFormatsGroupHelperMenuItem.Size = new System.Drawing.Size(238, 22);
			this.showFormatsGroupHelperMenuItem.Text = "Show formats group helper";
			this.showFormatsGroupHelperMenuItem.Click += new System.EventHandler(this.OnShowFormatsGroupHelperClick);
			// 
			// showThemeTestMenuItem
			// 
			this.showThemeTestMenuItem.Name = "showThemeTestToolStripMenuItem_lngi";
			this.showThemeTestMenuItem.Size = new System.Drawing.Size(238, 22);
			this.showThemeTestMenuItem.Text = "Show Theme Test";
			this.showThemeTestMenuItem.Click += new System.EventHandler(this.OnShowThemeTestClick);
			// 
			// showSignerWindowMenuItem
			// 
			this.showSignerWindowMenuItem.Name = "showSignerWindowMenuItem_lngi";
			this.showSignerWindowMenuItem.Size = new System.Drawing.Size(238, 22);
			this.showSignerWindowMenuItem.Text = "Show signer window";
			this.showSignerWindowMenuItem.Click += new System.EventHandler(this.OnShowSignerWindowClick);
			// 
			// testExceptionMenuItem
			// 
			this.testExceptionMenuItem.Name = "testExceptionMenuItem_lngi";
			this.testExceptionMenuItem.Size = new System.Drawing.Size(238, 22);
			this.testExceptionMenuItem.Text = "Test Exception";
			this.testExceptionMenuItem.Click += new System.EventHandler(this.OnTestExceptionClick);
			// 
			// testMessageBoxMenuItem
			// 
			this.testMessageBoxMenuItem.Name = "testMessageBoxMenuItem_lngi";
			this.testMessageBoxMenuItem.Size = new System.Drawing.Size(238, 22);
			this.testMessageBoxMenuItem.Text = "Test MessageBox";
			this.testMessageBoxMenuItem.Click += new System.EventHandler(this.OnTestMessageBoxClick);
			// 
			// resizeWindowMenuItem
			// 
			this.resizeWindowMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.res1024x768MenuItem, this.res1280x800MenuItem, this.res1366x768MenuItem, this.res1920x1080MenuItem, this.resizeSeparator, this.res1700x1250MenuItem, this.res1530x1125MenuItem, this.res1360x1000MenuItem, this.res1275x937MenuItem, this.res1190x875MenuItem});
			this.resizeWindowMenuItem.Name = "resizeWindowToolStripMenuItem_lngi";
			this.resizeWindowMenuItem.Size = new System.Drawing.Size(238, 22);
			this.resizeWindowMenuItem.Text = "Resize Window";
			// 
			// res1024x768MenuItem
			// 
			this.res1024x768MenuItem.Name = "res1024x768ToolStripMenuItem_lngi";
			this.res1024x768MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1024x768MenuItem.Text = "1024x768";
			this.res1024x768MenuItem.Click += new System.EventHandler(this.OnResize1024x768Click);
			// 
			// res1280x800MenuItem
			// 
			this.res1280x800MenuItem.Name = "x800ToolStripMenuItem_lngi";
			this.res1280x800MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1280x800MenuItem.Text = "1280x800";
			this.res1280x800MenuItem.Click += new System.EventHandler(this.OnResize1280x800Click);
			// 
			// res1366x768MenuItem
			// 
			this.res1366x768MenuItem.Name = "x768ToolStripMenuItem_lngi";
			this.res1366x768MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1366x768MenuItem.Text = "1366x768";
			this.res1366x768MenuItem.Click += new System.EventHandler(this.OnResize1366x768Click);
			// 
			// res1920x1080MenuItem
			// 
			this.res1920x1080MenuItem.Name = "x1080ToolStripMenuItem_lngi";
			this.res1920x1080MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1920x1080MenuItem.Text = "1920x1080";
			this.res1920x1080MenuItem.Click += new System.EventHandler(this.OnResize1920x1080Click);
			// 
			// resizeSeparator
			// 
			this.resizeSeparator.Name = "toolStripMenuItem5";
			this.resizeSeparator.Size = new System.Drawing.Size(164, 6);
			// 
			// res1700x1250MenuItem
			// 
			this.res1700x1250MenuItem.Name = "x1250ToolStripMenuItem_lngi";
			this.res1700x1250MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1700x1250MenuItem.Text = "1700x1250 (100%)";
			this.res1700x1250MenuItem.Click += new System.EventHandler(this.OnResize1700x1250Click);
			// 
			// res1530x1125MenuItem
			// 
			this.res1530x1125MenuItem.Name = "x112590ToolStripMenuItem_lngi";
			this.res1530x1125MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1530x1125MenuItem.Text = "1530x1125 (90%)";
			this.res1530x1125MenuItem.Click += new System.EventHandler(this.OnResize1530x1125Click);
			// 
			// res1360x1000MenuItem
			// 
			this.res1360x1000MenuItem.Name = "x1000ToolStripMenuItem_lngi";
			this.res1360x1000MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1360x1000MenuItem.Text = "1360x1000  (80%)";
			this.res1360x1000MenuItem.Click += new System.EventHandler(this.OnResize1360x1000Click);
			// 
			// res1275x937MenuItem
			// 
			this.res1275x937MenuItem.Name = "x937ToolStripMenuItem_lngi";
			this.res1275x937MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1275x937MenuItem.Text = "1275x937 (75%)";
			this.res1275x937MenuItem.Click += new System.EventHandler(this.OnResize1275x937Click);
			// 
			// res1190x875MenuItem
			// 
			this.res1190x875MenuItem.Name = "x875ToolStripMenuItem_lngi";
			this.res1190x875MenuItem.Size = new System.Drawing.Size(167, 22);
			this.res1190x875MenuItem.Text = "1190x875 (70%)";
			this.res1190x875MenuItem.Click += new System.EventHandler(this.OnResize1190x875Click);
			// 
			// smsPanelsMenuItem
			// 
			this.smsPanelsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.showAllMessagesMenuItem, this.smsPanelsSeparator1, this.firstPanelMenuItem, this.newUpdateAvailableOfflineMenuItem, this.secondPanelMenuItem, this.smsPanelsSeparator2, this.thirdPanelMenuItem, this.fourthPanelMenuItem, this.fifthPanelMenuItem, this.sixthPanelMenuItem, this.smsPanelsSeparator3, this.seventhPanelMenuItem, this.quickStartTutorialsMenuItem, this.dealerPanelMenuItem});
			this.smsPanelsMenuItem.Name = "smsPanelsMenuItem_lngi";
			this.smsPanelsMenuItem.Size = new System.Drawing.Size(238, 22);
			this.smsPanelsMenuItem.Text = "SMS Panels";
			// 
			// showAllMessagesMenuItem
			// 
			this.showAllMessagesMenuItem.Name = "showAllMessagesMenuItem_lngi";
			this.showAllMessagesMenuItem.Size = new System.Drawing.Size(306, 22);
			this.showAllMessagesMenuItem.Text = "Show All Messages";
			this.showAllMessagesMenuItem.Click += new System.EventHandler(this.OnShowAllMessagesClick);
			// 
			// smsPanelsSeparator1
			// 
			this.smsPanelsSeparator1.Name = "toolStripMenuItem3";
			this.smsPanelsSeparator1.Size = new System.Drawing.Size(303, 6);
			// 
			// firstPanelMenuItem
			// 
			this.firstPanelMenuItem.Name = "newUpdateAvailableOnlineMenuItem_lngi";
			this.firstPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.firstPanelMenuItem.Text = "New Update Available - Online";
			this.firstPanelMenuItem.Click += new System.EventHandler(this.OnNewUpdateOnlineClick);
			// 
			// newUpdateAvailableOfflineMenuItem
			// 
			this.newUpdateAvailableOfflineMenuItem.Name = "newUpdateAvailableOfflineMenuItem_lngi";
			this.newUpdateAvailableOfflineMenuItem.Size = new System.Drawing.Size(306, 22);
			this.newUpdateAvailableOfflineMenuItem.Text = "New Update Available - Offline";
			this.newUpdateAvailableOfflineMenuItem.Click += new System.EventHandler(this.OnNewUpdateOfflineClick);
			// 
			// secondPanelMenuItem
			// 
			this.secondPanelMenuItem.Name = "newUpdateAvailableOutOfSubscriptionMenuItem_lngi";
			this.secondPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.secondPanelMenuItem.Text = "New Update Available - Out Of Subscription";
			this.secondPanelMenuItem.Click += new System.EventHandler(this.OnNewUpdateOutOfSubscriptionClick);
			// 
			// smsPanelsSeparator2
			// 
			this.smsPanelsSeparator2.Name = "toolStripMenuItem1";
			this.smsPanelsSeparator2.Size = new System.Drawing.Size(303, 6);
			// 
			// thirdPanelMenuItem
			// 
			this.thirdPanelMenuItem.Name = "subscriptionForUpdatesInfoMenuItem_lngi";
			this.thirdPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.thirdPanelMenuItem.Text = "Subscription - State Info";
			this.thirdPanelMenuItem.Click += new System.EventHandler(this.OnSubscriptionStateInfoClick);
			// 
			// fourthPanelMenuItem
			// 
			this.fourthPanelMenuItem.Name = "renewalSpecialOfferMenuItem_lngi";
			this.fourthPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.fourthPanelMenuItem.Text = "Renewal Special Offer";
			this.fourthPanelMenuItem.Click += new System.EventHandler(this.OnRenewalSpecialOfferClick);
			// 
			// fifthPanelMenuItem
			// 
			this.fifthPanelMenuItem.Name = "subscriptionExpiredMenuItem_lngi";
			this.fifthPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.fifthPanelMenuItem.Text = "Subscription expired";
			this.fifthPanelMenuItem.Click += new System.EventHandler(this.OnSubscriptionExpiredClick);
			// 
			// sixthPanelMenuItem
			// 
			this.sixthPanelMenuItem.Name = "dEMOMODEOutOfSubscriptionMenuItem_lngi";
			this.sixthPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.sixthPanelMenuItem.Text = "DEMO MODE - Out of subscription";
			this.sixthPanelMenuItem.Click += new System.EventHandler(this.OnDemoModeOutOfSubscriptionClick);
			// 
			// smsPanelsSeparator3
			// 
			this.smsPanelsSeparator3.Name = "toolStripMenuItem2";
			this.smsPanelsSeparator3.Size = new System.Drawing.Size(303, 6);
			// 
			// seventhPanelMenuItem
			// 
			this.seventhPanelMenuItem.Name = "dEMOMODENotActivatedMenuItem_lngi";
			this.seventhPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.seventhPanelMenuItem.Text = "DEMO MODE - Not activated";
			this.seventhPanelMenuItem.Click += new System.EventHandler(this.OnDemoModeNotActivatedClick);
			// 
			// quickStartTutorialsMenuItem
			// 
			this.quickStartTutorialsMenuItem.Name = "quickStartTutorialsToolStripMenuItem_lngi";
			this.quickStartTutorialsMenuItem.Size = new System.Drawing.Size(306, 22);
			this.quickStartTutorialsMenuItem.Text = "Quick Start (Tutorials)";
			this.quickStartTutorialsMenuItem.Click += new System.EventHandler(this.OnQuickStartTutorialsClick);
			// 
			// dealerPanelMenuItem
			// 
			this.dealerPanelMenuItem.Name = "dealerPanelToolStripMenuItem_lngi";
			this.dealerPanelMenuItem.Size = new System.Drawing.Size(306, 22);
			this.dealerPanelMenuItem.Text = "Dealer Panel";
			this.dealerPanelMenuItem.Click += new System.EventHandler(this.OnDealerPanelMenuClick);
			// 
			// licensingMenuItem
			// 
			this.licensingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.switchToDemoModeMenuItem, this.switchToRestrictedDemoModeMenuItem});
			this.licensingMenuItem.Name = "licensingToolStripMenuItem_lngi";
			this.licensingMenuItem.Size = new System.Drawing.Size(238, 22);
			this.licensingMenuItem.Text = "Licensing";
			// 
			// switchToDemoModeMenuItem
			// 
			this.switchToDemoModeMenuItem.Name = "switchToDemoModeToolStripMenuItem_lngi";
			this.switchToDemoModeMenuItem.Size = new System.Drawing.Size(247, 22);
			this.switchToDemoModeMenuItem.Text = "Switch to Demo Mode";
			this.switchToDemoModeMenuItem.Click += new System.EventHandler(this.OnSwitchToDemoModeClick);
			// 
			// switchToRestrictedDemoModeMenuItem
			// 
			this.switchToRestrictedDemoModeMenuItem.Name = "switchToRestrictedDemoModeToolStripMenuItem_lngi";
			this.switchToRestrictedDemoModeMenuItem.Size = new System.Drawing.Size(247, 22);
			this.switchToRestrictedDemoModeMenuItem.Text = "Switch to Restricted Demo Mode";
			this.switchToRestrictedDemoModeMenuItem.Click += new System.EventHandler(this.OnSwitchToRestrictedDemoModeClick);
			// 
			// subscriptionRenewalForceMenuItem
			// 
			this.subscriptionRenewalForceMenuItem.Name = "subscriptionRenewalForceToolStripMenuItem_lngi";
			this.subscriptionRenewalForceMenuItem.Size = new System.Drawing.Size(238, 22);
			this.subscriptionRenewalForceMenuItem.Text = "Subscription Renewal (Force)";
			this.subscriptionRenewalForceMenuItem.Click += new System.EventHandler(this.OnSubscriptionRenewalForceClick);
			// 
			// trayMenuStrip
			// 
			this.toolTipController.SetAllowHtmlText(this.trayMenuStrip, DevExpress.Utils.DefaultBoolean.Default);
			this.trayMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.trayOpenMenuItem, this.traySeparator, this.trayExitMenuItem});
			this.trayMenuStrip.Name = "trayMenuStrip";
			this.trayMenuStrip.Size = new System.Drawing.Size(104, 54);
			// 
			// trayOpenMenuItem
			// 
			this.trayOpenMenuItem.Image = global::IdPhotos.Properties.Resources.Tray_AppLogo;
			this.trayOpenMenuItem.Name = "openToolStripMenuItem";
			this.trayOpenMenuItem.Size = new System.Drawing.Size(103, 22);
			this.trayOpenMenuItem.Text = FontResources.FontNames.Decode("F+dKZkYnlwvUq3lo4iUVKWXDKsLtXOde/9pOrXeAtkE=");
			this.trayOpenMenuItem.Click += new System.EventHandler(this.OnTrayOpenClick);
			// 
			// traySeparator
			// 
			this.traySeparator.Name = "toolStripMenuItem4";
			this.traySeparator.Size = new System.Drawing.Size(100, 6);
			// 
			// trayExitMenuItem
			// 
			this.trayExitMenuItem.Image = global::IdPhotos.Properties.Resources.Tray_CloseApp;
			this.trayExitMenuItem.Name = "exitToolStripMenuItem";
			this.trayExitMenuItem.Size = new System.Drawing.Size(103, 22);
			this.trayExitMenuItem.Text = FontResources.FontNames.Decode("4vAWq6uSnhWNft4inamYaC6mYQLlRrxKh7kNIys/W28=");
			this.trayExitMenuItem.Click += new System.EventHandler(this.OnTrayExitClick);
			// 
			// captionPictureBox
			// 
			this.toolTipController.SetAllowHtmlText(this.captionPictureBox, DevExpress.Utils.DefaultBoolean.Default);
			this.captionPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.captionPictureBox.Location = new System.Drawing.Point(8, 7);
			this.captionPictureBox.Name = "captionPictureBox_lngi";
			this.captionPictureBox.Size = new System.Drawing.Size(16, 16);
			this.captionPictureBox.TabIndex = 112;
			this.captionPictureBox.TabStop = false;
			// 
			// mainTimer
			// 
			this.mainTimer.Interval = 500;
			this.mainTimer.Tick += new System.EventHandler(this.OnMainTimerTick);
			// 
			// mruImageCollection
			// 
			this.mruImageCollection.ImageSize = new System.Drawing.Size(15, 15);
			this.mruImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("mruImageCollection.ImageStream")));
			// 
			// tabManager
			// 
			this.tabManager.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.tabManager.Appearance.Options.UseBackColor = true;
			this.tabManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
			this.tabManager.MdiParent = this;
			this.tabManager.SetNextMdiChildMode = DevExpress.XtraTabbedMdi.SetNextMdiChildMode.Windows;
			this.tabManager.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
			this.tabManager.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
			this.tabManager.ToolTipController = this.toolTipController.DefaultController;
			this.tabManager.SelectedPageChanged += new System.EventHandler(this.OnTabManagerSelectedPageChanged);
			this.tabManager.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.OnTabManagerPageRemoved);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = ".txt|*.txt";
			// 
			// formCaptionControl
			// 
			this.formCaptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formCaptionControl.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.formCaptionControl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
			this.formCaptionControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.formCaptionControl.AutoEllipsis = true;
			this.formCaptionControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.formCaptionControl.Location = new System.Drawing.Point(99, 6);
			this.formCaptionControl.Name = "formCaptionControl_lngi";
			this.formCaptionControl.Size = new System.Drawing.Size(829, 21);
			this.formCaptionControl.TabIndex = 72;
			this.formCaptionControl.Text = "CustomLookForm";
			this.formCaptionControl.UseMnemonic = false;
			// 
			// fastTimer
			// 
			this.fastTimer.Interval = 250;
			this.fastTimer.Tick += new System.EventHandler(this.OnFastTimerTick);
			// 
			// trayNotifyIcon
			// 
			this.trayNotifyIcon.ContextMenuStrip = this.trayMenuStrip;
			this.trayNotifyIcon.DoubleClick += new System.EventHandler(this.OnTrayOpenClick);
			// 
			// MainForm
			// 
			this.toolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.caption = this.formCaptionControl;
			this.captionHeight = 30;
			this.ClientSize = new System.Drawing.Size(1032, 857);
			this.closeBoxControl = this.closeFormButton;
			this.Controls.Add(this.captionPictureBox);
			this.Controls.Add(this.statusBarTableLayoutPanel);
			this.Controls.Add(this.restoreFormButton);
			this.Controls.Add(this.minimizeFormButton);
			this.Controls.Add(this.maximizeFormButton);
			this.Controls.Add(this.closeFormButton);
			this.Controls.Add(this.smsRepositoryPanel);
			this.Controls.Add(this.leftToolbarPanel);
			this.Controls.Add(this.contextParentPanel);
			this.Controls.Add(this.ribbonControl);
			this.Controls.Add(this.formCaptionControl);
			this.Font = new System.Drawing.Font(FontResources.FontNames.Resolve("Segoe UI"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.IsMdiContainer = true;
			this.maximizedBoxControl = this.maximizeFormButton;
			this.minBoxControl = this.minimizeFormButton;
			this.MinimumSize = new System.Drawing.Size(100, 100);
			this.Name = "MainForm";
			this.Opacity = 0D;
			this.Padding = new System.Windows.Forms.Padding(61, 35, 4, 23);
			this.resizeBorderSize = new System.Drawing.Size(20, 20);
			this.restoreBoxControl = this.restoreFormButton;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.FrameStateChanged += new System.EventHandler(this.OnFrameStateChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnMainFormClosed);
			this.Shown += new System.EventHandler(this.OnMainFormShown);
			this.ResizeBegin += new System.EventHandler(this.OnMainFormResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.OnMainFormResizeEnd);
			this.Resize += new System.EventHandler(this.OnMainFormResize);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusRepositoryItemProgressBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.contextParentPanel.ResumeLayout(false);
			this.contextPanel.ResumeLayout(false);
			this.contextPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.folderRecentPopupControl)).EndInit();
			this.folderRecentPopupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.recentPathLabelsPanel)).EndInit();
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
			this.firstDockPanel.ResumeLayout(false);
			this.firstDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.demoModeIcon)).EndInit();
			this.sixthDockPanel.ResumeLayout(false);
			this.sixthDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsOutOfSubsIcon)).EndInit();
			this.fifthDockPanel.ResumeLayout(false);
			this.fifthDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsExpIcon)).EndInit();
			this.secondDockPanel.ResumeLayout(false);
			this.secondDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateSubsIcon)).EndInit();
			this.thirdDockPanel.ResumeLayout(false);
			this.thirdDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsUpdateInstallIcon)).EndInit();
			this.fourthDockPanel.ResumeLayout(false);
			this.fourthDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsRenewIcon)).EndInit();
			this.seventhDockPanel.ResumeLayout(false);
			this.seventhDockPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsSubsSpecOfferIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep1PictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sep2PictureBox)).EndInit();
			this.statusBarTableLayoutPanel.ResumeLayout(false);
			this.statusBarTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.vendorLogoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusSepPictureBox)).EndInit();
			this.serviceMenuStrip.ResumeLayout(false);
			this.trayMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.captionPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mruImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
