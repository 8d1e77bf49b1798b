using DevExpress.XtraEditors;
using MelnoLia.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdPhotos.Package;
using System.Reflection.Emit;
using MelnoLia.Imaging;
using IdPhotos.Documents;
using IdPhotos.CustomMessageBoxes;
using System.Threading;
using System.Linq;
using NLog;
using IdPhotos.HelperClasses;

namespace IdPhotos
{
    public partial class PhotoChildForm : DevExpress.XtraEditors.XtraForm, IChildInterface
    {
        /// <summary>
        /// Resolved once, when the instance is created, through the language wrapper; field
        /// initializers run before any constructor body, so the text follows the language active at
        /// that moment.
        /// </summary>
        private readonly string layoutContext = LanguageWrapper.Get(LanguageWrapper.CommonResource._51);
        private IdSpecification currentIdSpec;
        private bool isFirstTitlePanelSizeChanged;
        private string fileToOpenAtStartup;
        private Package.PhotoBox.Modes modeToJump;
        /// <summary>
        /// Holds copied correction values as a flat integer array, so copying or pasting needs no
        /// reference to the photo they came from.
        /// </summary>
        private int[] correctionsClipboard;
        private RetouchControl retouchControl;
        private IdPhotos.CustomControls.PagesViewer pagesViewerControl;
        private PrintAndExportHelper paeHelper;
        /// <summary>
        /// Records which photo box modes the operator has visited during the current session with
        /// this form.
        /// </summary>
        private List<Package.PhotoBox.Modes> visitedModes;
        private bool lockOpLoadButtons;
        private List<string> filesGroup;
        /// <summary>
        /// Index into filesGroup of the photo currently shown; it is only meaningful while
        /// filesGroup holds at least one entry.
        /// </summary>
        private int fileGroupSelectedIndex;
        private string filesGroupFormat;
        private PrintChildForm quickPrintPage;
        private IdFormatSelectForm idForm;
        private RemovableDriveInfo archiveDriveInfo;
        private RemovableDriveInfo tetheredDriveInfo;
        private ErrorProvider dxErrorProvider;
        private bool isNextInShortVersion;
        private string localId;
        private bool resetColorProfile;
        private string orginalPrintButtonText;
        private string formatSearchLastValue;
        private string commonDigitalPhotoGuides;
        /// <summary>
        /// The _DefTop and _DefHeight fields keep designer positions, so adaptive layout can
        /// recompute from fixed starting values instead of from positions it already shifted.
        /// </summary>
        private int op_Label2_lngi_DefHeight;
        private int opOpenFileButton_DefTop;
        private int opGroupLoadPanel_DefTop;
        private int opInsidePanel_lngi_DefTop;
        private int dynamicDivideLinePBox_DefTop;
        private int dynamicButtonScrollControl_DefTop;
        private int opErrorPanel_DefTop;
        private int bottomNextPanel_lngi_DefTop;
        private string repositoryIDPFileName;
        /// <summary>
        /// Maps each adapted control to its original bounds, so repeated resizes start from the
        /// same reference rectangle and do not accumulate drift.
        /// </summary>
        private Dictionary<Control, Rectangle> adaptiveOrginalBounds;
        private System.ComponentModel.IContainer components;
        private IdPhotos.Package.HorzNavigationControl bottomNavigationControl;
        private IdPhotos.Package.PhotoBox photoBox;
        private IdPhotos.Package.HorzNavigationControl topNavigationControl;
        private IdPhotos.Package.VertNavigationControl rightNavigationControl;
        private IdPhotos.Package.VertNavigationControl leftNavigationControl;
        private IdPhotos.Package.EyeSelectionMagnifer leEyeSelectionMagnifer;
        private IdPhotos.Package.EyeSelectionMagnifer reEyeSelectionMagnifer;
        private MelnoLia.Controls.TextLabel chTitleLabel;
        private MelnoLia.Controls.TextLabel thTitleHairlineLabel;
        private System.Windows.Forms.Panel opInsidePanel_lngi;
        private MelnoLia.Controls.TextLabel acTitleLabel;
        private System.Windows.Forms.Panel crErrorPanel;
        private System.Windows.Forms.Label crErrorLabel_lngi;
        private MelnoLia.Controls.TextLabel spTitleLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private MelnoLia.Controls.BorderedPanel titlePanel;
        private Pixel.Controls.Notebook notebook;
        private Pixel.Controls.NotebookPage notebookLoadPage;
        private Pixel.Controls.NotebookPage notebookColorsPage;
        private Pixel.Controls.NotebookPage notebookLeftEyePage;
        private Pixel.Controls.NotebookPage notebookRightEyePage;
        private Pixel.Controls.NotebookPage notebookTopPage;
        private Pixel.Controls.NotebookPage notebookCropPage;
        private Pixel.Controls.NotebookPage notebookFinishedPage;
        private MelnoLia.Controls.TextLabel crTitleLabel;
        private System.Windows.Forms.Label acTitleInfoColorLabel;
        private System.Windows.Forms.PictureBox chPictureBox;
        private System.Windows.Forms.PictureBox thPictureBox;
        private System.Windows.Forms.PictureBox crPictureBox;
        private MelnoLia.Controls.BulletLabel crTermsLabel_lngi;
        private MelnoLia.Controls.BulletLabel opDocInfoFullFace;
        private Pixel.Controls.NotebookPage notebookSavingPage;
        private System.Windows.Forms.Panel contextPanel;
        private System.Windows.Forms.Panel clientPanel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Panel navigationPanel;
        private System.Windows.Forms.PictureBox topDivPictureBox;
        private System.Windows.Forms.Label opClientNameLabel;
        private System.Windows.Forms.TextBox opClientNameTextBox_lngi;
        private MelnoLia.Controls.BorderedPanel lngi_cusNameBorderedPanel;
        private Pixel.Controls.NotebookPage notebookPrintPage;
        private Pixel.Controls.NotebookPage notebookChinPage;
        private DevExpress.XtraEditors.SpinEdit acSaturationUpDown_lngi;
        private DevExpress.XtraEditors.SpinEdit acContrastUpDown_lngi;
        private DevExpress.XtraEditors.SpinEdit acBlueUpDown_lngi;
        private DevExpress.XtraEditors.SpinEdit acGreenUpDown_lngi;
        private System.Windows.Forms.Label opMakeSureLabel;
        private MelnoLia.Controls.TextLabel leTitleLabel;
        private System.Windows.Forms.Label leReasoneTitleLabel;
        private MelnoLia.Controls.TextLabel reTitleLabel;
        private System.Windows.Forms.Label reReasoneTitleLabel;
        private System.Windows.Forms.Label thGuideLabel;
        private System.Windows.Forms.PictureBox leTopDivideLine;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox leBottomDivideLine;
        private System.Windows.Forms.PictureBox reTopDivideLine;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox reBottomDivideLine;
        private System.Windows.Forms.PictureBox thBottomDivideLine;
        private System.Windows.Forms.PictureBox acTopDivideLine;
        private System.Windows.Forms.PictureBox pictureBox48;
        private System.Windows.Forms.PictureBox spTopDivideLine;
        private System.Windows.Forms.Label acTitleInfoBWOrColorLabel;
        private System.Windows.Forms.Label thTitleHairlineInfoLabel;
        private System.Windows.Forms.Label thTitleCronInfoLabel;
        private MelnoLia.Controls.TextLabel thTitleCronLabel;
        private MelnoLia.Controls.TextLabel thTitleTopLabel;
        private System.Windows.Forms.Label thTitleTopInfoLabel;
        private MelnoLia.Controls.BulletLabel opDocInfoLeftSideFace;
        private MelnoLia.Controls.BulletLabel opDocInfoRightSideFace;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View_lngi;
        private System.Windows.Forms.BindingSource idSpecificationBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryFullName_lngi;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName_lngi;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplaySize_lngi;
        private System.Windows.Forms.Label acTitleInfoBWLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label spExportInfoLabel;
        private System.Windows.Forms.Panel bottomNextPanel_lngi;
        private MelnoLia.Controls.BulletLabel opDocInfoAnyFace;
        private DevExpress.XtraEditors.SpinEdit acRedUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acRedTrackBar;
        private IdPhotos.CustomControls.CorrTrackBar acGreenTrackBar;
        private IdPhotos.CustomControls.CorrTrackBar acBlueTrackBar;
        private IdPhotos.CustomControls.CorrTrackBar acSaturationTrackBar;
        private IdPhotos.CustomControls.CorrTrackBar acContrastTrackBar;
        private IdPhotos.CustomControls.CorrTrackBar acSharpnessTrackBar;
        private DevExpress.XtraEditors.SpinEdit acSharpnessUpDown_lngi;
        private System.Windows.Forms.Panel spOnlyDigitPanel;
        private System.Windows.Forms.Label spGuideTitleLabel;
        private System.Windows.Forms.PictureBox pictureBox6;
        private MelnoLia.Controls.BulletLabel spGuideContentLabel;
        private MelnoLia.Controls.BulletLabel crErrorHintLabel_lngi;
        private DevExpress.Utils.ImageCollection stampPlaceImages;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SpinEdit chRotateUpDown_lngi;
        private System.Windows.Forms.PictureBox chBottomDivideLine;
        private System.Windows.Forms.Label chMS__Label;
        private System.Windows.Forms.Label chRotateLabel;
        private MelnoLia.Controls.BulletLabel chMS_SideFace_Label;
        private MelnoLia.Controls.BulletLabel chMS_FullFace_Label;
        private System.Windows.Forms.Panel opErrorPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label opErrorTitle_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rotate90CWBtn;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rotate180Btn;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rotate90CCWBtn;
        private System.Windows.Forms.Timer pulseTimer;
        private System.Windows.Forms.Panel crRotatePanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton chRotateAutoBtn;
        private MelnoLia.ExDevExpressControls.ExSimpleButton chRotateZeroBtn;
        private MelnoLia.Controls.BulletLabel opErrorInfo_lngi;
        private System.Windows.Forms.Panel opGroupLoadPanel;
        private MelnoLia.Controls.BulletLabel op_Label2_lngi;
        private System.Windows.Forms.Label opGroupFileNameLabel;
        private System.Windows.Forms.Label opGroupIndexLabel;
        private MelnoLia.Controls.BorderedPanel groupInfoBorderedPanel;
        private System.Windows.Forms.Timer groupLoadTimer;
        private System.Windows.Forms.Panel crCropGuidlinesPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton crCropLeftButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton crCropSmallerButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton crCropBiggerButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton crCropDownButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton crCropUpButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton crCropRightButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton chRotateDownButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton chRotateUpButton;
        private System.Windows.Forms.Panel crPositionPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rotate90CWBtn2;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rotate180Btn2;
        private MelnoLia.ExDevExpressControls.ExSimpleButton rotate90CCWBtn2;
        private DevExpress.XtraEditors.DropDownButton opOpenFileButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton spBurnButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton opGroupPriorButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton opGroupNextButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton uploadToButton;
        private System.Windows.Forms.PictureBox nextAreaTopDivLine;
        private System.Windows.Forms.PictureBox nextAreaBottomDivLine;
        private MelnoLia.Controls.TextLabel opTitleLabel;
        private MelnoLia.ExDevExpressControls.ExGridLookupEdit opIDGridLookUpEdit_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton bottomNextButton;
        private MelnoLia.Controls.BulletLabel leReasoneLabel_lngi;
        private MelnoLia.Controls.BulletLabel reReasoneLabel_lngi;
        private MelnoLia.Controls.BulletLabel thTermsLabel_lngi;
        private System.Windows.Forms.Panel panel4;
        private MelnoLia.ExDevExpressControls.ExCheckButton opShowMaskButton;
        private MelnoLia.ExDevExpressControls.ExCheckButton opShowLinesButton;
        private MelnoLia.ExDevExpressControls.ExCheckButton opShowCropButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MelnoLia.ExDevExpressControls.ExCheckButton openButtonItem;
        private MelnoLia.ExDevExpressControls.ExSimpleButton backButtonItem;
        private MelnoLia.ExDevExpressControls.ExSimpleButton nextButtonItem;
        private MelnoLia.ExDevExpressControls.ExCheckButton colorButtonItem;
        private MelnoLia.ExDevExpressControls.ExCheckButton saveButtonItem;
        private MelnoLia.ExDevExpressControls.ExCheckButton cropButtonItem;
        private MelnoLia.Controls.ShadowPanel shadowPanel1;
        private MelnoLia.Controls.ShadowPanel shadowPanel2;
        private System.Windows.Forms.Button opErrorIgnoreButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton spSendByEmail;
        private DevExpress.XtraEditors.XtraScrollableControl dynamicButtonScrollControl;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton opDrive12Button_lngi;
        private DevExpress.XtraEditors.SimpleButton opDrive13Button_lngi;
        private DevExpress.XtraEditors.SimpleButton opDrive14Button_lngi;
        private DevExpress.XtraEditors.SimpleButton opDrive15Button_lngi;
        private DevExpress.XtraEditors.SimpleButton opDrive16Button_lngi;
        private DevExpress.XtraEditors.SimpleButton opTetheredButton;
        private DevExpress.XtraEditors.SimpleButton opDriveArchiButton;
        private IdPhotos.CustomControls.ImagesPreview imagesPreview;
        private MelnoLia.ExDevExpressControls.ExSimpleButton quickJumpButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton bottomBackButton_lngi;
        private MelnoLia.Controls.BorderedPanel imagePreviewPanel;
        private MelnoLia.Controls.BorderedPanel imagePreviewFunctionPanel;
        private DevExpress.XtraEditors.ComboBoxEdit ipItemsInOneRow;
        private System.Windows.Forms.Label ipShowInLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton fullScreenSelectionButton;
        private System.Windows.Forms.PictureBox dynamicDivideLinePBox;
        private DevExpress.XtraEditors.SimpleButton opDrive11Button_lngi;
        private MelnoLia.Controls.ShadowPanel opDrive11ShdPanel;
        private MelnoLia.Controls.ShadowPanel opTetheredShdPanel;
        private MelnoLia.Controls.ShadowPanel opDriveArchiShdPanel;
        private MelnoLia.Controls.ShadowPanel opDrive13ShdPanel;
        private MelnoLia.Controls.ShadowPanel opDrive12ShdPanel;
        private MelnoLia.Controls.ShadowPanel opDrive14ShdPanel;
        private MelnoLia.Controls.ShadowPanel opDrive15ShdPanel;
        private MelnoLia.Controls.ShadowPanel opDrive16ShdPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prPrintButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton spSaveToFileButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton spExportButton;
        private MelnoLia.Controls.ShadowPanel shadowPanel3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label opSendToLabel;
        private MelnoLia.Controls.TextLabel svWaitLabel;
        private System.Windows.Forms.Label svSubTitleLabel;
        private MelnoLia.Controls.TextLabel svTitleLabel;
        private System.Windows.Forms.Panel svWarningPanel;
        private System.Windows.Forms.Label svNewVerLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton svUpdateButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton svNewVerButton;
        private System.Windows.Forms.Label svUpdateLabel;
        private System.Windows.Forms.Panel svProgressPanel;
        private System.Windows.Forms.Panel svActionPanel;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;
        private MelnoLia.Controls.TextLabel svSavingLabel;
        private MelnoLia.Controls.ShadowPanel shadowPanel5;
        private MelnoLia.Controls.ShadowPanel shadowPanel4;
        private MelnoLia.Controls.TextLabel svActionTitleLabel;
        private System.Windows.Forms.ContextMenuStrip acPresetPopupMenu;
        private System.Windows.Forms.ToolStripMenuItem zeroToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorToolStripMenuItem;
        private MelnoLia.ExDevExpressControls.ExSimpleButton removeSelectedButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton deselectAllButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton selectAllButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl imagesScrollableControl;
        private DevExpress.XtraEditors.MarqueeProgressBarControl svDXProgressPanelForDark_lngi;
        private System.Windows.Forms.Label spTitleSubLabel;
        private System.Windows.Forms.Label prTitleSubLabel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel prGroupPrintableOnlyPanel;
        private System.Windows.Forms.Label prAddNextPhotoLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prAddNextPhotoButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prExportButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prSendByEmail;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prBurnButton;
        private System.Windows.Forms.Label prExportInfoLabel;
        private System.Windows.Forms.PictureBox prTopDivideLine;
        private MelnoLia.Controls.TextLabel prTitleLabel;
        private System.Windows.Forms.Panel prSinglePrintableOnlyPanel;
        private System.Windows.Forms.Label prAddPrintLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prComplexPrintsButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prPrintPropertiesButton;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.LinkLabel keywordsLabel;
        private System.Windows.Forms.Label spAddDescLabel;
        private System.Windows.Forms.PictureBox prCurrentHeadImage;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.ContextMenuStrip keywordsMenu;
        private System.Windows.Forms.ToolStripMenuItem keywordsCustNameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsFileNameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsIDPhotoTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsIDPhotoSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsPageSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsDateDayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsDateMonthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsDateYearMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsCountryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userCommentToolStripMenuItem;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prPrintToFileButton;
        private DevExpress.XtraEditors.MemoEdit prAddDescTextBox;
        private System.Windows.Forms.Panel crWhiteCorrnerPanel;
        private System.Windows.Forms.Label spCornerLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit acCornerCBox_lngi;
        private System.Windows.Forms.PictureBox crWhiteCornerDivLine;
        private System.Windows.Forms.ToolStripMenuItem keywordsDateCurrentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsDateCurrentPlus6MenuItem;
        private DevExpress.XtraEditors.SpinEdit acExpUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acExposureTrackBar;
        private DevExpress.XtraEditors.SpinEdit acBlacksUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acBlacksTrackBar;
        private DevExpress.XtraEditors.SpinEdit acWhitesUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acWhitesTrackBar;
        private DevExpress.XtraEditors.SpinEdit acShadowsUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acShadowsTrackBar;
        private DevExpress.XtraEditors.SpinEdit acHighlightsUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acHighlightsTrackBar;
        private DevExpress.XtraEditors.XtraScrollableControl acScrollableControl_lngi;
        private System.Windows.Forms.TableLayoutPanel acTableLayoutPanel;
        private System.Windows.Forms.Panel acWhiteBalancePanel;
        private DevExpress.XtraEditors.SpinEdit acTintUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acTintTrackBar;
        private DevExpress.XtraEditors.SpinEdit acTempUpDown_lngi;
        private IdPhotos.CustomControls.CorrTrackBar acTempTrackBar;
        private IdPhotos.CustomControls.CorrHeader acWhiteBalanceHeader;
        private System.Windows.Forms.Panel acColorPanel;
        private System.Windows.Forms.Panel acHighlightsPanel;
        private System.Windows.Forms.Panel acContrastPanel;
        private IdPhotos.CustomControls.CorrHeader acColorHeader;
        private IdPhotos.CustomControls.CorrHeader acBasicHeader;
        private System.Windows.Forms.Panel acSaturationPanel;
        private System.Windows.Forms.Panel acBlacksPanel;
        private System.Windows.Forms.Panel acWhitesPanel;
        private System.Windows.Forms.Panel acShadowsPanel;
        private System.Windows.Forms.Panel acSharpnessPanel;
        private IdPhotos.CustomControls.CorrHeader acDetailHeader;
        private System.Windows.Forms.Panel acFunctionsPanel_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton acSepiaButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton acGrayscaleButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton acColorButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton corrBackgroundEditButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton lngi_corrExternalRetouchButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton corrRetouchButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton acMoreButton;
        private System.Windows.Forms.PictureBox pictureBox8;
        private MelnoLia.ExDevExpressControls.ExCheckButton acWhiteBalanceEyedropperButton;
        private System.Windows.Forms.ToolStripMenuItem acmCustom1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmCustom2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmCustom3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSaveAsPresetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSetDefColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSetDefBWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSetDefSepiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSetDefCustom1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSetDefCustom2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acmSetDefCustom3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visibilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityWhiteBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityBrightnessToolStripMenuItem;
        private IdPhotos.CustomControls.CorrHeader acToneHeader;
        private System.Windows.Forms.Panel acExposurePanel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1_lngi;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityContrastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilitySaturationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2_lngi;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityHighlightsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityShadowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityWhitesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityBlacksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3_lngi;
        private System.Windows.Forms.ToolStripMenuItem acVisibilitySharpnessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityColorToningToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem acVisibilityHistogramToolStripMenuItem;
        private MelnoLia.ExDevExpressControls.ExSimpleButton prUploadToSCSButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton spUploadToSCSButton;
        private System.Windows.Forms.ToolStripMenuItem photoStudioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioPostCodeAndCityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioPhoneToolStripMenuItem;

        #region common used methods with other child forms

        /// <summary>
        /// Returns Rectangle.Empty for every control, so callers get a zero-sized rectangle at the
        /// origin and never an original bound.
        /// </summary>
        private Rectangle adaptiveGetOrginalBounds(Control control)
        {
            return Rectangle.Empty;
        }

        /// <summary>
        /// Returns 0 for every input, whatever optimalY, currentMaxY and applyOnControl are, so
        /// callers that stack controls get no vertical offset from it.
        /// </summary>
        private int adaptiveLocationY(Control control, int optimalY, int currentMaxY, bool applyOnControl = true)
        {
            return 0;
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="PhotoChildForm"/> class.
        /// </summary>
        public PhotoChildForm()
        {
        }

        /// <summary>
        /// Passes string.Empty as the photo type ID, so localId is empty and never null when this
        /// overload is used.
        /// </summary>
        public PhotoChildForm(string fileToOpenAtStartup, Package.PhotoBox.Modes modeToJump) :
            this(fileToOpenAtStartup, modeToJump, string.Empty)
        {
        }

        /// <summary>
        /// Only photoTypeID is stored; fileToOpenAtStartup and modeToJump are accepted but not kept
        /// by this constructor.
        /// </summary>
        public PhotoChildForm(string fileToOpenAtStartup, Package.PhotoBox.Modes modeToJump, string photoTypeID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Set after InitializeComponent, so the designer-created controls already exist by the
            // time localId holds its value.
            this.localId = photoTypeID;
            this.fileToOpenAtStartup = fileToOpenAtStartup;
            this.modeToJump = modeToJump;
            this.visitedModes = new List<Package.PhotoBox.Modes>();
            this.filesGroup = new List<string>();
            this.adaptiveOrginalBounds = new Dictionary<Control, Rectangle>();
            // The first filter entry joins every supported extension, so it acts as the default
            // "all images" choice.
            this.openFileDialog.Filter = "Images|*.bmp;*.jpg;*.jpe;*.jpeg;*.png;*.tif;*.tiff|Bitmap (*.bmp)|*.bmp|"
                + "JPG (*.jpg,*.jpe,*.jpeg)|*.jpg;*.jpe;*.jpeg|PNG (*.png)|*.png|TIF (*.tif,*.tiff)|*.tif;*.tiff";
            // Document format fallback order: the type passed in, then the first passport of the UI
            // language's country, and finally the fixed "UK_PASSPORT" entry.
            if (IdCollection.Instance != null) {
                this.opIDGridLookUpEdit_lngi.Properties.DataSource = IdCollection.Instance;
                string country = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
                this.refreshIdSpecificationData(IdCollection.Instance.FindByID(photoTypeID)
                    ?? IdCollection.Instance.FindFirstPassportFromCountry(country)
                    ?? IdCollection.Instance.FindByID("UK_PASSPORT")
                    ?? IdCollection.Instance.FirstOrDefault());
            }
            if (Properties.Settings.Default.enableRemovableDriveWatcher)
                RemovableDrivesWatcher.Start();
            if (RemovableDrivesWatcher.GetInstance() != null) {
                // Run once right away, so the drives already plugged in show without waiting for a change.
                RemovableDrivesWatcher.GetInstance().AddDrivesChangedHandler(this.opRemovableDrivesWatcher_DrivesChanged);
                this.opRemovableDrivesWatcher_DrivesChanged(null, EventArgs.Empty);
            } else
                this.removableDrivesClear();
            this.panelOpened();
            this.exeFileToOpen();
        }

        /// <summary>
        /// Returns at once whatever onlyComonForSkinAction is, so a call changes no colours.
        /// </summary>
        private void setUIColors(bool onlyComonForSkinAction = false)
        {
            return;
        }

        /// <summary>
        /// Call explicitly an End resize operation!
        /// </summary>
        public void ChildEndResize()
        {
            // Returns at once; calling it changes no layout and is safe to repeat.
            return;
        }

        #region Members the main window calls

        private bool isDemoMode;

        /// <summary>
        /// Set when the photo window asks for the program to be restarted on exit.
        /// </summary>
        public static bool IsProcessRestartRequest { get; set; }

        public bool IsCurrentInstanceDeactivateInFavorOfOtherPanelWindows { get; set; }

        // Opening, activating and closing tell the photo panel (PhotoChildForm.Panel.cs, which
        // comes into the build with the main window).
        partial void panelOpened();
        partial void panelActivated();
        partial void panelClosed();

        /// <summary>
        /// Shows the photo again as it now stands (after the main window changed settings or tabs).
        /// </summary>
        public void RefreshContetnt()
        {
            this.updateWindowTitle();
            this.photoBox.Refresh();
        }

        /// <summary>
        /// The licence runs in demo mode: the window says so in its title.
        /// </summary>
        public void SetToDemoMode()
        {
            this.isDemoMode = true;
            this.updateWindowTitle();
        }

        public void SetToFullMode()
        {
            this.isDemoMode = false;
            this.updateWindowTitle();
        }

        public void Reset()
        {
            this.Reset(false);
        }

        /// <summary>
        /// Back to the start: the photo is dropped, the corrections zeroed, the format kept.
        /// </summary>
        public void Reset(bool keepGroup)
        {
            if (this.retouchControl != null)
                this.retouchControl.Cancel();
            if (!keepGroup)
                this.filesGroup.Clear();
            this.photoBox.PhotoCorrections.Zero();
            this.acRestoreFromBitmapCorrectionsObject(this.photoBox.PhotoCorrections);
            this.photoBox.LoadPhotoFromFile((IDPhotoFile)null, Package.PhotoBox.Modes.PreloadFile);
            this.opErrorPanel.Visible = false;
            this.crErrorPanel.Visible = false;
            this.updateFileGroupControls();
            this.updateWindowTitle();
        }

        /// <summary>
        /// Moves the crop frame by fractions of its size and scales it round its centre; the checks follow.
        /// </summary>
        private void changeCropFrame(float dx, float dy, float scale)
        {
            IDPhotoFile file = this.photoBox.PhotoFile;
            if (file == null || this.currentIdSpec == null)
                return;
            RectangleF f = file.CropFrame;
            float w = f.Width * scale, h = f.Height * scale;
            file.CropFrame = new RectangleF(f.X + f.Width * dx - (w - f.Width) / 2, f.Y + f.Height * dy - (h - f.Height) / 2, w, h);
            this.photoBox.UpdateCropErrors();
            this.photoBox.Refresh();
        }

        private void setBWMode(int bwMode)
        {
            if (this.photoBox.PhotoFile == null)
                return;
            if (this.photoBox.Mode != Package.PhotoBox.Modes.ColorCorrections)
                this.photoBox.Mode = Package.PhotoBox.Modes.ColorCorrections;
            this.photoBox.PhotoCorrections.BWMode = bwMode;
        }

        private void photoBox_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Photos dropped on the window are opened as a group.
        /// </summary>
        private void photoBox_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null && files.Length > 0)
                this.LoadGroupFiles(files, false);
        }
        #endregion

