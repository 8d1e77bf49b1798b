/*
 * Runs a modal dialog that lays out an ID photo on a print page, checks it, and then hosts a
 * WebView2 page that uploads the photo or logs the user in for the electronic passport service.
 * The static entry points set the shared LoginOnlyMode flag, check the login state and then show
 * the dialog through Execute. When the form is shown, Initialize loads the "German_Application"
 * layouts into the pages viewer and starts the web process, which saves the photo files and
 * navigates the browser. A JSON message posted by the page either cancels the session and returns
 * to the print page, or fetches the final status, may export the photo and closes the dialog with
 * OK. Any other close cancels the open session.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IdPhotos.Package;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IdPhotos.CustomControls;
using File = System.IO.File;
using MelnoLia.WpfControls;
using IdPhotos.HelperClasses;
using Pixel.Controls;
using MelnoLia.ExDevExpressControls;
using IdPhotos.Documents;
using IdPhotos.Properties;

namespace IdPhotos.GermanEPassfoto
{
    public partial class EPassSendForm : XtraForm
    {
        private readonly string layoutContext;
        /// <summary>
        /// Shared helper that runs the count and size checks and the final photo export.
        /// </summary>
        private readonly PrintAndExportHelper paeHelper;
        private readonly IdSpecification currentIdSpec;
        private readonly IDPhotoFile photoFile;
        /// <summary>
        /// Set on the first activation so that any later activation returns at once.
        /// </summary>
        private bool isActivated;
        /// <summary>
        /// Filled only by FinishWebProcess, and read there for the token and the document type.
        /// </summary>
        private EPassSessionFetchDataResponse ePassData;

        /// <summary>
        /// Static so the entry points can set it before the form exists; the title, the token
        /// update after upload and the login check in printButton_Click all read it.
        /// </summary>
        private static bool LoginOnlyMode;

        private System.ComponentModel.IContainer components;
        private PagesViewer pagesViewer;
        private Panel bottomPanel_lngi;
        private PictureBox pictureBox6;
        internal ExSimpleButton cancelButton;
        internal ExSimpleButton printButton;
        private TableLayoutPanel tableLayoutPanel2;
        private Notebook clientNotebook_lngi;
        private NotebookPage webViewPage_lngi;
        private WebView2 webView;
        private NotebookPage printPage_lngi;
        private NotebookPage initPage_lngi;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;
        private Panel panel1;
        private MelnoLia.Controls.TextLabel svConnectingLabel;
        private MelnoLia.Controls.TextLabel svWaitLabel;

        public EPassSendForm(IDPhotoFile photoFile, IdSpecification currentIdSpec)
        {
            InitializeComponent();

            this.paeHelper = new PrintAndExportHelper();
            this.layoutContext = "EPassApplication";

            this.setUIColors();

            this.currentIdSpec = currentIdSpec;
            this.photoFile = photoFile;

        }

        private void setUIColors()
        {
            //Form Title
            SimpleButton titleButton = (SimpleButton)this.svDXProgressPanelForLight_lngi.Controls[2].Controls[0];
            // The title button is reached by its position inside the progress panel's control
            // tree, so changing the panel's layout changes what these lines style.
            titleButton.Appearance.BackColor = Utility.XtraFormTitleBackColor;
            titleButton.Appearance.ForeColor = Utility.XtraFormTitleForeColor;
            titleButton.AllowHtmlDraw = DefaultBoolean.True;
            // The constructor calls this, so the title shows whichever mode the last static entry
            // point set.
            titleButton.Text = "<size=9><color=browse><b>" + (LoginOnlyMode ? "User Signup/Login using NFC" : "Assimilate Application Data") + "</b></color></size>";
            this.svDXProgressPanelForLight_lngi.Controls[0].Hide();

            //Form
            this.BackColor = Utility.XtraFormContentColor;

            //Main panel
            this.bottomPanel_lngi.BackColor = Utility.XtraFormBottomPanelBackColor;
            this.printButton.setAsPresetAcceptButton();
            this.cancelButton.setAsPresetCancelButton();
        }


        /// <summary>
        /// Returns false without showing the form if the stored token cannot be rebound or a forced
        /// logout fails.
        /// </summary>
        public static bool ExecuteToLoginOnly(Form parent)
        {
            LoginOnlyMode = true;

            if (!IdPhotos.GermanEPassfoto.EPassUtil.EPassTryRebindUserToken())
                return false;

            EPassFetchDataRequest Request = new EPassFetchDataRequest { Token = EPassUtil.EPassAccessToken };

            // The async status call runs on the thread pool and Result blocks the caller until it
            // returns, so the continuation does not need the blocked UI thread.
            EPassFetchDataResponse Response = Task.Run(async () =>
            {
                return await EPassUtil.EPassBackEndAPI.GetStatusAsync(Request);
            }).Result;

            // A finished status means the last session is complete, so the user is logged out
            // before a new login starts.
            if (Response.Finished)
            {
                if (!IdPhotos.GermanEPassfoto.EPassUtil.EPassTryForceLogoutUser())
                    return false;
            }

            // Login-only mode has no photo or specification, so both are passed as null.
            return Execute(parent, null, null);
        }

        public static bool ExecuteToPhotoUpload(Form parent, IDPhotoFile photoFile, IdSpecification currentIdSpec)
        {
            LoginOnlyMode = false;

            if (!IdPhotos.GermanEPassfoto.EPassUtil.EPassTryEnsureUserLoggedIn())
                return false;

            return Execute(parent, photoFile, currentIdSpec);
        }

        private static bool Execute(Form parent, IDPhotoFile photoFile, IdSpecification currentIdSpec)
        {
            // The form is disposed once the modal loop ends, and the method returns true only for
            // DialogResult.OK.
            using (var ePassSendForm = new EPassSendForm(photoFile, currentIdSpec))
                return ePassSendForm.ShowDialog(parent) == DialogResult.OK;
        }

        /// <summary>
        /// An exception from Initialize is caught here because an async void override cannot pass
        /// it to a caller; the message is shown and the form closes.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                await this.Initialize();
            }
            catch (Exception ex)
            {
                Message.Error(ex.Message);
                this.Close();
            }
        }


        protected override async void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (this.isActivated)
                return;

            this.isActivated = true;
        }

        protected override async void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // CloseReason.None returns early, so no session is cancelled for that close.
            if (e.CloseReason == CloseReason.None)
                return;

            // Any close without OK, such as the cancel button or the window's close box, cancels
            // the open session.
            if (this.DialogResult != DialogResult.OK)
                await this.CancelWebProcess();
        }




        private async Task Initialize()
        {
            // The pages must be registered first, because the later PageIndexOf calls switch
            // between these three pages.
            this.clientNotebook_lngi.CreateNotebookPages(
               new NotebookPageExt { NotebookPage = this.webViewPage_lngi },
               new NotebookPageExt { NotebookPage = this.printPage_lngi },
               new NotebookPageExt { NotebookPage = this.initPage_lngi }
               );

            var context = "German_Application";
            // The layout item for the context is read and its XmlContent is deserialized into the
            // layouts given to the viewer.
            var item = Db.LayoutByContext(context).TryGetFromFile();
            var layouts = Xml.Deserialize<Layouts>(item.XmlContent);

            var viewer = this.pagesViewer;
            viewer.ClearControl();
            viewer.MinHeightMultiplier = 1.9f;
            viewer.MinHeightOverflow += 50;
            // Each step is awaited in turn so that the viewer has a host, a first layout and its
            // selected groups before validation and the web process begin.
            await viewer.InitializeHost(currentIdSpec, context, layouts);
            PagesViewer_Methods.SetFirstLayout(viewer);
            await viewer.SelectGroupsBasedOnPluginLayouts();
            viewer.PreviewControl.CurrentPageIndex = 0;
            await this.ValidatePrint();

            // Runs last, so the browser only opens after the viewer holds a valid page.
            await this.StartWebProcess();
        }


        private async Task StartWebProcess()
        {
            // Kept outside the try so the catch can delete the job file if a later step throws.
            string uploadFile = null;
            try
            {
                //Prepare email and photo files
                string tempProcessedFile = Path.Combine(TempPaths.TempIDPhotoHashFolder, "jobfile.jpg");

                // The current photo is rendered at the specification size with the viewer's pixel
                // format, as a regular JPG on a white background, and saved to the temp path.
                using (var pds = this.pagesViewer.PreviewControl.getCurrentGraphicsDrawingHelper().GetDyanmicPhotoDataSourceForPhotosOnly(
                    Document.SIZE_SPECIFICATION, this.pagesViewer.IDPhoto.BitImage.Image,
                    this.pagesViewer.CurrentPixelFormat, DPIFromSettings: true))
                {
                    pds.IsSpecPhotoRegularJPG = true;

                    pds.BackgroundColor = Color.White;



                    pds.GetPhoto().Save(tempProcessedFile, 100);
                }

                // The bytes of the original photo file are copied into the job folder, and the
                // returned path is the one cleaned up on failure.
                uploadFile = SecureStorage.SafeSaveToPrintAndEmailJobFolder(File.ReadAllBytes(this.pagesViewer.IDPhoto.IDPhotoFilePath));

                //Start process 
                var operation = new LongOperation(this.initPage_lngi);
                // Runs while the init page shows progress, and ends by switching to the web view
                // page.
                operation.Do(() =>
                {
                    this.webView.Source = new Uri(EPassUtil.EPassBackEndApiHashUrl);

                    // Messages are pumped until the control's core object exists, because both
                    // handlers below must be attached to it.
                    while (this.webView.CoreWebView2 == null)
                        System.Windows.Forms.Application.DoEvents();

                    this.webView.CoreWebView2.ServerCertificateErrorDetected += this.CoreWebView2_ServerCertificateErrorDetected;
                    this.webView.CoreWebView2.WebMessageReceived += this.CoreWebView2_WebMessageReceived;
                    this.clientNotebook_lngi.SelectedPageIndex = this.clientNotebook_lngi.PageIndexOf(this.webViewPage_lngi);
                });
            }
            catch (Exception)
            {
                if (uploadFile != null)
                    File.Delete(uploadFile);

                // Rethrown after cleanup so that OnShown reports the error and closes the form.
                throw;
            }
        }

        private void CoreWebView2_ServerCertificateErrorDetected(object sender, CoreWebView2ServerCertificateErrorDetectedEventArgs e)
        {
            // Every server certificate error cancels the request instead of continuing.
            e.Action = CoreWebView2ServerCertificateErrorAction.Cancel;
        }

        private async void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            //Collect Response
            string json = e.WebMessageAsJson;
            // An empty message gives a null response, and null is treated as a failure below.
            PrintResponse response = String.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<PrintResponse>(json);

            //Web call returns some message?
            var epassMsg = response == null ? null : new EPassTranslatedMessage(response.uploadResult, response.messageIdx);
            // Anything but a response without the error flag and with a translated message of type
            // Information counts as a failure.
            if (response == null || response.error || (epassMsg.MessageType != EPassMessageType.Information))
            {
                //Revert to formatting page and Cancel Process
                var operation = new LongOperation(this.initPage_lngi);
                // Switches back to the print page before the session is cancelled, so the user can
                // change the layout and try again.
                operation.Do(() => this.clientNotebook_lngi.SelectedPageIndex = this.clientNotebook_lngi.PageIndexOf(this.printPage_lngi));
                await this.CancelWebProcess();


                //Message show
                if (response == null)
                {
                    Message.Error("Upload failed");
                    return;
                }
                else if (epassMsg != null && epassMsg.MessageType != EPassMessageType.None)
                {
                    // A translated message with a real type is shown with that type; a response
                    // whose message type is None gets the generic error.
                    Message.Any(epassMsg.Message, epassMsg.MessageType);
                    return;
                }
                else
                {
                    Message.Error("Upload failed");
                    return;
                }
            }


            //Finish
            await this.FinishWebProcess();

            //Display Success message 
            Message.Info("Upload completed");

            //Close
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The status fetch and the token update run under a progress panel, and the export runs
        /// only after ePassData has been filled.
        /// </summary>
        private async Task FinishWebProcess()
        {
            var operationLines = new LongOperation(this.svDXProgressPanelForLight_lngi, "Data uploaded successfully.");

            await operationLines.DoAsync(async () =>
            {
                this.ePassData = await this.GetEPassStatus();

                //Update user Token when called in Login only mode
                if (EPassSendForm.LoginOnlyMode)
                    EPassUtil.EPassAccessToken = this.ePassData.Token;
            });


            //Export photo as specified
            bool IDCardMode = this.ePassData.DocumentType.CompareWithoutRG("PV");
            // The photo is exported only when the returned document type matches "PV".
            if (IDCardMode)
                operationLines.Do(() => this.paeHelper.ExportPhoto(AppPages.AppSelectedPage, this.pagesViewer.PreviewControl, AppPages.AppSelectedPage.CropArea.ImageIn));
        }

        /// <summary>
        /// Ends the open session at once, even though the method is marked async.
        /// </summary>
        private async Task CancelWebProcess()
        {
            EPassUtil.EPassCancelCurrentOpenSession();
        }

        /// <summary>
        /// A new layout resets the viewer's variables for the same context that Initialize uses,
        /// then refreshes the data.
        /// </summary>
        private void pagesViewer_AddNewLayout(object sender, EventArgs e)
        {

            string context = "German_Application";
            this.pagesViewer.SetVariables(context);
            this.RefreshReceivingData();
        }

        private void pagesViewer_OnSelectedGroupChagned(NestingGroup ng)
        {
            this.RefreshReceivingData();
        }

        private void pagesViewer_OnSetAsDefaultForFormat(bool reset)
        {
            this.RefreshReceivingData();
        }



        /// <summary>
        /// Sums PrintoutCount over all groups, so groups with 2 and 4 printouts give 6, and lets
        /// the helper judge that total.
        /// </summary>
        private bool ValidatePrintoutsCount(List<PrinterGroup> selectedGroups)
        {
            var count = selectedGroups.Aggregate(0, (total, next) => total + next.PrintoutCount);

            // A non-empty message is shown whether the check passed or failed, and only Result
            // decides the return value.
            var res = this.paeHelper.ValidatePhotosPerPageBasedOnEPassCondition(count);
            var msg = res.Message;
            if (!String.IsNullOrEmpty(msg))
                Message.InfoRes(msg);
            return res.Result;
        }

        private bool ValidatePrintoutsSize(List<PrinterGroup> selectedGroups)
        {
            // Keeps only the groups whose nesting series title matches the viewer's current layout
            // series.
            var count = selectedGroups.FindAll(sg => sg.Nesting.SeriesTitle.CompareWithoutRG(this.pagesViewer.LayoutHelper.SeriesTitle));
            // Checks those groups against the fetched ID specs and the format code of the first
            // crop area.
            var res = this.paeHelper.ValidatePrintOutSize(this.paeHelper.TryFetchIDSPecs(ReadOptions.ForReading),
                                                    this.pagesViewer.PreviewControl.LayoutCropAreas[0].FormatSpecifications.FormatCode, count);
            var msg = res.Message;
            if (!String.IsNullOrEmpty(msg))
                Message.InfoRes(msg);
            return res.Result;
        }


        /// <summary>
        /// Checks run in order and the first failure returns: photo present, at least one layout,
        /// face position, one photo with equal printout counts, count, size, login and final
        /// validation.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            if (this.pagesViewer.IDPhoto == null)
                return;

            // True only when every printer group has the same PrintoutCount, meaning a single
            // distinct value.
            bool sueteWithOnePhoto = this.pagesViewer.Controller.Photos.Count == 1;
            bool differentPrintoutsCountPerGroup = this.pagesViewer.Controller.Printer.PrinterGroups
                .Select(x => x.PrintoutCount)
                .Distinct()
                .Count()
                == 1;

            // No groups would make the distinct count zero, so this case is reported before the
            // group checks are used.
            if (this.pagesViewer.Controller.Printer.PrinterGroups.Count() == 0)
            {
                Message.InfoRes("Please, select at least one layout.");
                return;
            }

            //Image size must be the one specified regarding the option selected by the candidate.
            if (Settings.Default.EPassEuFaceDetectionEnabled)
            {
                CroppingAreaPro croppingArea = this.pagesViewer.PreviewControl.LayoutCropAreas[0];
                // The expected face box is a quarter of the image width and 35% of its height; an
                // 800×1000 image gives a 200×350 box.
                Size faceDetectionSize = new Size((int)(croppingArea.ImageIn.Width * 0.25), (int)(croppingArea.ImageIn.Height * 0.35));
                // The photo rectangle takes its origin from the first document and its size from
                // the image; it fails when the face box at the detected point does not fit inside.
                if (new Rectangle(this.pagesViewer.PreviewControl.Documents[0].PhotoRectangleOnImageIn.X, this.pagesViewer.PreviewControl.Documents[0].PhotoRectangleOnImageIn.Y, croppingArea.ImageIn.Width, croppingArea.ImageIn.Height).Contains(new Rectangle(new Point(this.pagesViewer.FaceDetectionInfo.X, this.pagesViewer.FaceDetectionInfo.Y), faceDetectionSize)) == false)
                {
                    List<string> errorMessageList = new List<string>();
                    if (this.pagesViewer.FaceDetectionInfo.FacesCount == 0)
                        errorMessageList.Add("It was not possible to find any face in the photo, please use another photo to proceed with the upload.");
                    else
                    {
                        if (this.pagesViewer.FaceDetectionInfo.FacesCount > 1)
                            errorMessageList.Add("There are more than 1 face in the photo, please use another photo to proceed with the upload.");

                        // With the 800-wide example, a face X above 600 means the box runs past
                        // the right edge.
                        if (this.pagesViewer.FaceDetectionInfo.X > (croppingArea.ImageIn.Width - faceDetectionSize.Width))
                            errorMessageList.Add("Horizontal the face is cut off at the right, please use another photo to proceed with the upload.");

                        if (this.pagesViewer.FaceDetectionInfo.X < this.pagesViewer.PreviewControl.Documents[0].PhotoRectangleOnImageIn.Left)
                            errorMessageList.Add("Horizontal the face is cut off at the left, please use another photo to proceed with the upload.");

                        if (this.pagesViewer.FaceDetectionInfo.Y > (croppingArea.ImageIn.Height - faceDetectionSize.Height))
                            errorMessageList.Add("Vertically the face is cut off at the bottom, please use another photo to proceed with the upload.");

                        if (this.pagesViewer.FaceDetectionInfo.Y < this.pagesViewer.PreviewControl.Documents[0].PhotoRectangleOnImageIn.Top)
                            errorMessageList.Add("Vertically the face is cut off at the top, please use another photo to proceed with the upload.");
                    }
                    // Only the first message is shown, and the click still returns when no
                    // specific check fired.
                    if (errorMessageList.Count > 0)
                        Message.InfoRes(errorMessageList[0].ToString());
                    return;
                }
            }

            if (!sueteWithOnePhoto || !differentPrintoutsCountPerGroup)
            {
                if (!sueteWithOnePhoto)
                {
                    Message.InfoRes("You can upload a file with single photo, please select only one stack of photo in the sheet.");
                    return;
                }
                if (!differentPrintoutsCountPerGroup)
                {
                    Message.InfoRes("You can upload a file with single photo, please select only stacks with identical number of printouts.");
                    return;
                }
            }


            //Validate
            if (!this.ValidatePrintoutsCount(this.pagesViewer.Controller.Printer.PrinterGroups))
                return;
            if (!this.ValidatePrintoutsSize(this.pagesViewer.Controller.Printer.PrinterGroups))
                return;

            //Authentify and load data for the session open/update
            if (!EPassSendForm.LoginOnlyMode && !EPassUtil.EPassTryEnsureUserLoggedIn())
                return;

            //Validation before print
            if (this.ePassValidateAndResolveAnyIssue(this.pagesViewer.IDPhoto))
                return;

            // Set before Close so OnFormClosing sees OK and does not cancel the session.
            this.DialogResult = DialogResult.OK;


            //Statistics: Log Portrait saving process
            StatisticsHelper.UserRegisteredCount++;
            // Counters are updated and saved only after every check has passed.
            StatisticsHelper.EPhotoUploadAttempts++;
            StatisticsHelper.SaveOrDelete(this);

            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            //Statistics: Log Portrait saving process
            if (this.DialogResult != DialogResult.OK)
            {
                // Cancels are counted only when the dialog has not already been accepted; the
                // Close that follows cancels the session in OnFormClosing.
                StatisticsHelper.UserCanceledCount++;
                StatisticsHelper.EPhotoUploadCancels++;
                StatisticsHelper.SaveOrDelete(this);
            }

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form releases its own resources.
            if (components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        public static class ActionMessages
        {
        }
    }
}
