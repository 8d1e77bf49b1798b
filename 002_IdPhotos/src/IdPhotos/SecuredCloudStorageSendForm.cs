using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using MelnoLia.Controls;
using MelnoLia.Imaging;

using IdPhotos.CustomControls;
using IdPhotos.CustomMessageBoxes;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.ScsApi3;
using IdPhotos.Package;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
    public class SecuredCloudStorageSendForm : XtraForm
    {
        #region Params

        /// <summary>
        /// The readonly fields can be assigned only in the constructor and stay fixed for the
        /// form's lifetime.
        /// </summary>
        private readonly string layoutContext;
        private readonly HelperClasses.PrintAndExportHelper paeHelper;
        private readonly IdSpecification currentIdSpec;
        private readonly Package.IDPhotoFile photoFile;
        private ScsApi3.ScsIdpSessionRequest scsServiceRequest;
        private ScsApi3.ScsIdpSessionResponse scsService;

        /// <summary>
        /// Every status flag starts false and each one is tracked on its own, so more than one can
        /// be true at a time.
        /// </summary>
        private bool idpSubscriptionExpired = false;
        private bool idpSoftwareOutOfDate = false;
        private bool scsValidationError = false;
        private bool scsAccountDoesntExists = false;
        private bool scsAccountExpired = false;
        private bool scsInTrialMode = false;
        private PhotosSelectionMessageBox.RenderType renderType;
        private string msgConnectionFailedGeneric;
        private string msgConnectionFailedTimestamp;

        #endregion Params

        private IContainer components;
        private PagesViewer pagesViewer;
        private Panel ContextPanel;
        private Panel bottomPanel_lngi;
        private PictureBox pictureBox6;
        internal ExSimpleButton cancelButton;
        internal ExSimpleButton sendButton;
        private Panel navigationPanel;
        private PictureBox pictureBox1;
        private ShadowPanel shadowPanel1;
        private Label spTitleSubLabel;
        private TextLabel spTitleLabel;
        private Panel lngi_vaildationFailedPanel;
        private TextLabel validationFailedInfoLabel;
        internal ExSimpleButton tryAgainButton;
        private TextLabel validationFailedTitleLabel;
        private Panel svProgressPanel;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;
        private MarqueeProgressBarControl svDXProgressPanelForDark_lngi;
        private TextLabel svProgressInfoLabel;
        private TextLabel svWaitLabel;
        private Panel infoPanel;
        private TextLabel idpTitleLabel;
        private TextLabel accountInfoLabel;
        private BorderedPanel lngi_idpPanel;
        private TextBox idpVerTextBox_lngi;
        private TextLabel idpVersionLabel;
        private BorderedPanel lngi_scsPanel;
        private TextBox scsSubTextBox_lngi;
        private TextLabel scsSubscriptionLabel;
        private BorderedPanel lngi_providerPanel;
        private TextBox scsStatusTextBox_lngi;
        private TextLabel scsStatusLabel;
        private BorderedPanel borderedPanel2;
        private TextBox idpStatusTextBox_lngi;
        private TextLabel idpStatusLabel;
        private BorderedPanel borderedPanel1;
        private TextBox idpSubTextBox_lngi;
        private TextLabel idpSubscriptionLabel;
        private CheckBox customerAcceptCBox;
        private PictureBox gdprImage;
        private TextLabel gdprLegalOblLabel;
        private PictureBox pictureBox3;
        private TextLabel gdprInfoLabel;
        private LinkLabel privacyLink;
        private LinkLabel termsLink;
        private TableLayoutPanel gdprTableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel2;
        internal ExSimpleButton validateButton;

        private static string DemoFakeSerialN
        {
            get
            {
                return null;
            }
        }

        private static ScsApi3.ScsProgram ScsProgram
        {
            get
            {
                return default(ScsApi3.ScsProgram);
            }
        }

        public SecuredCloudStorageSendForm(IDPhotoFile photoFile, IdSpecification currentIdSpec, PhotosSelectionMessageBox.RenderType renderType)
        {
        }

        /// <summary>
        /// OnShown runs after the form is first displayed, so work started here happens while the
        /// window is already visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
        }

        private void setUIColors()
        {
        }

        private void loginToSCS()
        {
        }

        private void pagesViewer_AddNewLayout(object sender, EventArgs e)
        {
        }

        private void pagesViewer_OnSelectedGroupChagned(NestingGroup ng)
        {
        }

        private void pagesViewer_OnSetAsDefaultForFormat(bool reset)
        {
        }

        private bool ValidatePrintoutsCount(List<PrinterGroup> selectedGroups)
        {
            return true;
        }

        private bool ValidatePrintoutsSize(List<PrinterGroup> selectedGroups)
        {
            return true;
        }

        private void switchUItoSendState()
        {
        }

        private void saveImageToFile(Bitmap bmp, string fileName, ImageFileFormat fileFormat, ExifInfo exif)
        {
        }

        private Bitmap prepareBitmap(PhotosSelectionMessageBox.RenderType renderType)
        {
            return null;
        }

        private string processAndSaveToTempFile(ImageFileFormat fileFormat)
        {
            return null;
        }

        private static void removeTmpFile(string tmpFile)
        {
        }

        private bool areAllDataOk()
        {
            return true;
        }

        private void tryAgainButton_Click(object sender, EventArgs e)
        {
        }

        private void termsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void privacyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void validateButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An async void handler returns nothing to await, so an exception it lets escape goes to
        /// the UI thread's unhandled-exception path instead of to the caller.
        /// </summary>
        private async void sendButton_Click(object sender, EventArgs e)
        {
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// disposing is true only for an explicit Dispose call; managed members such as components
        /// should be released only in that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}

namespace MelnoLia.Imaging
{
    public class ImageFileFormat
    {
        #region Constructors and Properties

        private System.Drawing.Imaging.ImageFormat imageFormat;
        private string[] extensions;
        private string displayName;

        /// <summary>
        /// The constructor is private, so instances come only from CreateCustom and the static
        /// format properties.
        /// </summary>
        private ImageFileFormat()
        {
        }

        /// <summary>
        /// Get the hashcode of instance.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Determine whether an object equals this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return true;
        }

        /// <summary>
        /// Get the DisplayName.
        /// </summary>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Return <c>true</c> if any of the <c>Extensions</c> match <c>ext</c>.
        /// </summary>
        public bool HasExtension(string ext)
        {
            return true;
        }

        /// <summary>
        /// Gets the <c>System.Drawing.Imaging.ImageFormat</c>.
        /// </summary>
        public System.Drawing.Imaging.ImageFormat ImageFormat 
        { 
            get 
            { 
                return null;
            } 
        }

        public string DefaultExtension 
        { 
            get 
            { 
                return null;
            } 
        }

        /// <summary>
        /// Gets an array of file extensions. 
        /// </summary>
        public string[] Extensions 
        { 
            get 
            { 
                return null;
            } 
        }


        /// <summary>
        /// Gets the name of the file format.
        /// </summary>
        public string DisplayName 
        { 
            get 
            { 
                return null;
            } 
        }

        /// <summary>
        /// Gets the dialog filter of this image format.
        /// </summary>
        public string DialogFilter 
        { 
            get 
            { 
                return null;
            } 
        }

        #endregion

        #region Factory Methods and Static Properties

        /// <summary>
        /// With no extensions given, params passes an empty array, not null.
        /// </summary>
        public static ImageFileFormat CreateCustom(string displayName, params string[] extensions)
        {
            return null;
        }

        public static ImageFileFormat JpegFile 
        { 
            get 
            { 
                return null;
            } 
        }

        public static ImageFileFormat BmpFile 
        { 
            get 
            { 
                return null;
            } 
        }

        public static ImageFileFormat PngFile 
        { 
            get 
            { 
                return null;
            } 
        }

        public static ImageFileFormat TiffFile 
        { 
            get 
            { 
                return null;
            } 
        }

        public static ImageFileFormat GifFile 
        { 
            get 
            { 
                return null;
            } 
        }

        #endregion
    }
}