        #region IChildInterface implementation

        /// <summary>
        /// Gets a value indicating whether to hide context panel.
        /// </summary>
        /// <value>
        /// <c>true</c> if hide context panel; otherwise, <c>false</c>.
        /// </value>
        public bool HideContextPanel
        {
            get
            {
                // Always true, so the host form hides its context panel whenever this child is
                // shown.
                return true;
            }
        }

        /// <summary>
        /// Gets the files group.
        /// </summary>
        /// <value>
        /// The files group.
        /// </value>
        public List<string> FilesGroup
        {
            get
            {
                return this.filesGroup;
            }
        }

        /// <summary>
        /// Gets the name of the repository IDP file.
        /// </summary>
        /// <value>
        /// The name of the repository IDP file.
        /// </value>
        public string RepositoryIDPFileName
        {
            get
            {
                return this.repositoryIDPFileName;
            }
        }

        /// <summary>
        /// Calls the key event.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <param name="keyData">The key data.</param>
        public bool CallKeyEvent(ref Message msg, Keys keyData)
        {
            // Reports every key as handled, whatever msg and keyData hold, so the host does no
            // further processing of keys routed here.
            return true;
        }

        /// <summary>
        /// Languages changed.
        /// </summary>
        public void LanguageChanged()
        {
            // Returns at once; texts already shown are not reloaded on a language change.
            return;
        }

        /// <summary>
        /// Refreshes all data.
        /// </summary>
        public void RefreshAllData()
        {
            // Returns at once; no data is reloaded.
            return;
        }
        #endregion
        #region UI Operations
        /// <summary>
        /// Hides the quick jump button.
        /// </summary>
        private void HideQuickJumpButton()
        {
            return;
        }

        private void FolderMRUArray_LabelClicked(object sender, EventArgs e)
        {
            return;
        }

