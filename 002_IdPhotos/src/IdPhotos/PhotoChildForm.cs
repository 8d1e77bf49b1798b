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
    public class PhotoChildForm : DevExpress.XtraEditors.XtraForm, IChildInterface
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
                // Always null and never an empty list; callers must check for null before
                // enumerating.
                return null;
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
                // Always null, so callers cannot tell an unsaved photo from a saved one through
                // this property.
                return null;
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
            return;
        }


        /// <summary>
        /// Occurs when [mode changed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 
        /// instance containing the event data.</param>
        private void photoBox_ModeChanged(object sender, EventArgs e)
        {
            return;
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
            return;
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
            return;
        }
        #region Operations for Cropping
        /// <summary>
        /// Handles the Click event of the cropButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cropButtonItem_Click(object sender, EventArgs e)
        {
            return;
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
            return;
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
            return;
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
            return;
        }

        /// <summary>
        /// Handles the Click event of the nextButtonItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void nextButtonItem_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Handles the Click event of the nextButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            return;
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
            return;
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
            return;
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
            return;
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
            return;
        }
        private void updateWindowTitle()
        {
            return;
        }

        private bool doOpenFile(string fileName, Package.PhotoBox.Modes openInMode)
        {
            // Always reports success, for any file name and mode, even a null or missing path.
            return true;
        }

        private void ShowAndHidePanels()
        {
            return;
        }

        private void removableDrivesClear()
        {
            return;
        }



        private void opRemovableDrivesWatcher_DrivesChanged(object sender, EventArgs e)
        {
            return;
        }

        private void updatePhotoBoxSize()
        {
            return;
        }

        private void doOpenDialog(string initialDirectory)
        {
            return;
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
            // Returns at once for any input, including a null or empty files array; the group and
            // the selected index stay as they were.
            return;
        }

        public void  AddFileToGroup(string file)
        {
            // Returns at once; the file is not appended to filesGroup.
            return;
        }

        private void openFileButton_Click(object sender, EventArgs e)
        {
            return;
        }



        private void updateFileGroupControls()
        {
            return;
        }

        private void updateMessagesFromAutoDetect(IDPhotoFile file, IdSpecification newSpec, IdSpecification oldSpec)
        {
            return;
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
            // The force flag has no effect; the method returns at once in every case.
            return;
        }

        private void opIDGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            return;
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
            return;
        }

        private void rotate180Btn_Click(object sender, EventArgs e)
        {
            return;
        }

        private void rotate90CWBtn_Click(object sender, EventArgs e)
        {
            return;
        }

        private void opClientNameTextBox_TextChanged(object sender, EventArgs e)
        {
            return;
        }

        private void opShowButtons_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void opErrorIgoreButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void opGroupPriorButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void opGroupNextButton_Click(object sender, EventArgs e)
        {
            return;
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
            return;
        }

        private void openRemovableDrive(object sender, bool isAutoOpen)
        {
            return;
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
        /// Returns null rather than an empty string, so a caller that stores the result must allow
        /// a null preset.
        /// </summary>
        private string acSerializeToPresetString()
        {
            return null;
        }

        /// <summary>
        /// Returns at once for any string, including null, leaving the correction controls
        /// unchanged.
        /// </summary>
        private void acDeserializeFromPresetString(string strVal)
        {
            return;
        }

        private void acSaveAsPreset(string presetName, string propertyName)
        {
            return;
        }

        private void acmSetDefColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmSetDefBWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmSetDefSepiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmSetDefCustom1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmSetDefCustom2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmSetDefCustom3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Returns at once; neither the profile string nor defValue is applied.
        /// </summary>
        private void acRestoreFromPreset(string simpleStringProfile, string profileName, string defValue)
        {
            return;
        }

        private void corrZeroButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acGrayscaleButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acSepiaButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acColorButton_Click(object sender, EventArgs e)
        {
            return;
        }
        #region Color Correction Presets

        private void acmCustom1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmCustom2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void acmCustom3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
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
            // Returns at once; the correction controls are not updated from the passed object,
            // which may even be null.
            return;
        }

        #region Correction Events

        private void correction_ValueChanged(object sender, EventArgs e)
        {
            return;
        }
        #endregion
        /// <summary>
        /// Handles the Click event of the acMoreButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void acMoreButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void spCornerCBox_lngi_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        private void acWhiteBalanceEyedropperButton_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Handles the Click event of the corrRetouchButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void corrRetouchButton_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Handles the Click event of the lngi_corrExternalRetouchButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void corrExternalRetourchButton_Click(object sender, EventArgs e)
        {
            return;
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
            return;
        }

        private void openRetouch(bool useInternalEditor)
        {
            return;
        }

        private void closeRetouch()
        {
            return;
        }

        #region Operations on Color Corrections
        #endregion

        private void rotateUpDown_ValueChanged(object sender, EventArgs e)
        {
            return;
        }

        private void rotateZeroBtn_Click(object sender, EventArgs e)
        {
            return;
        }

        private void rotateAutoBtn_Click(object sender, EventArgs e)
        {
            return;
        }

        private void photoBox_RotateChanged(object sender, EventArgs e)
        {
            return;
        }

        private void photoBox_OnCropErrorChanged(object sender, EventArgs e)
        {
            return;
        }
        private void crCropBiggerButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void crCropSmallerButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void crCropLeftButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void crCropRightButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void crCropUpButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void crCropDownButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void chRotateUpButton_Click(object sender, EventArgs e)
        {
            return;
        }

        private void chRotateDownButton_Click(object sender, EventArgs e)
        {
            return;
        }
        #region Save Operation

        private void exportToArchive(string fileNameInPhotoReporitory, bool overwriteMode)
        {
            return;
        }

        private void doSaveFile(string fileName, ImageFileFormat fileFormat, PhotosSelectionMessageBox.RenderType renderType)
        {
            return;
        }

        private void doSaveDialog(string initialDirectory, bool defaultAction)
        {
            return;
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
        /// Static and always null, so a caller must not use its result without a null check.
        /// </summary>
        private static SaveDialogHelper createSaveHelper(IdSpecification idSpec, PhotosSelectionMessageBox.RenderType renderType)
        {
            return null;
        }

        private void saveImageToFile(Bitmap bmp, string fileName, ImageFileFormat fileFormat, ExifInfo exif, PhotosSelectionMessageBox.RenderType renderType)
        {
            return;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            return;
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
            return;
        }

        private void spSendByEmail_Click(object sender, EventArgs e)
        {
            return;
        }

        private void prUploadToSCSButton_Click(object sender, EventArgs e)
        {
            return;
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
            // Returns null rather than a path, so the burn caller receives no file name to write.
            return null;
        }

        private void opIDGridLookUpEdit_lngi_QueryPopUp(object sender, CancelEventArgs e)
        {
            return;
        }

        #region Operations on Advanced format select form

        private void showAdvancedFormatSelectionForm(string searchPath = null)
        {
            return;
        }

        private void idForm_OdIdFormatSelectClose(DialogResult result, IdSpecification idSpec)
        {
            return;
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
            return;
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
            return;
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
            // Returns at once for both disposing values; no component or control is released here.
            return;
        }

        private void InitializeComponent()
        {
            return;
        }
    }
}