namespace IdPhotos.ScsApi3 {
    #region SCS API Data Types 3.0

    public partial class ScsAuthenticationException : ScsException
    {
    }

    /// <summary>
    /// Catch blocks for ScsAuthenticationException must come before those for ScsException, since
    /// the base handler would otherwise catch it first and C# rejects the later block.
    /// </summary>
    public class ScsException : Exception
    {
        /// <summary>
        /// details is optional and may be null.
        /// </summary>
        public ScsException(ScsOperationResult result, string details = null)
        {
        }

        public ScsException(ScsBaseResponse response)
        {
        }

        /// <summary>
        /// The setter is private, so Result can be changed only by the ScsException constructors.
        /// </summary>
        public ScsOperationResult Result { get; private set; }
    }

    #endregion
}

namespace IdPhotos.WebValidators
{
    public class UKPassportWebValidatorForm : XtraForm
    {
        #region IPP functions
        private string fileToUpload;
        /// <summary>
        /// Starts false and is the only state this form keeps besides the file path.
        /// </summary>
        private bool afterSubmit = false;
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser;
        private Panel progressPanel;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;

        public UKPassportWebValidatorForm(string fileToUpload)
        {
        }

        /// <summary>
        /// DocumentCompleted can fire more than once for a single page that contains frames.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Navigated fires once the browser has started loading the new address, which is before
        /// the page has finished loading.
        /// </summary>
        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        /// <summary>
        /// Navigating fires before a navigation starts and is the only one of these events that can
        /// cancel it.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        #endregion IPP functions
    }
}