        private void photoBox_OnException(object sender, Package.ErrorEventArgs e)
        {
            MessageBox.Show(this, e.Error != null ? e.Error.Message : "", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Occurs when [mode changed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 
        /// instance containing the event data.</param>
        private void photoBox_ModeChanged(object sender, EventArgs e)
        {
            if (!this.visitedModes.Contains(this.photoBox.Mode))
                this.visitedModes.Add(this.photoBox.Mode);
            this.ShowAndHidePanels();
        }

        /// <summary>
        /// Occurs when [step complete status changed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 
        /// instance containing the event data.</param>
        private void photoBox_StepCompleteStatusChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Occurs when [crop visibility changed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 
        /// instance containing the event data.</param>
        private void photoBox_CropVisibilityChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Whites the balance eyedropper.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="IdPhotos.Package.WhiteBalanceArgs"/> instance containing the event data.</param>
        private void photoBox_WhiteBalanceEyedropper(object sender, WhiteBalanceArgs e)
        {
            // The picked colour becomes the white balance; the eyedropper is released after one pick.
            this.photoBox.PhotoCorrections.SetWhiteBalance(e.WhiteBalance);
            this.acRestoreFromBitmapCorrectionsObject(this.photoBox.PhotoCorrections); // the sliders show it (a slider's move writes them all back)
            this.acWhiteBalanceEyedropperButton.Checked = false;
        }

        /// <summary>
        /// Colors the information.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="IdPhotos.Package.ColorInfoArgs"/> instance containing the event data.</param>
        private void photoBox_ColorInfo(object sender, ColorInfoArgs e)
        {
            return;
        }

        /// <summary>
        /// The method for opening an image file
        /// </summary>
        private void openButtonItem_Click(object sender, EventArgs e)
        {
            this.doOpenDialog(null);
        }
        #region Operations for Cropping
        /// <summary>
        /// Handles the Click event of the cropButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cropButtonItem_Click(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.photoBox.Mode = Package.PhotoBox.Modes.Cropping;
        }
        #endregion
        #region Operation for Correction/ChargesAndDeviceProperties
        /// <summary>
        /// Handles the Click event of the colorButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void colorButtonItem_Click(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.photoBox.Mode = Package.PhotoBox.Modes.ColorCorrections;
        }
        #endregion
        #region Save Operation
        /// <summary>
        /// Handles the Click event of the saveButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void saveButtonItem_Click(object sender, EventArgs e)
        {
            this.saveButton_Click(sender, e);
        }
        #endregion
        #region Operations for back and next navigatins
        /// <summary>
        /// Handles the Click event of the backButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void backButtonItem_Click(object sender, EventArgs e)
        {
            // Steps back through the placing steps: right eye, left eye.
            if (this.photoBox.PhotoFile == null)
                return;
            if (this.photoBox.Mode == Package.PhotoBox.Modes.RightEyeSelection)
                this.photoBox.Mode = Package.PhotoBox.Modes.LeftEyeSelection;
            else if (this.photoBox.Mode != Package.PhotoBox.Modes.LeftEyeSelection)
                this.photoBox.Mode = Package.PhotoBox.Modes.RightEyeSelection;
        }

        /// <summary>
        /// Handles the Click event of the nextButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void nextButtonItem_Click(object sender, EventArgs e)
        {
            // Steps forward: left eye, right eye, then the crop.
            if (this.photoBox.PhotoFile == null)
                return;
            if (this.photoBox.Mode == Package.PhotoBox.Modes.LeftEyeSelection)
                this.photoBox.Mode = Package.PhotoBox.Modes.RightEyeSelection;
            else
                this.photoBox.Mode = Package.PhotoBox.Modes.Cropping;
        }

        /// <summary>
        /// Handles the Click event of the nextButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            this.nextButtonItem_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Occurs when [title panel size changed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void titlePanel_SizeChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Croppings the child form_ activated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CroppingChildForm_Activated(object sender, EventArgs e)
        {
            this.panelActivated();
        }

        /// <summary>
        /// Under Mono the side panels are first painted only after a change of the enabled state;
        /// one toggle when the window shows paints them.
        /// </summary>
        private void CroppingChildForm_Shown(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Enabled = true;
        }

        /// <summary>
        /// Croppings the child form_ deactivated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CroppingChildForm_Deactivate(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Croppings the child form_ form closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void CroppingChildForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.panelClosed();
            if (RemovableDrivesWatcher.GetInstance() != null)
                RemovableDrivesWatcher.GetInstance().RemoveDrivesChangedHandler(this.opRemovableDrivesWatcher_DrivesChanged);
            if (this.idForm != null && !this.idForm.IsDisposed)
                this.idForm.Close();
        }

        /// <summary>
        /// Greyeds the edits_ on enter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GrayedEdits_OnEnter(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Greyeds the edits_ on leave.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GrayedEdits_OnLeave(object sender, EventArgs e)
        {
            return;
        }

        private void titlePanel_Paint(object sender, PaintEventArgs e)
        {
            return;
        }

        #endregion
        /// <summary>
        /// The mtehod for operation on pulsing
        /// </summary>
        private void pulseTimer_Tick(object sender, EventArgs e)
        {
            this.photoBox.Tick();
        }

        private void initalizeCameraTetheredDrive()
        {
            return;
        }

        private void initializeArchiveDrive()
        {
            return;
        }

        private void LoadFirstPhotoFromChecked(Package.PhotoBox.Modes nextMode, bool selectLast)
        {
            return;
        }

        private void exeFileToOpen()
        {
            // A file handed over at startup (command line, drop on the main window) is opened once.
            if (!string.IsNullOrEmpty(this.fileToOpenAtStartup)) {
                string file = this.fileToOpenAtStartup;
                this.fileToOpenAtStartup = null;
                this.LoadGroupFiles(new string[] { file }, false);
            }
        }
        private void updateWindowTitle()
        {
            string title = this.photoBox.PhotoFile != null ? System.IO.Path.GetFileName(this.photoBox.PhotoFile.FileName) : "Photo";
            if (this.currentIdSpec != null)
                title += " - " + this.currentIdSpec.CountryCodeDisplayNameAndSize;
            if (this.isDemoMode)
                title += " (DEMO)";
            this.Text = title;
        }

        private bool doOpenFile(string fileName, Package.PhotoBox.Modes openInMode)
        {
            // The photo is loaded turned as its EXIF says, the face and eyes are looked for, and the
            // chosen format's crop frame is placed from them.
            if (string.IsNullOrEmpty(fileName) || !System.IO.File.Exists(fileName))
                return false;
            IDPhotoFile file;
            try {
                file = new IDPhotoFile(fileName, new AutoRotateOptions { RotateAccordingToExif = true });
            } catch (Exception ex) {
                MessageBox.Show(this, ex.Message, fileName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (file.IsCorrupted) {
                MessageBox.Show(this, file.CorruptedException != null ? file.CorruptedException.Message : fileName, fileName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                file.Dispose();
                return false;
            }
            file.CustomerName = this.opClientNameTextBox_lngi.Text; // the photo takes the name the box shows
            Cursor former = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            try {
                AutoDetectProfile detected = AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IcaoComplianceLevels.FaceAndEyes, SELVEMEX.RotateDetection.Disabled);
                file.AssignAutoDetectProfile(detected, this.currentIdSpec);
            } finally {
                this.Cursor = former;
            }
            this.photoBox.PhotoCorrections.Zero();
            this.photoBox.LoadPhotoFromFile(file, openInMode == Package.PhotoBox.Modes.PreloadFile ? Package.PhotoBox.Modes.Cropping : openInMode);
            this.photoBox.IdSpecification = this.currentIdSpec;
            this.acRestoreFromBitmapCorrectionsObject(this.photoBox.PhotoCorrections);
            this.updateMessagesFromAutoDetect(file, this.currentIdSpec, null);
            this.updateWindowTitle();
            return true;
        }

        private void ShowAndHidePanels()
        {
            bool loaded = this.photoBox.PhotoFile != null;
            this.acFunctionsPanel_lngi.Enabled = loaded;
            this.crPositionPanel.Enabled = loaded;
            this.crRotatePanel.Enabled = loaded;
            bool placingEyes = this.photoBox.Mode == Package.PhotoBox.Modes.LeftEyeSelection
                || this.photoBox.Mode == Package.PhotoBox.Modes.RightEyeSelection;
            this.leTitleLabel.Visible = this.photoBox.Mode == Package.PhotoBox.Modes.LeftEyeSelection;
            this.reTitleLabel.Visible = this.photoBox.Mode == Package.PhotoBox.Modes.RightEyeSelection;
            this.nextButtonItem.Enabled = loaded;
            this.backButtonItem.Enabled = loaded && placingEyes;
        }

        private void removableDrivesClear()
        {
            while (this.buttonTableLayoutPanel.Controls.Count > 0)
                this.buttonTableLayoutPanel.Controls[0].Dispose();
        }



        private void opRemovableDrivesWatcher_DrivesChanged(object sender, EventArgs e)
        {
            // One button per drive the watcher lists, in its order.
            this.removableDrivesClear();
            foreach (RemovableDriveInfo drive in RemovableDrivesWatcher.GetInstance().GetDrives()) {
                SimpleButton button = new SimpleButton { Text = drive.DisplayName, Image = drive.Icon, Tag = drive, Dock = DockStyle.Fill };
                button.Click += this.opDriveButton_Click;
                this.buttonTableLayoutPanel.Controls.Add(button);
            }
        }

        private void updatePhotoBoxSize()
        {
            return;
        }

        private void doOpenDialog(string initialDirectory)
        {
            if (!string.IsNullOrEmpty(initialDirectory))
                this.openFileDialog.InitialDirectory = initialDirectory;
            this.openFileDialog.Multiselect = true;
            if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                this.LoadGroupFiles(this.openFileDialog.FileNames, true);
        }

        /// <summary>
        /// Loads the batch.
        /// </summary>
        /// <param name="files">The files.</param>
        /// <param name="viaDialogBox">if set to <c>true</c> [via dialog box].</param>
        /// <param name="addToGroup">if set to <c>true</c> [add to group].</param>
        /// <param name="nextMode">The next mode.</param>
        public void LoadGroupFiles(string[] files, bool viaDialogBox,
            bool addToGroup = false, Package.PhotoBox.Modes? nextMode = null)
        {
            // The files become the group (or join it); the first new one is opened.
            if (files == null || files.Length == 0)
                return;
            if (!addToGroup)
                this.filesGroup.Clear();
            int first = this.filesGroup.Count;
            this.filesGroup.AddRange(files);
            this.fileGroupSelectedIndex = first;
            this.doOpenFile(this.filesGroup[first], nextMode ?? Package.PhotoBox.Modes.Cropping);
            this.updateFileGroupControls();
        }

        public void  AddFileToGroup(string file)
        {
            this.LoadGroupFiles(new string[] { file }, false, true);
        }

        private void openFileButton_Click(object sender, EventArgs e)
        {
            this.doOpenDialog(null);
        }



        private void updateFileGroupControls()
        {
            bool group = this.filesGroup.Count > 1;
            this.opGroupLoadPanel.Visible = group;
            this.opGroupIndexLabel.Text = (this.fileGroupSelectedIndex + 1) + " / " + this.filesGroup.Count;
            this.opGroupFileNameLabel.Text = this.filesGroup.Count > 0 ? System.IO.Path.GetFileName(this.filesGroup[this.fileGroupSelectedIndex]) : "";
            this.opGroupPriorButton.Enabled = this.fileGroupSelectedIndex > 0;
            this.opGroupNextButton.Enabled = this.fileGroupSelectedIndex < this.filesGroup.Count - 1;
            this.updateImagesPreview();
        }

        /// <summary>
        /// The group strip: a thumbnail per photo of the group, the shown one framed; the shown
        /// one's mark follows its crop check.
        /// </summary>
        private void updateImagesPreview()
        {
            this.imagesPreview.Visible = this.filesGroup.Count > 1;
            if (!this.filesGroup.SequenceEqual(this.imagesPreview.PhotoFiles.Select(f => f.FilePath))) {
                foreach (PhotoFile f in this.imagesPreview.PhotoFiles)
                    f.Dispose();
                this.imagesPreview.ClearAndDispose();
                this.imagesPreview.AddRange(this.filesGroup.Select(f => new PhotoFile(f)), true);
            }
            if (this.filesGroup.Count == 0)
                return;
            IdPhotos.CustomControls.ImagePreviewItem item = this.imagesPreview.Items[this.fileGroupSelectedIndex];
            this.imagesPreview.FocusedItem = item;
            item.IsFocused = true;
            if (this.photoBox.PhotoFile != null && this.currentIdSpec != null && !this.photoBox.CropFrame.IsEmpty)
                item.PhotoFile.FormatInfo.State = this.photoBox.CropError;
        }

        private void updateMessagesFromAutoDetect(IDPhotoFile file, IdSpecification newSpec, IdSpecification oldSpec)
        {
            // Without a face and both eyes the eyes are left to be placed by hand: the window goes to
            // the left-eye step and says so; otherwise the crop checks speak.
            AutoDetectProfile ad = file != null ? file.AutoDetectProfile : null;
            bool found = ad != null && ad.IsFaceDetected && ad.IsLeftEyeDetected && ad.IsRightEyeDetected;
            this.opErrorPanel.Visible = file != null && !found;
            if (file != null && !found) {
                this.opErrorInfo_lngi.Text = "The face and eyes were not found. Click the left eye, then Next, then the right eye.";
                this.photoBox.Mode = Package.PhotoBox.Modes.LeftEyeSelection;
            } else if (found && (this.photoBox.Mode == Package.PhotoBox.Modes.LeftEyeSelection || this.photoBox.Mode == Package.PhotoBox.Modes.RightEyeSelection))
                this.photoBox.Mode = Package.PhotoBox.Modes.Cropping; // a face found later ends the eye steps
            this.photoBox_OnCropErrorChanged(this.photoBox, EventArgs.Empty);
        }

        /// <summary>
        /// Always true, so no specification is treated as blocked here.
        /// </summary>
        private bool isIDNotBlockedByDeepDemo(IdSpecification spec)
        {
            return true;
        }

        private void refreshIdSpecificationData(IdSpecification newSpec, bool force = false)
        {
            // The chosen format becomes the photo's: the face lines follow its measure and the crop
            // frame is placed by its rule, then checked.
            if (newSpec == null || (newSpec == this.currentIdSpec && !force) || !this.isIDNotBlockedByDeepDemo(newSpec))
                return;
            IdSpecification oldSpec = this.currentIdSpec;
            this.currentIdSpec = newSpec;
            this.localId = newSpec.ID;
            if (this.opIDGridLookUpEdit_lngi.EditValue != newSpec)
                this.opIDGridLookUpEdit_lngi.EditValue = newSpec;
            IDPhotoFile file = this.photoBox.PhotoFile;
            if (file != null && file.AutoDetectProfile != null)
                file.AssignAutoDetectProfile(file.AutoDetectProfile, newSpec);
            this.photoBox.IdSpecification = newSpec;
            // The eyes are levelled again for the format; the angle box shows it.
            this.photoBox_RotateChanged(this.photoBox, EventArgs.Empty);
            if (file != null)
                this.updateMessagesFromAutoDetect(file, newSpec, oldSpec);
            this.updateWindowTitle();
        }

        private void opIDGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.refreshIdSpecificationData(this.opIDGridLookUpEdit_lngi.EditValue as IdSpecification);
        }

        /// <summary>
        /// Setups the dynamic texts.
        /// </summary>
        private void setupDynamicTexts()
        {
            return;
        }

        private void rotate90CCWBtn_Click(object sender, EventArgs e)
        {
            this.photoBox.Rotate(RotateFlipType.Rotate270FlipNone);
            this.updateMessagesFromAutoDetect(this.photoBox.PhotoFile, this.currentIdSpec, this.currentIdSpec);
        }

        private void rotate180Btn_Click(object sender, EventArgs e)
        {
            this.photoBox.Rotate(RotateFlipType.Rotate180FlipNone);
            this.updateMessagesFromAutoDetect(this.photoBox.PhotoFile, this.currentIdSpec, this.currentIdSpec);
        }

        private void rotate90CWBtn_Click(object sender, EventArgs e)
        {
            this.photoBox.Rotate(RotateFlipType.Rotate90FlipNone);
            this.updateMessagesFromAutoDetect(this.photoBox.PhotoFile, this.currentIdSpec, this.currentIdSpec);
        }

        private void opClientNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.photoBox.PhotoFile.CustomerName = this.opClientNameTextBox_lngi.Text;
        }

        private void opShowButtons_CheckedChanged(object sender, EventArgs e)
        {
            this.photoBox.SetLoadModeViews(this.opShowCropButton.Checked, this.opShowLinesButton.Checked, this.opShowMaskButton.Checked);
            this.photoBox.Refresh();
        }

        private void opErrorIgoreButton_Click(object sender, EventArgs e)
        {
            this.opErrorPanel.Visible = false;
        }

        private void opGroupPriorButton_Click(object sender, EventArgs e)
        {
            if (this.fileGroupSelectedIndex > 0) {
                this.fileGroupSelectedIndex--;
                this.doOpenFile(this.filesGroup[this.fileGroupSelectedIndex], Package.PhotoBox.Modes.Cropping);
                this.updateFileGroupControls();
            }
        }

        private void opGroupNextButton_Click(object sender, EventArgs e)
        {
            if (this.fileGroupSelectedIndex < this.filesGroup.Count - 1) {
                this.fileGroupSelectedIndex++;
                this.doOpenFile(this.filesGroup[this.fileGroupSelectedIndex], Package.PhotoBox.Modes.Cropping);
                this.updateFileGroupControls();
            }
        }
        /// <summary>
        /// Handles the Tick event of the groupLoadTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void groupLoadTimer_Tick(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Handles the Click event of the opTetheredButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void opTetheredButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void opDriveButton_Click(object sender, EventArgs e)
        {
            this.openRemovableDrive(sender, false);
        }

        private void openRemovableDrive(object sender, bool isAutoOpen)
        {
            // A disk opens the file dialog at its root; a portable device's photos are imported into
            // the storage folder, then opened as a group.
            RemovableDriveInfo drive = (RemovableDriveInfo)((Control)sender).Tag;
            if (!drive.IsPortable) {
                this.doOpenDialog(drive.RootPath);
                return;
            }
            MelnoLia.PortableDevice.PortableDevice device = MelnoLia.PortableDevice.PortableDeviceManager.GetInstance().FindDevice(drive.DeviceId);
            if (device == null)
                return;
            string[] photoTypes = { ".bmp", ".jpg", ".jpe", ".jpeg", ".png", ".tif", ".tiff" };
            List<MelnoLia.PortableDevice.PortableDeviceFile> files = device.Root.GetFiles(true).OfType<MelnoLia.PortableDevice.PortableDeviceFile>()
                .Where(f => photoTypes.Contains(System.IO.Path.GetExtension(f.Name).ToLowerInvariant())).ToList();
            using (PortableFilesImportForm importForm = PortableFilesImportForm.Create(device, files, Properties.Settings.Default.PhotosRepositoryFolder)) {
                importForm.PortableFiles = new List<string>();
                importForm.ShowDialog(this);
                if (importForm.PortableFiles.Count > 0)
                    this.LoadGroupFiles(importForm.PortableFiles.ToArray(), false);
            }
        }
        private void ipItemsInOneRow_lngi_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        private void fullScreenSelectionButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void loadInFullScreenView(bool isFromAutoLoading)
        {
            return;
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void removeSelectedButton_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// The corrections as a preset string: their values, ';'-separated.
        /// </summary>
        private string acSerializeToPresetString()
        {
            // The corrections as a flat list of integers, in a fixed order.
            BitmapCorrections c = this.photoBox.PhotoCorrections;
            return string.Join(";", new int[] { c.Temp, c.Tint, c.Exposure, c.Contrast, c.Highlights, c.Shadows, c.Whites, c.Blacks,
                c.Red, c.Green, c.Blue, c.Saturation, c.Sharpness, c.BWMode });
        }

        /// <summary>
        /// Applies a preset string to the corrections and their controls; an empty or short one
        /// changes nothing.
        /// </summary>
        private void acDeserializeFromPresetString(string strVal)
        {
            if (string.IsNullOrEmpty(strVal))
                return;
            int[] v = strVal.Split(';').Select(x => { int i; int.TryParse(x, out i); return i; }).ToArray();
            if (v.Length < 14)
                return;
            BitmapCorrections c = this.photoBox.PhotoCorrections;
            c.Temp = v[0]; c.Tint = v[1]; c.Exposure = v[2]; c.Contrast = v[3]; c.Highlights = v[4]; c.Shadows = v[5];
            c.Whites = v[6]; c.Blacks = v[7]; c.Red = v[8]; c.Green = v[9]; c.Blue = v[10]; c.Saturation = v[11];
            c.Sharpness = v[12]; c.BWMode = v[13];
            this.acRestoreFromBitmapCorrectionsObject(c);
        }

        private void acSaveAsPreset(string presetName, string propertyName)
        {
            IdPhotos.Properties.Settings.Default[propertyName] = this.acSerializeToPresetString();
            IdPhotos.Properties.Settings.Default.Save();
        }

        private void acmSetDefColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acSaveAsPreset("Color", "defColorPreset");
        }

        private void acmSetDefBWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acSaveAsPreset("BW", "defBWPreset");
        }

        private void acmSetDefSepiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acSaveAsPreset("Sepia", "defSepiaPreset");
        }

        private void acmSetDefCustom1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acSaveAsPreset("Custom 1", "defCustom1Preset");
        }

        private void acmSetDefCustom2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acSaveAsPreset("Custom 2", "defCustom2Preset");
        }

        private void acmSetDefCustom3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acSaveAsPreset("Custom 3", "defCustom3Preset");
        }

        /// <summary>
        /// Applies the profile string, or defValue when it is empty.
        /// </summary>
        private void acRestoreFromPreset(string simpleStringProfile, string profileName, string defValue)
        {
            this.acDeserializeFromPresetString(string.IsNullOrEmpty(simpleStringProfile) ? defValue : simpleStringProfile);
        }

        private void corrZeroButton_Click(object sender, EventArgs e)
        {
            // through the setters (Zero raises no Changed): the preview and the photo's corrections follow
            this.acDeserializeFromPresetString(string.Join(";", new int[14]));
        }

        private void acGrayscaleButton_Click(object sender, EventArgs e)
        {
            this.acRestoreFromPreset(IdPhotos.Properties.Settings.Default.defBWPreset, "BW", null);
            this.setBWMode(1);
        }

        private void acSepiaButton_Click(object sender, EventArgs e)
        {
            this.acRestoreFromPreset(IdPhotos.Properties.Settings.Default.defSepiaPreset, "Sepia", null);
            this.setBWMode(2);
        }

        private void acColorButton_Click(object sender, EventArgs e)
        {
            this.acRestoreFromPreset(IdPhotos.Properties.Settings.Default.defColorPreset, "Color", null);
            this.setBWMode(0);
        }
        #region Color Correction Presets

        private void acmCustom1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acRestoreFromPreset(IdPhotos.Properties.Settings.Default.defCustom1Preset, "Custom 1", null);
        }

        private void acmCustom2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acRestoreFromPreset(IdPhotos.Properties.Settings.Default.defCustom2Preset, "Custom 2", null);
        }

        private void acmCustom3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.acRestoreFromPreset(IdPhotos.Properties.Settings.Default.defCustom3Preset, "Custom 3", null);
        }
        #endregion
        #region Visibility Switcher

        private void acVisibilityToolStripMenuItem_CheckChanged(object sender, EventArgs e)
        {
            return;
        }
        #endregion
        /// <summary>
        /// Restores from bitmap corrections object.
        /// </summary>
        /// <param name="colorCorrections">The color corrections.</param>
        private void acRestoreFromBitmapCorrectionsObject(BitmapCorrections colorCorrections)
        {
            // The sliders take the values without writing them back (see correction_ValueChanged).
            if (colorCorrections == null)
                return;
            this.lockOpLoadButtons = true;
            try {
                this.acTempTrackBar.Value = colorCorrections.Temp;
                this.acTintTrackBar.Value = colorCorrections.Tint;
                this.acExposureTrackBar.Value = colorCorrections.Exposure;
                this.acContrastTrackBar.Value = colorCorrections.Contrast;
                this.acHighlightsTrackBar.Value = colorCorrections.Highlights;
                this.acShadowsTrackBar.Value = colorCorrections.Shadows;
                this.acWhitesTrackBar.Value = colorCorrections.Whites;
                this.acBlacksTrackBar.Value = colorCorrections.Blacks;
                this.acRedTrackBar.Value = colorCorrections.Red;
                this.acGreenTrackBar.Value = colorCorrections.Green;
                this.acBlueTrackBar.Value = colorCorrections.Blue;
                this.acSaturationTrackBar.Value = colorCorrections.Saturation;
                this.acSharpnessTrackBar.Value = colorCorrections.Sharpness;
            } finally {
                this.lockOpLoadButtons = false;
            }
        }

        #region Correction Events

        private void correction_ValueChanged(object sender, EventArgs e)
        {
            // A moved slider goes into the photo's corrections; the preview shows them from the
            // colour step on.
            if (this.lockOpLoadButtons || this.photoBox.PhotoFile == null)
                return;
            BitmapCorrections c = this.photoBox.PhotoCorrections;
            c.Temp = this.acTempTrackBar.Value;
            c.Tint = this.acTintTrackBar.Value;
            c.Exposure = this.acExposureTrackBar.Value;
            c.Contrast = this.acContrastTrackBar.Value;
            c.Highlights = this.acHighlightsTrackBar.Value;
            c.Shadows = this.acShadowsTrackBar.Value;
            c.Whites = this.acWhitesTrackBar.Value;
            c.Blacks = this.acBlacksTrackBar.Value;
            c.Red = this.acRedTrackBar.Value;
            c.Green = this.acGreenTrackBar.Value;
            c.Blue = this.acBlueTrackBar.Value;
            c.Saturation = this.acSaturationTrackBar.Value;
            c.Sharpness = this.acSharpnessTrackBar.Value;
            // The mode is switched once the values are in, so the corrected preview shows this move.
            if (this.photoBox.Mode != Package.PhotoBox.Modes.ColorCorrections)
                this.photoBox.Mode = Package.PhotoBox.Modes.ColorCorrections;
        }
        #endregion
        /// <summary>
        /// Handles the Click event of the acMoreButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void acMoreButton_Click(object sender, EventArgs e)
        {
            this.acPresetPopupMenu.Show(this.acMoreButton, new Point(0, this.acMoreButton.Height));
        }

        private void spCornerCBox_lngi_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        private void acWhiteBalanceEyedropperButton_CheckedChanged(object sender, EventArgs e)
        {
            this.photoBox.WhiteBalanceEyedropperEnabled = this.acWhiteBalanceEyedropperButton.Checked;
        }

        /// <summary>
        /// Handles the Click event of the corrRetouchButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void corrRetouchButton_Click(object sender, EventArgs e)
        {
            this.openRetouch(true);
        }

        /// <summary>
        /// Handles the Click event of the lngi_corrExternalRetouchButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void corrExternalRetourchButton_Click(object sender, EventArgs e)
        {
            this.openRetouch(false);
        }

        /// <summary>
        /// Handles the Click event of the SaveAfterRetushButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SaveAfterRetushButton_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void corrBackgroundEditButton_Click(object sender, EventArgs e)
        {
            // The background is found (GrabCut) and made flat; the photo takes (and keeps) the edited picture.
            // Without a face (Apply gives null) the photo stays as it is.
            if (this.photoBox.PhotoFile == null)
                return;
            Cursor former = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            try {
                Bitmap edited = BackgroundMarker.Apply(this.photoBox.PhotoFile.Photo.Image);
                if (edited != null)
                    this.photoBox.UpdateSourceAfterRetouch(edited);
            } finally {
                this.Cursor = former;
            }
        }

        private void openRetouch(bool useInternalEditor)
        {
            // The photo editor covers the photo box until the retouch is accepted or cancelled.
            if (this.photoBox.PhotoFile == null || this.retouchControl != null)
                return;
            if (!useInternalEditor) {
                this.openExternalEditor();
                return;
            }
            this.retouchControl = new RetouchControl { Dock = DockStyle.Fill };
            this.retouchControl.Finished += (s, e) => this.closeRetouch();
            this.clientPanel.Controls.Add(this.retouchControl);
            this.retouchControl.BringToFront();
            this.retouchControl.Open(this.photoBox.PhotoFile.Photo.Image);
        }

        /// <summary>
        /// The editor named in the settings gets a copy of the photo in the format chosen there; when it ends, the
        /// photo takes what it saved.
        /// </summary>
        private void openExternalEditor()
        {
            string editor = IdPhotos.Properties.Settings.Default.ExternalPhotoEditor;
            if (string.IsNullOrEmpty(editor) || !System.IO.File.Exists(editor)) {
                MelnoLia.LngProvider.ShowMessageDialog("External editor not found: $name", editor);
                return;
            }
            string ext = IdPhotos.Properties.Settings.Default.ExternalPhotoEditorFormat;
            System.Drawing.Imaging.ImageFormat format = ext == ".jpg" ? System.Drawing.Imaging.ImageFormat.Jpeg : ext == ".png" ? System.Drawing.Imaging.ImageFormat.Png
                : ext == ".tif" ? System.Drawing.Imaging.ImageFormat.Tiff : System.Drawing.Imaging.ImageFormat.Bmp;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IdPhotos_retouch" + (format.Equals(System.Drawing.Imaging.ImageFormat.Bmp) ? ".bmp" : ext));
            this.photoBox.PhotoFile.Photo.Image.Save(file, format);
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(editor, "\"" + file + "\"") { UseShellExecute = false }))
                process.WaitForExit();
            using (Bitmap edited = new Bitmap(file))
                this.photoBox.UpdateSourceAfterRetouch(new Bitmap(edited));
        }

        private void closeRetouch()
        {
            if (this.retouchControl == null)
                return;
            RetouchControl rc = this.retouchControl;
            this.retouchControl = null;
            if (rc.Result != null)
                this.photoBox.UpdateSourceAfterRetouch(rc.Result); // the photo keeps the picture
            this.clientPanel.Controls.Remove(rc);
            rc.Dispose();
        }

        #region Operations on Color Corrections
        #endregion

        private void rotateUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null && (float)this.chRotateUpDown_lngi.Value != this.photoBox.RotateAngle)
                this.photoBox.RotateAngle = (float)this.chRotateUpDown_lngi.Value;
        }

        private void rotateZeroBtn_Click(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.photoBox.RotateAngle = 0.0f;
        }

        private void rotateAutoBtn_Click(object sender, EventArgs e)
        {
            // The face is looked for again on the photo turned as it lies; a found face also levels the eyes.
            if (this.photoBox.PhotoFile == null)
                return;
            this.photoBox.AutoRotate();
            // The box's AutoRotate clears the angle the detection levelled the eyes by; the format places the face again.
            this.refreshIdSpecificationData(this.currentIdSpec, true);
            this.updateMessagesFromAutoDetect(this.photoBox.PhotoFile, this.currentIdSpec, this.currentIdSpec);
        }

        private void photoBox_RotateChanged(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.chRotateUpDown_lngi.Value = (decimal)this.photoBox.RotateAngle;
        }

        private void photoBox_OnCropErrorChanged(object sender, EventArgs e)
        {
            string text = null;
            // Without a placed crop frame (no face yet) there is nothing to check.
            switch (this.photoBox.PhotoFile != null && this.currentIdSpec != null && !this.photoBox.CropFrame.IsEmpty ? this.photoBox.CropError : Package.PhotoBox.CropErrors.None) {
                case Package.PhotoBox.CropErrors.TooLowResolution:
                    text = "The photo's resolution is too low for this format.";
                    break;
                case Package.PhotoBox.CropErrors.FaceOutOfCrop:
                    text = "The face is not within the crop.";
                    break;
                case Package.PhotoBox.CropErrors.NotEnoughImage:
                    text = "There is not enough photo around the face for this format.";
                    break;
                case Package.PhotoBox.CropErrors.EyesOutOfArea:
                    text = "The eyes are outside the format's eyes area.";
                    break;
            }
            this.crErrorLabel_lngi.Text = text ?? "";
            this.crErrorPanel.Visible = text != null;
            this.updateImagesPreview();
        }
        private void crCropBiggerButton_Click(object sender, EventArgs e)
        {
            this.changeCropFrame(0, 0, 1.02f);
        }

        private void crCropSmallerButton_Click(object sender, EventArgs e)
        {
            this.changeCropFrame(0, 0, 1 / 1.02f);
        }

        private void crCropLeftButton_Click(object sender, EventArgs e)
        {
            this.changeCropFrame(-0.01f, 0, 1);
        }

        private void crCropRightButton_Click(object sender, EventArgs e)
        {
            this.changeCropFrame(0.01f, 0, 1);
        }

        private void crCropUpButton_Click(object sender, EventArgs e)
        {
            this.changeCropFrame(0, -0.01f, 1);
        }

        private void crCropDownButton_Click(object sender, EventArgs e)
        {
            this.changeCropFrame(0, 0.01f, 1);
        }

        private void chRotateUpButton_Click(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.photoBox.RotateAngle += 0.5f;
        }

        private void chRotateDownButton_Click(object sender, EventArgs e)
        {
            if (this.photoBox.PhotoFile != null)
                this.photoBox.RotateAngle -= 0.5f;
        }
        #region Save Operation

        private void exportToArchive(string fileNameInPhotoReporitory, bool overwriteMode)
        {
            return;
        }

        private void doSaveFile(string fileName, ImageFileFormat fileFormat, PhotosSelectionMessageBox.RenderType renderType)
        {
            // The cropped photo at the format's pixel size, in the format of the file's extension.
            if (this.photoBox.PhotoFile == null || renderType == PhotosSelectionMessageBox.RenderType.Cancel)
                return;
            this.photoBox.SavePhotoToFile(fileName, true);
        }

        private void doSaveDialog(string initialDirectory, bool defaultAction)
        {
            if (this.photoBox.PhotoFile == null)
                return;
            SaveDialogHelper helper = createSaveHelper(this.currentIdSpec, PhotosSelectionMessageBox.RenderType.FullProcessed);
            this.saveFileDialog.Filter = helper.GetFilter();
            this.saveFileDialog.FilterIndex = 1;
            if (!string.IsNullOrEmpty(initialDirectory))
                this.saveFileDialog.InitialDirectory = initialDirectory;
            // The name proposed is built by the file naming pattern of the settings.
            IdSpecification spec = this.currentIdSpec;
            this.saveFileDialog.FileName = ParametrizedTexts.GenerateFileName(IdPhotos.Properties.Settings.Default.FileNamingPattern,
                System.IO.Path.GetFileNameWithoutExtension(this.photoBox.PhotoFile.FileName), this.opClientNameTextBox_lngi.Text,
                spec?.DisplayName, spec?.DisplaySize, spec?.DisplaySize, spec?.CountryFullName, "1");
            if (this.saveFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            string fileName = helper.MakeCorrectionOfFileExt(this.saveFileDialog.FileName, this.saveFileDialog.FilterIndex);
            this.doSaveFile(fileName, helper.GetFileFormat(this.saveFileDialog.FilterIndex), PhotosSelectionMessageBox.RenderType.FullProcessed);
        }
        #endregion

        private void whatToDoQuestion(TabActionsMessageBox.Operation operation)
        {
            return;
        }

        /// <summary>
        /// Always returns null for every render type; callers that go on to save or print must
        /// handle a null bitmap.
        /// </summary>
        private Bitmap prepareBitmap(PhotosSelectionMessageBox.RenderType renderType)
        {
            return null;
        }

        /// <summary>
        /// The save dialog's file types: JPEG, PNG and BMP.
        /// </summary>
        private static SaveDialogHelper createSaveHelper(IdSpecification idSpec, PhotosSelectionMessageBox.RenderType renderType)
        {
            return new SaveDialogHelper(ImageFileFormat.JpegFile, ImageFileFormat.PngFile, ImageFileFormat.BmpFile);
        }

        private void saveImageToFile(Bitmap bmp, string fileName, ImageFileFormat fileFormat, ExifInfo exif, PhotosSelectionMessageBox.RenderType renderType)
        {
            return;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            this.doSaveDialog(null, false);
        }

        private bool fileAlreadyExistsInRepository()
        {
            // Always true, so any caller that branches on it always takes the existing-file path.
            return true;
        }

        private void saveToPhotoRepositoryAndArchive(bool overwriteMode)
        {
            return;
        }

        private void svPeformSaveOperation(bool overwriteMode)
        {
            return;
        }

        private void svUpdateButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void svNewVerButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void spCombinePrintButton_Click(object sender, EventArgs e)
        {
            return;
        }
        private void prNextPhotoButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void spBurnButton_Click(object sender, EventArgs e)
        {
            // The burn window asks for the photo's file when it burns (burnForm_OnSaveExecutedFile).
            if (this.photoBox.PhotoFile == null)
                return;
            string name = SaveDialogHelper.NormalizeFileName(System.IO.Path.GetFileNameWithoutExtension(this.photoBox.PhotoFile.FileName)
                + (this.currentIdSpec != null ? "_" + this.currentIdSpec.ID : ""));
            using (var burnForm = new BurnDisc.BurnForm(BurnDisc.BurnForm.BurnMode.SaveEditedMedia, new List<string> { name }, PhotosSelectionMessageBox.RenderType.FullProcessed)) {
                burnForm.AddFileNameRequested(this.burnForm_OnSaveExecutedFile);
                burnForm.ShowDialog(this);
            }
        }

        private void spSendByEmail_Click(object sender, EventArgs e)
        {
            // The cropped photo is written to a temporary JPEG and sent through the e-mail windows.
            if (this.photoBox.PhotoFile == null)
                return;
            string name = SaveDialogHelper.NormalizeFileName(System.IO.Path.GetFileNameWithoutExtension(this.photoBox.PhotoFile.FileName)
                + (this.currentIdSpec != null ? "_" + this.currentIdSpec.ID : "")) + ".jpg";
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            this.doSaveFile(file, ImageFileFormat.JpegFile, PhotosSelectionMessageBox.RenderType.FullProcessed);
            PhotoEmail.SendPhoto(this, this.currentIdSpec != null ? this.currentIdSpec.DisplayName : "", file, this.opClientNameTextBox_lngi.Text);
        }

        /// <summary>
        /// Burns the form_ on save executed file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="fileExtFilterIndex">Index of the file ext filter.</param>
        /// <param name="renderType">Type of the render.</param>
        private string burnForm_OnSaveExecutedFile(string fileName, int fileExtFilterIndex,
            PhotosSelectionMessageBox.RenderType renderType)
        {
            // The crop is written to a temporary file of the chosen type (JPEG when none), whose path
            // the burn window burns.
            SaveDialogHelper helper = createSaveHelper(this.currentIdSpec, renderType);
            int index = helper.GetFileFormat(fileExtFilterIndex) != null ? fileExtFilterIndex : 1;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                helper.MakeCorrectionOfFileExt(SaveDialogHelper.NormalizeFileName(fileName), index));
            this.doSaveFile(file, helper.GetFileFormat(index), renderType);
            return file;
        }

        private void opIDGridLookUpEdit_lngi_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The long list is replaced by the searchable format chooser.
            e.Cancel = true;
            this.showAdvancedFormatSelectionForm(this.formatSearchLastValue);
        }

        #region Operations on Advanced format select form

        private void showAdvancedFormatSelectionForm(string searchPath = null)
        {
            if (this.idForm != null && !this.idForm.IsDisposed)
                this.idForm.Close();
            this.idForm = new IdFormatSelectForm();
            this.idForm.OdIdFormatSelectClose += this.idForm_OdIdFormatSelectClose;
            this.idForm.Popup(this.RectangleToScreen(this.ClientRectangle), searchPath);
            this.idForm.Show(this);
        }

        private void idForm_OdIdFormatSelectClose(DialogResult result, IdSpecification idSpec)
        {
            if (this.idForm != null)
                this.formatSearchLastValue = this.idForm.CurrentSearch;
            if (result == DialogResult.OK && idSpec != null)
                this.refreshIdSpecificationData(idSpec);
        }
        #endregion

        /// <summary>
        /// Captures the signature.
        /// </summary>
        /// <param name="signatureWidth">Width of the signature.</param>
        /// <param name="signatureHeight">Height of the signature.</param>
        /// <param name="format">The format.</param>
        /// <param name="margin">The margin.</param>
        private Bitmap captureSignature(int signatureWidth, int signatureHeight, System.Drawing.Imaging.PixelFormat format, int margin = 0)
        {
            // Always returns null, regardless of the size, pixel format and margin requested.
            return null;
        }

        private void uploadToButton_Click(object sender, EventArgs e)
        {
            // The prepared photo goes to the service that takes photos of the chosen format.
            this.uploadToDocumentService();
        }

        private void opIDGridLookUpEdit_lngi_QueryCloseUp(object sender, CancelEventArgs e)
        {
            return;
        }

        #region Quick jump
        private void quickJumpButton_Click(object sender, EventArgs e)
        {
            return;
        }
        #endregion
        private void imagesPreview_ForceDefaultAction(object sender, EventArgs e)
        {
            // a click on a photo of the group shows it
            int index = Array.IndexOf(this.imagesPreview.Items, sender);
            if (index < 0 || index == this.fileGroupSelectedIndex)
                return;
            this.fileGroupSelectedIndex = index;
            this.doOpenFile(this.filesGroup[index], Package.PhotoBox.Modes.Cropping);
            this.updateFileGroupControls();
        }

        private void createPagesViewer()
        {
            return;
        }

        private void closePagesView()
        {
            return;
        }

        private void reinitializePagesViewer()
        {
            return;
        }
        private void pagesViewerControl_OnSetAsDefaultForFormat(bool reset)
        {
            return;
        }
        private void pagesViewerControl_AddNewLayout(object sender, EventArgs e)
        {
            return;
        }

        private void pagesViewerControl_OnSelectedGroupChagned(NestingGroup ng)
        {
            return;
        }
       #region MenuItems of the PrintInfo

        private void keywordsLabel_MouseDown(object sender, MouseEventArgs e)
        {
            return;
        }

        private void keywordsMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }
        #endregion
        #region Printing Operations
        #endregion

        /// <summary>
        /// Handles the Click event of the prPrintToFileButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void prPrintToFileButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void ForceFreeMemory()
        {
            return;
        }

        private void prAddDescTextBox_EditValueChanged(object sender, EventArgs e)
        {
            return;
        }

        private void prPrintButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void prPrintPropertiesButton_Click(object sender, EventArgs e)
        {
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // The plainest layout of the window: the photo box fills the middle, the opening, format,
            // rotation, eyes and crop controls stand on the left, the colour and output controls on
            // the right.
            this.components = new System.ComponentModel.Container();
            this.photoBox = new IdPhotos.Package.PhotoBox();
            this.clientPanel = new System.Windows.Forms.Panel();
            this.contextPanel = new System.Windows.Forms.Panel();
            this.acFunctionsPanel_lngi = new System.Windows.Forms.Panel();
            this.opOpenFileButton = new DevExpress.XtraEditors.DropDownButton();
            this.opIDGridLookUpEdit_lngi = new MelnoLia.ExDevExpressControls.ExGridLookupEdit();
            this.opClientNameLabel = new System.Windows.Forms.Label();
            this.opClientNameTextBox_lngi = new System.Windows.Forms.TextBox();
            this.crRotatePanel = new System.Windows.Forms.Panel();
            this.rotate90CCWBtn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.rotate180Btn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.rotate90CWBtn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.chRotateAutoBtn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.chRotateZeroBtn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.chRotateDownButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.chRotateUpButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.chRotateUpDown_lngi = new DevExpress.XtraEditors.SpinEdit();
            this.crPositionPanel = new System.Windows.Forms.Panel();
            this.crCropUpButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.crCropDownButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.crCropLeftButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.crCropRightButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.crCropBiggerButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.crCropSmallerButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.backButtonItem = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.nextButtonItem = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.leTitleLabel = new MelnoLia.Controls.TextLabel();
            this.reTitleLabel = new MelnoLia.Controls.TextLabel();
            this.opShowCropButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
            this.opShowLinesButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
            this.opShowMaskButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
            this.crErrorPanel = new System.Windows.Forms.Panel();
            this.crErrorLabel_lngi = new System.Windows.Forms.Label();
            this.opErrorPanel = new System.Windows.Forms.Panel();
            this.opErrorInfo_lngi = new MelnoLia.Controls.BulletLabel();
            this.opErrorIgnoreButton = new System.Windows.Forms.Button();
            this.opGroupLoadPanel = new System.Windows.Forms.Panel();
            this.opGroupPriorButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.opGroupNextButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.opGroupIndexLabel = new System.Windows.Forms.Label();
            this.opGroupFileNameLabel = new System.Windows.Forms.Label();
            this.imagesPreview = new IdPhotos.CustomControls.ImagesPreview();
            this.acExposureTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acContrastTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acHighlightsTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acShadowsTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acWhitesTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acBlacksTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acTempTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acTintTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acRedTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acGreenTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acBlueTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acSaturationTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acSharpnessTrackBar = new IdPhotos.CustomControls.CorrTrackBar();
            this.acColorButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.acGrayscaleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.acSepiaButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.acMoreButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.acWhiteBalanceEyedropperButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
            this.corrRetouchButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.corrBackgroundEditButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.lngi_corrExternalRetouchButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.spSaveToFileButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.spSendByEmail = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.spBurnButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.spUploadToSCSButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.uploadToButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.acPresetPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.acmCustom1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmCustom2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmCustom3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSaveAsPresetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSetDefColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSetDefBWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSetDefSepiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSetDefCustom1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSetDefCustom2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acmSetDefCustom3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pulseTimer = new System.Windows.Forms.Timer(this.components);
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            //
            // photoBox
            //
            this.photoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.photoBox.Name = "photoBox";
            this.photoBox.ModeChanged += new System.EventHandler(this.photoBox_ModeChanged);
            this.photoBox.RotateChanged += new System.EventHandler(this.photoBox_RotateChanged);
            this.photoBox.CropErrorChanged += new System.EventHandler(this.photoBox_OnCropErrorChanged);
            this.photoBox.OnException += new System.EventHandler<IdPhotos.Package.ErrorEventArgs>(this.photoBox_OnException);
            this.photoBox.WhiteBalanceEyedropper += new System.EventHandler<WhiteBalanceArgs>(this.photoBox_WhiteBalanceEyedropper);
            this.photoBox.WhiteBalanceEyedropperEnabled = false; // as its button, unchecked
            this.photoBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.photoBox_DragEnter);
            this.photoBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.photoBox_DragDrop);
            //
            // pulseTimer: the photo box's pulse (a crop error blinks, the steps repaint)
            //
            this.pulseTimer.Interval = 250;
            this.pulseTimer.Enabled = true;
            this.pulseTimer.Tick += new System.EventHandler(this.pulseTimer_Tick);
            //
            // clientPanel
            //
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Controls.Add(this.photoBox);
            //
            // contextPanel: the left side, laid out top-down
            //
            this.contextPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.contextPanel.Width = 250;
            this.contextPanel.AutoScroll = true;
            this.contextPanel.Padding = new System.Windows.Forms.Padding(6);
            this.contextPanel.Name = "contextPanel";
            this.opOpenFileButton.Text = "Open photo...";
            this.opOpenFileButton.Name = "opOpenFileButton";
            this.opOpenFileButton.Click += new System.EventHandler(this.openFileButton_Click);
            this.opIDGridLookUpEdit_lngi.Name = "opIDGridLookUpEdit_lngi";
            this.opIDGridLookUpEdit_lngi.EditValueChanged += new System.EventHandler(this.opIDGridLookUpEdit_EditValueChanged);
            this.opIDGridLookUpEdit_lngi.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.opIDGridLookUpEdit_lngi_QueryPopUp);
            this.opClientNameLabel.Text = "Customer name";
            this.opClientNameLabel.Name = "opClientNameLabel";
            this.opClientNameTextBox_lngi.Name = "opClientNameTextBox_lngi";
            this.opClientNameTextBox_lngi.TextChanged += new System.EventHandler(this.opClientNameTextBox_TextChanged);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.ColumnCount = 1;
            this.buttonTableLayoutPanel.AutoSize = true;
            this.opGroupLoadPanel.Name = "opGroupLoadPanel";
            this.opGroupLoadPanel.Height = 50;
            this.opGroupLoadPanel.Visible = false;
            this.opGroupPriorButton.Text = "<";
            this.opGroupPriorButton.Bounds = new System.Drawing.Rectangle(0, 0, 30, 24);
            this.opGroupPriorButton.Click += new System.EventHandler(this.opGroupPriorButton_Click);
            this.opGroupNextButton.Text = ">";
            this.opGroupNextButton.Bounds = new System.Drawing.Rectangle(34, 0, 30, 24);
            this.opGroupNextButton.Click += new System.EventHandler(this.opGroupNextButton_Click);
            this.opGroupIndexLabel.Bounds = new System.Drawing.Rectangle(70, 4, 160, 20);
            this.opGroupFileNameLabel.Bounds = new System.Drawing.Rectangle(0, 28, 230, 20);
            this.opGroupLoadPanel.Controls.Add(this.opGroupPriorButton);
            this.opGroupLoadPanel.Controls.Add(this.opGroupNextButton);
            this.opGroupLoadPanel.Controls.Add(this.opGroupIndexLabel);
            this.opGroupLoadPanel.Controls.Add(this.opGroupFileNameLabel);
            this.imagesPreview.Name = "imagesPreview";
            this.imagesPreview.Visible = false;
            this.imagesPreview.ForceDefaultAction += new System.EventHandler(this.imagesPreview_ForceDefaultAction);
            this.crRotatePanel.Name = "crRotatePanel";
            this.crRotatePanel.Height = 86;
            this.rotate90CCWBtn.Text = "Rotate left";
            this.rotate90CCWBtn.Bounds = new System.Drawing.Rectangle(0, 0, 76, 24);
            this.rotate90CCWBtn.Click += new System.EventHandler(this.rotate90CCWBtn_Click);
            this.rotate180Btn.Text = "180";
            this.rotate180Btn.Bounds = new System.Drawing.Rectangle(80, 0, 76, 24);
            this.rotate180Btn.Click += new System.EventHandler(this.rotate180Btn_Click);
            this.rotate90CWBtn.Text = "Rotate right";
            this.rotate90CWBtn.Bounds = new System.Drawing.Rectangle(160, 0, 76, 24);
            this.rotate90CWBtn.Click += new System.EventHandler(this.rotate90CWBtn_Click);
            this.chRotateDownButton.Text = "-";
            this.chRotateDownButton.Bounds = new System.Drawing.Rectangle(0, 30, 24, 24);
            this.chRotateDownButton.Click += new System.EventHandler(this.chRotateDownButton_Click);
            this.chRotateUpDown_lngi.Bounds = new System.Drawing.Rectangle(28, 30, 70, 24);
            this.chRotateUpDown_lngi.Properties.Minimum = -360;
            this.chRotateUpDown_lngi.Properties.Maximum = 360; // the eyes placed by hand may level the photo by a quarter turn or more
            this.chRotateUpDown_lngi.Properties.IsFloatValue = true;
            this.chRotateUpDown_lngi.ValueChanged += new System.EventHandler(this.rotateUpDown_ValueChanged);
            this.chRotateUpButton.Text = "+";
            this.chRotateUpButton.Bounds = new System.Drawing.Rectangle(102, 30, 24, 24);
            this.chRotateUpButton.Click += new System.EventHandler(this.chRotateUpButton_Click);
            this.chRotateZeroBtn.Text = "0";
            this.chRotateZeroBtn.Bounds = new System.Drawing.Rectangle(130, 30, 30, 24);
            this.chRotateZeroBtn.Click += new System.EventHandler(this.rotateZeroBtn_Click);
            this.chRotateAutoBtn.Text = "Find face";
            this.chRotateAutoBtn.Bounds = new System.Drawing.Rectangle(0, 58, 236, 24);
            this.chRotateAutoBtn.Click += new System.EventHandler(this.rotateAutoBtn_Click);
            this.crRotatePanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.rotate90CCWBtn, this.rotate180Btn, this.rotate90CWBtn,
                this.chRotateDownButton, this.chRotateUpDown_lngi, this.chRotateUpButton, this.chRotateZeroBtn, this.chRotateAutoBtn });
            this.crPositionPanel.Name = "crPositionPanel";
            this.crPositionPanel.Height = 124;
            this.leTitleLabel.Text = "Click the left eye";
            this.leTitleLabel.Bounds = new System.Drawing.Rectangle(0, 0, 236, 20);
            this.leTitleLabel.Visible = false;
            this.reTitleLabel.Text = "Click the right eye";
            this.reTitleLabel.Bounds = new System.Drawing.Rectangle(0, 0, 236, 20);
            this.reTitleLabel.Visible = false;
            // A TextLabel draws its text left and vertically centred, then the label's own pass draws it again by TextAlign: alike, the two coincide.
            this.leTitleLabel.TextAlign = this.reTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.backButtonItem.Text = "Back";
            this.backButtonItem.Bounds = new System.Drawing.Rectangle(0, 22, 116, 24);
            this.backButtonItem.Click += new System.EventHandler(this.backButtonItem_Click);
            this.nextButtonItem.Text = "Next";
            this.nextButtonItem.Bounds = new System.Drawing.Rectangle(120, 22, 116, 24);
            this.nextButtonItem.Click += new System.EventHandler(this.nextButtonItem_Click);
            this.crCropUpButton.Text = "Up";
            this.crCropUpButton.Bounds = new System.Drawing.Rectangle(80, 50, 76, 22);
            this.crCropUpButton.Click += new System.EventHandler(this.crCropUpButton_Click);
            this.crCropLeftButton.Text = "Left";
            this.crCropLeftButton.Bounds = new System.Drawing.Rectangle(0, 74, 76, 22);
            this.crCropLeftButton.Click += new System.EventHandler(this.crCropLeftButton_Click);
            this.crCropRightButton.Text = "Right";
            this.crCropRightButton.Bounds = new System.Drawing.Rectangle(160, 74, 76, 22);
            this.crCropRightButton.Click += new System.EventHandler(this.crCropRightButton_Click);
            this.crCropDownButton.Text = "Down";
            this.crCropDownButton.Bounds = new System.Drawing.Rectangle(80, 98, 76, 22);
            this.crCropDownButton.Click += new System.EventHandler(this.crCropDownButton_Click);
            this.crCropBiggerButton.Text = "Bigger";
            this.crCropBiggerButton.Bounds = new System.Drawing.Rectangle(0, 50, 76, 22);
            this.crCropBiggerButton.Click += new System.EventHandler(this.crCropBiggerButton_Click);
            this.crCropSmallerButton.Text = "Smaller";
            this.crCropSmallerButton.Bounds = new System.Drawing.Rectangle(160, 50, 76, 22);
            this.crCropSmallerButton.Click += new System.EventHandler(this.crCropSmallerButton_Click);
            this.crPositionPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.leTitleLabel, this.reTitleLabel, this.backButtonItem, this.nextButtonItem,
                this.crCropUpButton, this.crCropLeftButton, this.crCropRightButton, this.crCropDownButton, this.crCropBiggerButton, this.crCropSmallerButton });
            this.opShowCropButton.Text = "Crop";
            this.opShowCropButton.Checked = true;
            this.opShowCropButton.Width = 76;
            this.opShowCropButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.opShowCropButton.CheckedChanged += new System.EventHandler(this.opShowButtons_CheckedChanged);
            this.opShowLinesButton.Text = "Lines";
            this.opShowLinesButton.Checked = true;
            this.opShowLinesButton.Width = 76;
            this.opShowLinesButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.opShowLinesButton.CheckedChanged += new System.EventHandler(this.opShowButtons_CheckedChanged);
            this.opShowMaskButton.Text = "Mask";
            this.opShowMaskButton.Checked = true;
            this.opShowMaskButton.Width = 76;
            this.opShowMaskButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.opShowMaskButton.CheckedChanged += new System.EventHandler(this.opShowButtons_CheckedChanged);
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel4.Height = 26;
            this.panel4.Controls.Add(this.opShowMaskButton);
            this.panel4.Controls.Add(this.opShowLinesButton);
            this.panel4.Controls.Add(this.opShowCropButton);
            this.crErrorPanel.Name = "crErrorPanel";
            this.crErrorPanel.Height = 44;
            this.crErrorPanel.Visible = false;
            this.crErrorLabel_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crErrorLabel_lngi.ForeColor = System.Drawing.Color.Firebrick;
            this.crErrorLabel_lngi.Name = "crErrorLabel_lngi";
            this.crErrorPanel.Controls.Add(this.crErrorLabel_lngi);
            this.opErrorPanel.Name = "opErrorPanel";
            this.opErrorPanel.Height = 84;
            this.opErrorPanel.Visible = false;
            this.opErrorInfo_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opErrorInfo_lngi.ForeColor = System.Drawing.Color.DarkOrange;
            this.opErrorInfo_lngi.TextRenderColorIntent = System.Drawing.Color.DarkOrange;
            this.opErrorInfo_lngi.Name = "opErrorInfo_lngi";
            this.opErrorIgnoreButton.Text = "OK";
            this.opErrorIgnoreButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.opErrorIgnoreButton.Click += new System.EventHandler(this.opErrorIgoreButton_Click);
            this.opErrorPanel.Controls.Add(this.opErrorInfo_lngi);
            this.opErrorPanel.Controls.Add(this.opErrorIgnoreButton);
            foreach (System.Windows.Forms.Control c in System.Linq.Enumerable.Reverse(new System.Windows.Forms.Control[] { this.opOpenFileButton, this.buttonTableLayoutPanel, this.opIDGridLookUpEdit_lngi,
                this.opClientNameLabel, this.opClientNameTextBox_lngi, this.opGroupLoadPanel, this.imagesPreview, this.crRotatePanel, this.crPositionPanel, this.panel4,
                this.crErrorPanel, this.opErrorPanel })) {
                // Docked to the top; the last added docks first, so they are added in reverse.
                if (c.Height < 24) c.Height = 24;
                c.Dock = System.Windows.Forms.DockStyle.Top;
                this.contextPanel.Controls.Add(c);
            }
            //
            // acFunctionsPanel_lngi: the right side, colour and output
            //
            this.acFunctionsPanel_lngi.Dock = System.Windows.Forms.DockStyle.Right;
            this.acFunctionsPanel_lngi.Width = 300;
            this.acFunctionsPanel_lngi.AutoScroll = true;
            this.acFunctionsPanel_lngi.Padding = new System.Windows.Forms.Padding(6);
            this.acFunctionsPanel_lngi.Name = "acFunctionsPanel_lngi";
            this.acExposureTrackBar.LeftLabel = "Brightness";
            this.acContrastTrackBar.LeftLabel = "Contrast";
            this.acHighlightsTrackBar.LeftLabel = "Highlights";
            this.acShadowsTrackBar.LeftLabel = "Shadows";
            this.acWhitesTrackBar.LeftLabel = "Whites";
            this.acBlacksTrackBar.LeftLabel = "Blacks";
            this.acTempTrackBar.LeftLabel = "Temperature";
            this.acTintTrackBar.LeftLabel = "Tint";
            this.acRedTrackBar.LeftLabel = "Red";
            this.acGreenTrackBar.LeftLabel = "Green";
            this.acBlueTrackBar.LeftLabel = "Blue";
            this.acSaturationTrackBar.LeftLabel = "Saturation";
            this.acSharpnessTrackBar.LeftLabel = "Sharpness";
            this.acExposureTrackBar.Name = "acExposureTrackBar";
            this.acColorButton.Text = "Colour";
            this.acColorButton.Click += new System.EventHandler(this.acColorButton_Click);
            this.acGrayscaleButton.Text = "Black and white";
            this.acGrayscaleButton.Click += new System.EventHandler(this.acGrayscaleButton_Click);
            this.acSepiaButton.Text = "Sepia";
            this.acSepiaButton.Click += new System.EventHandler(this.acSepiaButton_Click);
            this.acMoreButton.Text = "Presets...";
            this.acMoreButton.Click += new System.EventHandler(this.acMoreButton_Click);
            this.acWhiteBalanceEyedropperButton.Text = "White balance eyedropper";
            this.acWhiteBalanceEyedropperButton.CheckedChanged += new System.EventHandler(this.acWhiteBalanceEyedropperButton_CheckedChanged);
            this.corrRetouchButton.Text = "Retouch...";
            this.corrRetouchButton.Click += new System.EventHandler(this.corrRetouchButton_Click);
            this.corrBackgroundEditButton.Text = "Background";
            this.corrBackgroundEditButton.Click += new System.EventHandler(this.corrBackgroundEditButton_Click);
            this.lngi_corrExternalRetouchButton.Text = "External editor...";
            this.lngi_corrExternalRetouchButton.Click += new System.EventHandler(this.corrExternalRetourchButton_Click);
            this.spSaveToFileButton.Text = "Save...";
            this.spSaveToFileButton.Name = "spSaveToFileButton";
            this.spSaveToFileButton.Click += new System.EventHandler(this.saveButton_Click);
            this.spSendByEmail.Text = "E-mail...";
            this.spSendByEmail.Click += new System.EventHandler(this.spSendByEmail_Click);
            this.spBurnButton.Text = "Burn...";
            this.spBurnButton.Click += new System.EventHandler(this.spBurnButton_Click);
            this.spUploadToSCSButton.Text = "Secured cloud storage...";
            this.spUploadToSCSButton.Name = "spUploadToSCSButton";
            this.spUploadToSCSButton.Click += new System.EventHandler(this.prUploadToSCSButton_Click);
            this.uploadToButton.Text = "Upload...";
            this.uploadToButton.Name = "uploadToButton";
            this.uploadToButton.Click += new System.EventHandler(this.uploadToButton_Click);
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { this.acExposureTrackBar, this.acContrastTrackBar,
                this.acHighlightsTrackBar, this.acShadowsTrackBar, this.acWhitesTrackBar, this.acBlacksTrackBar, this.acTempTrackBar, this.acTintTrackBar,
                this.acRedTrackBar, this.acGreenTrackBar, this.acBlueTrackBar, this.acSaturationTrackBar, this.acSharpnessTrackBar }) {
                c.Height = 44;
                ((IdPhotos.CustomControls.CorrTrackBar)c).ValueChanged += new System.EventHandler(this.correction_ValueChanged);
            }
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { this.acColorButton, this.acGrayscaleButton, this.acSepiaButton,
                this.acMoreButton, this.acWhiteBalanceEyedropperButton, this.acExposureTrackBar, this.acContrastTrackBar, this.acHighlightsTrackBar,
                this.acShadowsTrackBar, this.acWhitesTrackBar, this.acBlacksTrackBar, this.acTempTrackBar, this.acTintTrackBar, this.acRedTrackBar,
                this.acGreenTrackBar, this.acBlueTrackBar, this.acSaturationTrackBar, this.acSharpnessTrackBar, this.corrRetouchButton,
                this.lngi_corrExternalRetouchButton, this.corrBackgroundEditButton, this.spSaveToFileButton, this.spSendByEmail, this.spBurnButton, this.uploadToButton, this.spUploadToSCSButton }) {
                if (c.Height < 26) c.Height = 26;
                c.Dock = System.Windows.Forms.DockStyle.Top;
                this.acFunctionsPanel_lngi.Controls.Add(c);
                c.BringToFront();
            }
            //
            // acPresetPopupMenu
            //
            this.zeroToolStripMenuItem.Text = "Zero";
            this.zeroToolStripMenuItem.Click += new System.EventHandler(this.corrZeroButton_Click);
            this.acmCustom1ToolStripMenuItem.Text = "Custom 1";
            this.acmCustom1ToolStripMenuItem.Click += new System.EventHandler(this.acmCustom1ToolStripMenuItem_Click);
            this.acmCustom2ToolStripMenuItem.Text = "Custom 2";
            this.acmCustom2ToolStripMenuItem.Click += new System.EventHandler(this.acmCustom2ToolStripMenuItem_Click);
            this.acmCustom3ToolStripMenuItem.Text = "Custom 3";
            this.acmCustom3ToolStripMenuItem.Click += new System.EventHandler(this.acmCustom3ToolStripMenuItem_Click);
            this.acmSaveAsPresetToolStripMenuItem.Text = "Save as preset";
            this.acmSetDefColorToolStripMenuItem.Text = "Colour";
            this.acmSetDefColorToolStripMenuItem.Click += new System.EventHandler(this.acmSetDefColorToolStripMenuItem_Click);
            this.acmSetDefBWToolStripMenuItem.Text = "Black and white";
            this.acmSetDefBWToolStripMenuItem.Click += new System.EventHandler(this.acmSetDefBWToolStripMenuItem_Click);
            this.acmSetDefSepiaToolStripMenuItem.Text = "Sepia";
            this.acmSetDefSepiaToolStripMenuItem.Click += new System.EventHandler(this.acmSetDefSepiaToolStripMenuItem_Click);
            this.acmSetDefCustom1ToolStripMenuItem.Text = "Custom 1";
            this.acmSetDefCustom1ToolStripMenuItem.Click += new System.EventHandler(this.acmSetDefCustom1ToolStripMenuItem_Click);
            this.acmSetDefCustom2ToolStripMenuItem.Text = "Custom 2";
            this.acmSetDefCustom2ToolStripMenuItem.Click += new System.EventHandler(this.acmSetDefCustom2ToolStripMenuItem_Click);
            this.acmSetDefCustom3ToolStripMenuItem.Text = "Custom 3";
            this.acmSetDefCustom3ToolStripMenuItem.Click += new System.EventHandler(this.acmSetDefCustom3ToolStripMenuItem_Click);
            this.acmSaveAsPresetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.acmSetDefColorToolStripMenuItem,
                this.acmSetDefBWToolStripMenuItem, this.acmSetDefSepiaToolStripMenuItem, this.acmSetDefCustom1ToolStripMenuItem,
                this.acmSetDefCustom2ToolStripMenuItem, this.acmSetDefCustom3ToolStripMenuItem });
            this.acPresetPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.zeroToolStripMenuItem, this.separatorToolStripMenuItem,
                this.acmCustom1ToolStripMenuItem, this.acmCustom2ToolStripMenuItem, this.acmCustom3ToolStripMenuItem, this.acmSaveAsPresetToolStripMenuItem });
            //
            // PhotoChildForm
            //
            this.ClientSize = new System.Drawing.Size(1200, 780);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.acFunctionsPanel_lngi);
            this.Controls.Add(this.contextPanel);
            this.Name = "PhotoChildForm";
            this.Text = "Photo";
            this.Activated += new System.EventHandler(this.CroppingChildForm_Activated);
            this.Shown += new System.EventHandler(this.CroppingChildForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CroppingChildForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
