/*
 * Lets the user pick layout groups for one ID photo and send them through the ePhoto service after
 * account checks. The constructor sets up the pages viewer. OnShown finishes the layout and runs
 * switchUItoSendState, which queries the account, authorization and quota services and ends on the
 * info panel, the failure panel or both, enabling Send only on a passing path. The failure panel's
 * button, tagged with a ValidationFailedButton, either retries the checks or opens sign-in, which
 * reruns them after pairing. onSendClick uploads and lowers the local printout count.
 * Settings.Default holds the shared printout count, credential and station info.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWaitForm;
using IdPhotos;
using IdPhotos.Api1;
using IdPhotos.CalteLixService.EPhotoService;
using IdPhotos.CustomControls;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.Package;
using IdPhotos.Properties;
using NLog;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;
using MelnoLia.Imaging;
using MelnoLia;
using MelnoLia.WinForms;
using EPhotoServiceLogInForm = IdPhotos.CalteLixLoginForm;

namespace IdPhotos
{
    /// <summary>
    /// Lays out the chosen photos, checks the ePhoto account, station pairing and remaining quota,
    /// then sends the selected groups.
    /// </summary>
    public class CalteLixSendForm : XtraForm
    {
        /// <summary>
        /// Result of uploadPhotos; ErrorDetails holds the exception message on failure and is null
        /// on success.
        /// </summary>
        private class UploadResponse {
            public readonly bool Successful;
            public readonly string ErrorDetails;

            public UploadResponse(bool s) {
                Successful = s;
                ErrorDetails = null;
            }

            public UploadResponse(bool sucessful, string errorDetails) {
                Successful = sucessful;
                ErrorDetails = errorDetails;
            }
        }

        /// <summary>
        /// Context key passed to AddGroup and CreateObject when a layout group is added; fixed at
        /// construction.
        /// </summary>
        private readonly string layoutContext;
        /// <summary>
        /// Holds the photo list and does the printing, the paper-size lookup and the agreement
        /// parsing for this form.
        /// </summary>
        private readonly PrintAndExportHelper paeHelper;
        /// <summary>
        /// Supplies the licence name, language, spec name, hash and nesting flag used by the checks
        /// and by the layout backup.
        /// </summary>
        private readonly IdSpecification currentIdSpec;
        /// <summary>
        /// The one photo being sent; it also feeds the viewer and the new-group dialog.
        /// </summary>
        private readonly IDPhotoFile photoFile;
        /// <summary>
        /// May be null; it is appended to the print helper only on the ePhoto demo path of
        /// switchUItoSendState.
        /// </summary>
        private readonly Bitmap signature;

        /// <summary>
        /// Set on the ePhoto demo path to the id of the current transaction, whether resumed or
        /// newly created.
        /// </summary>
        private string ePhotoId;
        private string lastUsedePhotoId;

        /// <summary>
        /// The three mode flags are read again at the start of each switchUItoSendState run; if any
        /// of them is true, the live service checks are skipped.
        /// </summary>
        private bool isProgramDemoMode;
        /// <summary>
        /// True when the local printout count is zero or less, for example after a logout has set
        /// it to 0.
        /// </summary>
        private bool isEphotoDemoMode;
        private bool isPreviewMode;
        /// <summary>
        /// Set by showInfoPanel when the IdP subscription date has passed; each call resets it to
        /// false first.
        /// </summary>
        private bool idpSubscriptionExpired;
        
        /// <summary>
        /// Fetched again on every showInfoPanel call.
        /// </summary>
        private GetEPhotoProviderResponse providerInfo;
        private string standardValidationFailedPanelText;

        private System.ComponentModel.IContainer components;
        private IdPhotos.CustomControls.PagesViewer pagesViewer;
        private System.Windows.Forms.Panel ContextPanel;
        private System.Windows.Forms.Panel bottomPanel_lngi;
        private System.Windows.Forms.PictureBox pictureBox6;
        internal MelnoLia.ExDevExpressControls.ExSimpleButton CancelButton;
        internal MelnoLia.ExDevExpressControls.ExSimpleButton SendButton;
        private System.Windows.Forms.Panel navigationPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel svProgressPanel;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;
        private DevExpress.XtraEditors.MarqueeProgressBarControl svDXProgressPanelForDark_lngi;
        private MelnoLia.Controls.TextLabel svProgressInfoLabel;
        private MelnoLia.Controls.TextLabel svWaitLabel;
        private MelnoLia.Controls.ShadowPanel shadowPanel1;
        private System.Windows.Forms.Label spTitleSubLabel;
        private MelnoLia.Controls.TextLabel spTitleLabel;
        private System.Windows.Forms.Panel infoPanel;
        private MelnoLia.Controls.TextLabel providerLabel;
        private MelnoLia.Controls.BorderedPanel lngi_providerPanel;
        private System.Windows.Forms.TextBox providerTextBox_lngi;
        private MelnoLia.Controls.BorderedPanel lngi_idpPanel;
        private System.Windows.Forms.TextBox idpSubTextBox_lngi;
        private MelnoLia.Controls.TextLabel idpSubscriptionLabel;
        private MelnoLia.Controls.BorderedPanel lngi_serialPanel;
        private System.Windows.Forms.TextBox idpSerialTextBox_lngi;
        private MelnoLia.Controls.TextLabel idpSerialNumberLabel;
        private MelnoLia.Controls.BorderedPanel lngi_stationPanel;
        private System.Windows.Forms.TextBox stationIdTextBox_lngi;
        private MelnoLia.Controls.TextLabel stationIdLabel;
        private MelnoLia.Controls.BorderedPanel lngi_agreementPanel;
        private System.Windows.Forms.TextBox agreementTextBox_lngi;
        private MelnoLia.Controls.TextLabel agreementLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MelnoLia.Controls.TextLabel accountInfoLabel;
        private MelnoLia.Controls.TextLabel idpTitleLabel;
        private System.Windows.Forms.Panel lngi_vaildationFailedPanel;
        private MelnoLia.Controls.TextLabel validationFailedInfoLabel;
        private MelnoLia.Controls.TextLabel validationFailedTitleLabel;
        internal MelnoLia.ExDevExpressControls.ExSimpleButton tryAgainButton;
        private System.Windows.Forms.Label ePhoto_InfoLabel;
        private System.Windows.Forms.Panel ePhotoInfoPanel;
        private MelnoLia.Controls.TextLabel ePhotoV2ValidityDate_Label;
        private MelnoLia.Controls.TextLabel ePhotoV2RemainingPhotos_Label;
        private MelnoLia.Controls.BorderedPanel ePhotoRemainingPhotos_Panel;
        private System.Windows.Forms.TextBox ePhotoRemainingPhotos_TextBox_lngi;
        private MelnoLia.Controls.BorderedPanel ePhotoValidityDate_Panel;
        private System.Windows.Forms.TextBox ePhotoValidityDate_TextBox_lngi;
        internal MelnoLia.ExDevExpressControls.ExSimpleButton signInButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton logoutButton;
        internal MelnoLia.ExDevExpressControls.ExSimpleButton pairStationButton;
        private System.Windows.Forms.LinkLabel linkPortailPhotographeApi2_lngi;

        // Hint: See onTryAgainClick
        private enum ValidationFailedButton {
            /// <summary>
            /// TryAgain reruns switchUItoSendState; SignIn and PairStation both open
            /// ePhotoV2LoginForm and differ only in the button caption.
            /// </summary>
            TryAgain,
            SignIn,
            PairStation
        }

        /// <summary>
        /// Keeps the photo, spec and optional signature, sets up the viewer and subscribes to its
        /// events; no service call happens before OnShown.
        /// </summary>
        internal CalteLixSendForm(IDPhotoFile photoFile, IdSpecification currentIdSpec, Bitmap signature) {
            this.photoFile = photoFile;
            this.currentIdSpec = currentIdSpec;
            this.signature = signature;

			// The controls must exist before the colours, licence fields and viewer setup below
			// touch them.
			InitializeComponent();

            // Specs with nestable groups use the nesting context; the others use only the default
            // thumbnail group.
            layoutContext = currentIdSpec.HasNestableGroups() ? StringId.Nesting_GroupContext : StringId.ThumbnailGroupContext;
            // The helper starts with only this photo; the signature is added later, and only in
            // ePhoto demo mode.
            paeHelper = new PrintAndExportHelper();
            paeHelper.Photos.Add(photoFile); // the photo its ePhoto send posts

			setUIColors();
            setLicenseInfo();

            // In debug mode the quota and validity fields are always shown and the provider and
            // IdP panels are collapsed; the offsets move the rest into the freed space.
            if (CommonConfig.DebugModeActive) {
                // Debug mode shows the quota rows whatever the API version or station info; the
                // first showInfoPanel call recomputes their visibility.
                ePhotoInfoPanel.Visible = true;

                ePhotoV2RemainingPhotos_Label.Visible = true;
                ePhotoV2ValidityDate_Label.Visible = true;
                ePhotoRemainingPhotos_Panel.Visible = true;
                ePhotoValidityDate_Panel.Visible = true;

                ePhotoV2ValidityDate_Label.Top = ePhotoV2ValidityDate_Label.Top - 3;
                ePhotoValidityDate_Panel.Top = ePhotoValidityDate_Panel.Top - 4;

                lngi_providerPanel.Visible = false;
                // Visible false together with height 0 collapses a row, the same technique
                // showInfoPanel uses.
                lngi_providerPanel.Height = 0;

                lngi_idpPanel.Visible = false;
                lngi_idpPanel.Height = 0;

                // Moves the serial row up 16 px into the space freed by the hidden panels.
                lngi_serialPanel.Top -= 16;

                lngi_stationPanel.Visible = true;
                lngi_agreementPanel.Visible = true;

                // Centres the logout button in the client area; with the designer sizes, (1030 -
                // 120) / 2 = 455.
                logoutButton.Left = (this.ClientSize.Width - logoutButton.Width) / 2;
                logoutButton.Visible = true;
            }

            // Fixed viewer options for this form: print-all, print options and OL mode are off,
            // while rotation and aggressive optimization are allowed.
            var lo = LayoutOptions.ShowPrintoutPaddings
                | LayoutOptions.ShowDualCrop
                | LayoutOptions.ShowCropInformation
                | LayoutOptions.ShowToggleGradient
                | LayoutOptions.AllowAgressiveOptimization
                | LayoutOptions.DisablePrintAllPhotos
                | LayoutOptions.DisablePrintOptions
                | LayoutOptions.DisableOLMode
                | LayoutOptions.AllowRotation
                | LayoutOptions.SkipNestingGroups
                | LayoutOptions.SkipValidationOnDefaults;

            // The saved default layouts handed to the viewer; the same object is reloaded after a
            // new default layout is saved.
            var dis = Settings.Default.DefaultLayouts;

		    // Ocmoc photo types also get IgnorePPS on top of the fixed option set.
		    if (photoFile.PhotoType == Package.PhotoType.Ocmoc)
				lo |= LayoutOptions.IgnorePPS;

            // Only when the spec has no nestable groups does the viewer start from the saved
            // CalteLix group and spacing, and selection changes get written back.
            bool defaultGroup = !currentIdSpec.HasNestableGroups();

            // The objectSelected callback writes the saved group only for specs without nestable
            // groups, the same guard that pagesViewer_OnSelectedGroupChagned repeats.
            pagesViewer.Init(
                lo,
                dis,
                photoFile,
                defaultGroup
                    ? Settings.Default.CalteLixNewGroup
                    : null,
                defaultGroup ? Settings.Default.CalteLixSpace : 0,
                objectSelected: (ng) => { if (defaultGroup) pagesViewer_OnSelectedGroupChagned(ng); });

		    // The handlers are subscribed after Init, so anything raised during Init reaches this
		    // form only through objectSelected.
		    pagesViewer.OnSelectedGroupChagned += pagesViewer_OnSelectedGroupChagned;
            // OnSetAsDefaultForFormat starts the numbered layout backup; AddNewLayout opens the
            // new-group dialog.
            pagesViewer.OnSetAsDefaultForFormat += pagesViewer_OnSetAsDefaultForFormat;
		    pagesViewer.AddNewLayout += pagesViewer_AddNewLayout;
        }

        /// <summary>
        /// On OK, adds a group built by the spec for layoutContext with the entered name, spacing
        /// and default flag; on any other result nothing is added.
        /// </summary>
        private void pagesViewer_AddNewLayout(object sender, EventArgs e) {
            using (var nf = new NewGroupForm(currentIdSpec, photoFile)) {
                if (DialogHelper.ShowModalDialog(nf, this) == DialogResult.OK) {
                    // The spec's factory creates the group object, which is cast to NestingGroup
                    // before it is added.
                    pagesViewer.AddGroup(
                        layoutContext,
                        (NestingGroup) currentIdSpec.CreateObject(layoutContext, StringId.Photo, StringId.Nesting_NestingGroup),
                        nf.NewGroupName,
                        space: nf.RetrievedSpacing,
                        isDefault: nf.SetAsDefaultToggled);
                }
            }
        }

        /// <summary>
        /// Layout is finished once the form is shown; if it cannot be finished the form closes at
        /// once, else the send checks run.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            bool finished = false;

            using (new StepTimer("pagesViewer.FinishLayout()"))
                finished = pagesViewer.FinishLayout();

            if (!finished) {
                // Closing from OnShown means the check chain and the services are never reached.
                Close();
                return;
            }

            // The checks run only once the layout is final, so GetSelectedGroups inside them sees
            // the finished groups.
            switchUItoSendState();
        }

        /// <summary>
        /// Applies the current UI palette: the base colour for backgrounds and the foreground
        /// colour for text and panel borders.
        /// </summary>
        private void setUIColors() {
            BackColor = UIConfigurationRegistry.Default.BaseColor;

            ContextPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;
            bottomPanel_lngi.BackColor = UIConfigurationRegistry.Default.BaseColor;
            navigationPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;

            shadowPanel1.BackColor = UIConfigurationRegistry.Default.LabelBackColor;
            spTitleLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;
            spTitleSubLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            svProgressPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;
            svProgressInfoLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;
            svWaitLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            infoPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;
            providerLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_providerPanel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_providerPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;
            idpTitleLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            lngi_idpPanel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_idpPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;

            idpSubscriptionLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            lngi_serialPanel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_serialPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;

            idpSerialNumberLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            lngi_stationPanel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_stationPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;

            stationIdLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            lngi_agreementPanel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_agreementPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;

            agreementLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            lngi_vaildationFailedPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;
            validationFailedTitleLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;
            validationFailedInfoLabel.TextColor = UIConfigurationRegistry.Default.FormsForeColor;

            ePhotoInfoPanel.BackColor = UIConfigurationRegistry.Default.BaseColor;
            ePhotoV2ValidityDate_Label.TextColor = UIConfigurationRegistry.Default.FormsForeColor;
            ePhotoV2RemainingPhotos_Label.TextColor = UIConfigurationRegistry.Default.FormsForeColor;
            ePhotoRemainingPhotos_Panel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            ePhotoValidityDate_Panel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
            ePhoto_InfoLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
        }

        private void setLicenseInfo() {
            // The subtitle shows the spec's licence name.
            spTitleSubLabel.Text = currentIdSpec.LicenseName;
            
            // int.MaxValue in the printout count stands for unlimited and is shown as ∞.
            ePhotoRemainingPhotos_TextBox_lngi.Text = Settings.Default.FrancePrintoutsLeft == int.MaxValue
                ? "∞"
                : Settings.Default.FrancePrintoutsLeft.ToString();

            // Until showInfoPanel writes the station's date, the validity field shows the date one
            // year from now in UTC, formatted yyyy-MM-dd.
            ePhotoValidityDate_TextBox_lngi.Text = DateTime.UtcNow.AddYears(1).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Saves the chosen group's layout name as the CalteLix default, but only for specs without
        /// nestable groups.
        /// </summary>
        private void pagesViewer_OnSelectedGroupChagned(NestingGroup ng)
		{
		    bool onlyDefault = !currentIdSpec.HasNestableGroups();
			
		    if (onlyDefault)
		        Settings.Default.CalteLixNewGroup = ng.Layout.RetrieveLayoutName();
		}
		
        /// <summary>
        /// Keeps up to ten numbered backups of the default layout in the album folder: 1..9 shift
        /// up one, a tenth set is renamed and removed, and the current layout goes into folder 1.
        /// </summary>
        private void pagesViewer_OnSetAsDefaultForFormat(bool reset) {
            // Specs with nestable groups return without touching any file.
            bool onlyDefault = !currentIdSpec.HasNestableGroups();

            if (onlyDefault) {
                // A temporary album file describes album 1 of the CalteLix type for this spec, so
                // that RefreshAlbumFolderPath gives the folder holding the numbered backups.
                IDPhotoFile iDPhotoFile = new IDPhotoFile();
                iDPhotoFile.PhotoType = Program.AppConfig.AlbumTypes.CalteLix;
                iDPhotoFile.AlbumNumber = 1;
                iDPhotoFile.Language = currentIdSpec.Lang;
                iDPhotoFile.IdSpec = currentIdSpec.SpecName;
                iDPhotoFile.GroupType = "Thumbnail";
                iDPhotoFile.RefreshAlbumFolderPath();

                // The numbered backup folders, 1 to 10, sit directly under this path.
                var path = iDPhotoFile.AlbumFolderPath;

                // The live default layout file; it is copied into folder 1 as a backup and then
                // copied back from it.
                string fileName =
                    Package.IDPhotoFile.BaseFolder + @"\" +
                    Package.IDPhotoFile.Configuration_FolderName + @"\IdPrintLayouts\" +
                    currentIdSpec.Lang + @"\" + currentIdSpec.SpecName + @"\CalteLix\Thumbnail.xml";

                // Walks from 10 down to 1 so that each folder moves into a slot already freed,
                // e.g. 9 goes to 10 only after 10 has been handled.
                for (int i = 10; i >= 1; --i)
                {
                    string path2 = path + @"\" + i.ToString();
                    if (Directory.Exists(path2))
                    {
                        if (i == 10)
                        {
                            // When folder 10 exists: the spec's CalteLix.xml is copied to a
                            // counted name, the Thumbnail.xml in folder 10 and the IDPhoto.xml and
                            // PrintSettings.xml in folder 1 are renamed to counted names, and
                            // folder 10 is deleted.
                            string path3 = Package.IDPhotoFile.BaseFolder + @"\" + Package.IDPhotoFile.Configuration_FolderName
                                + @"\IdPrintLayouts\" + currentIdSpec.Lang + @"\" + currentIdSpec.SpecName;
                            // With only the original present, the copy is named CalteLix.xml_1.
                            string fileName2 = removeOldAndGenerateNewName(path3, "CalteLix.xml");
                            File.Copy(path3 + @"\CalteLix.xml", path3 + @"\" + fileName2);
                            string path4 = path + @"\" + i.ToString();
                            string fileName3 = removeOldAndGenerateNewName(path4, "Thumbnail.xml");
                            File.Move(path4 + @"\Thumbnail.xml", path4 + @"\" + fileName3);
                            // Folder 1's files are renamed here, before the same loop shifts
                            // folder 1 to 2 at its last step.
                            path4 = path + @"\1";
                            fileName3 = removeOldAndGenerateNewName(path4, "IDPhoto.xml");
                            File.Move(path4 + @"\IDPhoto.xml", path4 + @"\" + fileName3);
                            fileName3 = removeOldAndGenerateNewName(path4, "PrintSettings.xml");
                            File.Move(path4 + @"\PrintSettings.xml", path4 + @"\" + fileName3);
                            // The recursive delete removes folder 10 with its renamed files,
                            // freeing the slot that folder 9 moves into next.
                            Directory.Delete(path + @"\" + i.ToString(), true);
                        }
                        else
                        {
                            // For example, folder 3 becomes 4; a missing number is skipped, so
                            // gaps in the numbering stay.
                            Directory.Move(path + @"\" + i.ToString(), path + @"\" + (i + 1).ToString());
                        }
                    }
                }
                // Created empty after the loop has moved the old folder 1 to 2.
                Directory.CreateDirectory(path + @"\1");
                // File.Copy throws if the target exists, so folder 1 must have been shifted to 2
                // by the loop above.
                File.Copy(fileName, path + @"\1\Thumbnail.xml");
                string sourceFileName = path + @"\1\Thumbnail.xml";
                // Copies the new backup back onto the live layout file through
                // FileSystemSafeAccess.
                FileSystemSafeAccess.CopyFile(sourceFileName, fileName);
                // Adds a copy of CalteLix.xml named CalteLix_ followed by the UTC time as
                // yyyyMMdd_HHmmss.
                File.Copy(Package.IDPhotoFile.BaseFolder + @"\Configuration\IdPrintLayouts\" + currentIdSpec.Lang + @"\" + currentIdSpec.SpecName + @"\CalteLix.xml",
                    Package.IDPhotoFile.BaseFolder + @"\Configuration\IdPrintLayouts\" + currentIdSpec.Lang + @"\" + currentIdSpec.SpecName + @"\CalteLix_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".xml");
                // The paper size comes from the saved CalteLix layout and is set before
                // IDPhoto.xml is saved, so the file carries it.
                iDPhotoFile.IDPhotoFile_Core.documentRoot.PrintSettings.PaperSize = paeHelper.GetPaperSize(Settings.Default.CalteLixLayout);
                // The album definition is saved as the folder 1 backup.
                iDPhotoFile.IDPhotoFile_Core.SaveToFile(iDPhotoFile.AlbumFolderPath + @"\1\IDPhoto.xml");
                // The saved nesting groups go into the first print layout before the print
                // settings file is written.
                iDPhotoFile.IDPhotoFile_Core.documentRoot.PrintLayouts[0].NestingGroups = Settings.Default.CalteLix.Nesting;
                iDPhotoFile.IDPhotoFile_Core.SavePrintSettingsToFile(iDPhotoFile.AlbumFolderPath + @"\1\PrintSettings.xml");
                // Makes Thumbnail the selected CalteLix group in the settings.
                Settings.Default.CalteLix.SelectedGroupName = "Thumbnail";
                // Reloading comes last, after all the folder 1 files have been written.
                Settings.Default.DefaultLayouts.Reload();
            }
        }

        /// <summary>
        /// Returns the name with "_new" removed plus "_" and the count of files starting with that
        /// name, e.g. two matches give "Thumbnail.xml_2"; a missing folder returns the name
        /// unchanged.
        /// </summary>
        private string removeOldAndGenerateNewName(string path, string fileName) {
            if (!Directory.Exists(path))
                return fileName;

            // Removes "_new" anywhere in the name; for example, Thumbnail_new.xml becomes
            // Thumbnail.xml.
            string workString = fileName.Replace("_new", "");
            // The * pattern also matches the original file, so when only the original is present
            // the new name ends in _1.
            int count = Directory.GetFiles(path, workString + "*").Length;

            return workString + "_" + count.ToString();
        }

        private bool ValidatePrintoutsCount(List<PrinterGroup> selectedGroups) {
            return true;
        }

        private bool ValidatePrintoutsSize(List<PrinterGroup> selectedGroups) {
            return true;
        }

        /// <summary>
        /// Runs the account, authorization and quota checks before sending and shows either the
        /// info panel or the failure panel with its next action.
        /// </summary>
        private void switchUItoSendState() {
            // Each run starts with the failure panel collapsed, so a retry clears an earlier
            // failure.
            lngi_vaildationFailedPanel.Visible = false;
            lngi_vaildationFailedPanel.Height = 0;

            // The modes are read again on every run because logout and the service reactions
            // change the settings they come from.
            setProgramDemoMode();
            setEPhotoDemoMode();
            setPreviewMode();

            // switch (true) with one case is a block that the checks leave early with return.
            switch (true) {
                case true:
                    showProgressPanel();
                    // DoEvents lets the progress panel paint before the blocking service calls.
                    Application.DoEvents();

                    // The live account checks run only when not in program demo, quota-exhausted
                    // or preview mode; otherwise the info panel is shown as V2.
                    if (isProgramDemoMode == false && isEphotoDemoMode == false && isPreviewMode == false) {
                        // Passes true as the third argument; ePhotoV2AuthenticateOrLogin passes
                        // true only when the saved account is invalid.
                        var accountState = ApiVersionChanger.StandardGetAccountState(
                            Settings.Default.EPhotoVatNumber,
                            Settings.Default.EPhotoLicenseNumber,
                            true);

                        // A V1 account needs migration: the migration response resets the quota
                        // and the user is sent to sign in.
                        if (accountState.ApiVersion == ApiVersion.V1) {
                            // MigrationResponse goes to the negative reaction without a message
                            // box, which zeroes the local count and then resets it from the
                            // response.
                            ePhotoServiceResponseNegativeReaction(ApiVersionChanger.MigrationResponse, false);
                            showValidationFailedPanel(standardValidationFailedPanelText, ValidationFailedButton.SignIn);

                            return;
                        }

                        if (accountState.ApiVersion == ApiVersion.Unknown) {
                            // Both panels are shown: the failure panel offers the login action,
                            // and showInfoPanel lays out Unknown through its default branch.
                            showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_GetAccountStateError), ValidationFailedButton.PairStation);
                            showInfoPanel(accountState.ApiVersion);

                            return;
                        }

                        // Reached only for accounts whose version is neither V1 nor Unknown.
                        var authorizationState = ApiVersionChanger.StandardGetAuthorizationState();

                        if (authorizationState.Failed) {
                            showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_GetAuthorizationStateError), ValidationFailedButton.PairStation);
                            showInfoPanel(accountState.ApiVersion);

                            return;
                        }

                        if (authorizationState.Authorized == false) {
                            lngi_vaildationFailedPanel.Visible = true;
                            lngi_vaildationFailedPanel.Height = 253;

                            validationFailedInfoLabel.Text = LngProvider.Translate(StringId.Lcs_Error_StationNotAuthorized);

                            showValidationFailedPanel(standardValidationFailedPanelText, ValidationFailedButton.PairStation);
                            showInfoPanel(accountState.ApiVersion);

                            return;
                        }
                    } else
                        showInfoPanel(ApiVersion.V2Authorization);

                    // Get a list of ticked groups
                    List<PrinterGroup> selectedGroups = pagesViewer.GetSelectedGroups();

                    // With no ticked groups nothing more is checked and Send stays disabled.
                    if (selectedGroups.Count <= 0)
                        return;
                    
                    // Check printout sizes (AllSizedValid)
                    if (ValidatePrintoutsSize(selectedGroups) == false) {
                        showInfoPanel(ApiVersion.V2Authorization, sendButtonEnabled: true);

                        if (Settings.Default.AllowLocalTesting == false)
                            return;
                    }

                    if (ValidatePrintoutsCount(selectedGroups) == false) {
                        showInfoPanel(ApiVersion.V2Authorization, sendButtonEnabled: true);
                        return;
                    }

                    // In live mode the quota is checked, in ePhoto demo mode a transaction is
                    // opened or resumed, and in program demo or preview mode the run ends on the
                    // failure panel.
                    if (isProgramDemoMode == false && isEphotoDemoMode == false && isPreviewMode == false) {
                        Application.DoEvents();

                        // Authorization is read again before the quota because pairing may have
                        // changed while groups were being chosen.
                        if (ApiVersionChanger.AccountState.ApiVersion == ApiVersion.V2Authorization) {
                            var authorizationState = ApiVersionChanger.StandardGetAuthorizationState();
                            
                            if (authorizationState.Failed) {
                                showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_GetAuthorizationStateError), ValidationFailedButton.PairStation);
                                showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                                return;
                            }

                            if (authorizationState.Authorized == false) {
                                lngi_vaildationFailedPanel.Visible = true;
                                lngi_vaildationFailedPanel.Height = 253;

                                validationFailedInfoLabel.Text = LngProvider.Translate(StringId.Lcs_Error_StationNotAuthorized);

                                showValidationFailedPanel(standardValidationFailedPanelText, ValidationFailedButton.PairStation);
                                showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                                return;
                            }

                            // GetEPhotoData is then asked for the entry that matches this spec's
                            // licence name.
                            var epz = ApiVersionChanger.StandardEPhotozGet();

                            if (epz.Failed) {
                                showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_GetEPhotozError), ValidationFailedButton.PairStation);
                                showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                                return;
                            }

                            var ep = epz.GetEPhotoData(currentIdSpec.LicenseName);

                            // Only NOERROR and DATA_OUT_OF_DATE enable Send; other results reset
                            // the local quota through the negative reaction.
                            switch (ep.ConfigurationOperationResult) {
                                case CalteLixService.EPhotoService.EPhotoServiceResultCode.NOERROR:
                                case CalteLixService.EPhotoService.EPhotoServiceResultCode.DATA_OUT_OF_DATE: {
                                    showInfoPanel(ApiVersionChanger.AccountState.ApiVersion, sendButtonEnabled: true);
                                    return;
                                }

                                case CalteLixService.EPhotoService.EPhotoServiceResultCode.LICENSE_OUT_OF_DATE: {
                                    showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_LicenseOulOfDateError), ValidationFailedButton.PairStation);
                                    // This fetches the ePhotos data again instead of reusing epz.
                                    ePhotoServiceResponseNegativeReaction(ApiVersionChanger.StandardEPhotozGet().EPhotoServiceResponse, false);
                                    break;
                                }
                                default: {
                                    // Unlike the licence-out-of-date case, other results show the
                                    // service's message box.
                                    ePhotoServiceResponseNegativeReaction(ApiVersionChanger.StandardEPhotozGet().EPhotoServiceResponse);
                                    break;
                                }
                            }

                            // Reached after the two failing cases; it redraws the account panel
                            // with Send disabled.
                            showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);

                            return;
                        }

                        // V1 accounts cannot log out here, so the logout button is removed and
                        // disposed before the licence check.
                        if (ApiVersionChanger.AccountState.ApiVersion == ApiVersion.V1) {
                            Controls.Remove(logoutButton);
                            logoutButton.Dispose();

                            showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);

                            // The V1 licence check is passed the current local count; only a
                            // successful call that returns NOERROR enables Send.
                            var vlhCheckLicenseResult = WebServiceManager.VlhCheckLicense(currentIdSpec.LicenseName, Settings.Default.FrancePrintoutsLeft);

                            // OperationResult false means the call itself failed; the retry button
                            // then reruns all the checks.
                            if (vlhCheckLicenseResult.OperationResult) {
                                switch (vlhCheckLicenseResult.EPhotoServiceResultCode) {
                                    case CalteLixService.EPhotoService.EPhotoServiceResultCode.NOERROR: {
                                        showInfoPanel(ApiVersionChanger.AccountState.ApiVersion, sendButtonEnabled: true);
                                        return;
                                    }
                                    case CalteLixService.EPhotoService.EPhotoServiceResultCode.LICENSE_OUT_OF_DATE: {
                                        showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_LicenseOulOfDateError), ValidationFailedButton.TryAgain);
                                        ePhotoServiceResponseNegativeReaction(vlhCheckLicenseResult.EPhotoServiceResponse, false);
                                        break;
                                    }
                                    default: {
                                        ePhotoServiceResponseNegativeReaction(vlhCheckLicenseResult.EPhotoServiceResponse);
                                        break;
                                    }
                                }
                            } else {
                                showValidationFailedPanel(LngProvider.Translate(StringId.GetCheckLicenseError), ValidationFailedButton.TryAgain);
                                ePhotoServiceResponseNegativeReaction(vlhCheckLicenseResult.EPhotoServiceResponse, false);
                            }
                        }
                    } else if (isEphotoDemoMode) {
                        // In ePhoto demo mode, Send is enabled at once, before the transaction is
                        // set up.
                        showInfoPanel(ApiVersion.V2Authorization, sendButtonEnabled: true);

                        if (signature != null)
                            paeHelper.ConcatSignature(signature);

                        // The newest pending transaction is kept as the current one; one already
                        // in SendStart is resumed through the controller instead of opening a new
                        // one.
                        List<ePhotoTransaction> list = ePhotoTransaction.GetPendingTransactions();
                        ePhotoTransaction _transaction = new ePhotoTransaction();
                        
                        // With pending transactions, the newest one (last in the list) replaces
                        // the empty one.
                        if (list.Count > 0)
                            _transaction = list[list.Count - 1];

                        // Whether any pending transaction is already in SendStart decides between
                        // resuming and creating.
                        List<ePhotoTransaction> sendStartedTransactions = ePhotoTransaction.FilterOutByState(list, TransactionState.SendStart);

                        if (sendStartedTransactions.Count > 0) {
                            // After Refresh, ePhotoId is taken from the controller rather than
                            // from _transaction.
                            Program.TransactionController.Refresh();
                            ePhotoId = Program.TransactionController.TransactionId;
                        } else {
                            // Template for the new transaction; only its spec key is filled in.
                            ePhotoTransaction _newTransaction = new ePhotoTransaction();

                            // A transaction is keyed by the spec hash when there is one, otherwise
                            // by the spec name.
                            if (currentIdSpec.HashCode != null) {
                                _newTransaction.SpecificationHash = currentIdSpec.HashCode;
                            } else {
                                _newTransaction.ExternalIdSpecificationId = currentIdSpec.SpecName;
                            }

                            // The controller creates the transaction from the template, and its
                            // LogicalId becomes ePhotoId.
                            _transaction = Program.TransactionController.NewTransaction(_newTransaction);
                            ePhotoId = _transaction.LogicalId;
                        }
                    } else {
                        // Reached only in program demo or preview mode; preview mode gets its own
                        // message.
                        showValidationFailedPanel(isPreviewMode ? LngProvider.Translate(StringId.Lcs_Error_CheckPreviewMode) :LngProvider.Translate(StringId.Lcs_Error_CheckDemoMode), ValidationFailedButton.TryAgain);
                        showInfoPanel(ApiVersion.V2Authorization);
                    }

                    // The live V1 paths, the demo transaction path and the mode failure all end
                    // here.
                    break;
            }
        }

        private bool areAllDataOk() {
            return true;
        }

        private void setProgramDemoMode() {
            isProgramDemoMode = (LIC3.PassfotoLicenceObject.DemoMode);
        }

        private void setEPhotoDemoMode() {
            var remainingPrints = Settings.Default.FrancePrintoutsLeft;
            // Zero or negative printouts left count as ePhoto demo mode.
            isEphotoDemoMode = (remainingPrints <= 0);
        }

        private void setPreviewMode() {
            var previewMode = Settings.Default.PreviewMode;
            isPreviewMode = (previewMode == true);
        }

        /// <summary>
        /// Refreshes the account state after a logout and resizes or moves the controls to match
        /// the API version.
        /// </summary>
        private void ePhotoV2AuthenticateOrLogin() {
            // A fresh AccountState reports whether the saved account is invalid.
            var accountUnknown = (new AccountState()).SavedAccountIsInvalid;

            // The logout button is dropped only while the saved account is still valid; it is
            // disposed, so a later access to it would fail.
            if (accountUnknown == false) {
                Controls.Remove(logoutButton);
                logoutButton.Dispose();
            }

            var accountState = ApiVersionChanger.StandardGetAccountState(
                vatNumber: Settings.Default.EPhotoVatNumber,
                accountNumber: Settings.Default.EPhotoLicenseNumber,
                alwaysUseApiVersionForVatAndAN: accountUnknown ? true : false);

            if (accountState.ApiVersion == ApiVersion.Unknown) {
                showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_GetAccountStateError), ValidationFailedButton.PairStation);
                // An Unknown version resizes the form to 876 x 600; V1 uses the designer size of
                // 1030 x 620.
                Size = new Size(876, 600);
            }
            else if (accountState.ApiVersion == ApiVersion.V1) {
                ePhotoServiceResponseNegativeReaction(ApiVersionChanger.MigrationResponse, false);
                showValidationFailedPanel(standardValidationFailedPanelText, ValidationFailedButton.SignIn);
                Size = new Size(1030, 620);
            }
            else if (accountState.ApiVersion == ApiVersion.V2Authorization) {
                // For V2 the form moves Cancel to x 335 and aligns the failure message with it; no
                // panel is shown in this case.
                CancelButton.Left = 335;
                validationFailedInfoLabel.Left = CancelButton.Left;
            }
        }

        /// <summary>
        /// Signs in, picks a licence and pairs the station; after a pairing, already paired or new,
        /// the send checks run again.
        /// </summary>
        private void ePhotoV2LoginForm() {
            // The login form reuses the cookie container of the stored credential.
            using (var elf = new EPhotoServiceLogInForm(Settings.Default.EPhotoCredential.CookieContainer)) {
                if (DialogHelper.ShowModalDialog(elf, this) == DialogResult.OK) {
                    // Licences are fetched with the entered user name and password, with
                    // sub-selection left enabled and event logging turned off.
                    var cnui = ApiVersionChanger.StandardGetLicensesByUser(elf.Username, elf.Password, subSelectionDisabled: false, eventsLoggingDisabled: true);

                    // The failure keeps the SignIn tag, so the retry button opens the login again.
                    if (cnui.Failed) {
                        showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_GetPairStationOptionsError), ValidationFailedButton.SignIn);
                        showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                        return;
                    }

                    // SelectLicense yields one of three results; any other value leaves the panels
                    // unchanged.
                    switch (ApiVersionChanger.SelectLicense(cnui, licenseSelectionDisabled: false)) {
                        case ApiVersionChanger.PairStationResult.Failed: {
                            showValidationFailedPanel(LngProvider.Translate(StringId.Lcs_Error_PairStationFailed), ValidationFailedButton.SignIn);
                            showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                            break;
                        }
                        case ApiVersionChanger.PairStationResult.DeviceAlreadyPaired: {
                            showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                            // Rerunning the checks refreshes the modes and the quota for the new
                            // pairing.
                            switchUItoSendState();
                            break;
                        }
                        case ApiVersionChanger.PairStationResult.DeviceSuccessfullyPaired: {
                            showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                            switchUItoSendState();
                            break;
                        }
                    }
                }
                else
                    showValidationFailedPanel(standardValidationFailedPanelText, ValidationFailedButton.SignIn);
            }
        }

        /// <summary>
        /// Both buttons are disabled at once so the upload cannot start twice or be cancelled
        /// midway; Cancel is re-enabled on every failure path.
        /// </summary>
        private void onSendClick(object sender, EventArgs e) {
            SendButton.Enabled = false;
            CancelButton.Enabled = false;

            bool areDataOk = areAllDataOk();

            if (!areDataOk) {
                MessageBox.Show(
                    LngProvider.Translate(StringId.FrancePhotoInformationError) + Environment.NewLine +
                    LngProvider.Translate(StringId.ePhotoFormRequirements),
                    LngProvider.Translate(StringId.FrancePhotoEPhotoService));
                CancelButton.Enabled = true;
                return;
            }

            List<PrinterGroup> selectedGroups;

            using (new StepTimer("/select_gr")) {
                // Read again here rather than taken from switchUItoSendState, because the user may
                // have ticked or unticked groups since.
                selectedGroups = pagesViewer.GetSelectedGroups();

                if (!selectedGroups.Any()) {
                    // With nothing ticked, the user is told and Cancel is enabled again; no upload
                    // happens.
                    XtraMessageBox.Show(LngProvider.Translate(StringId.CalteLixSample_NoLayout));
                    CancelButton.Enabled = true;
                    return;
                }
            }

            UploadResponse rsp = null;

            using (new StepTimer("/print"))
                rsp = uploadPhotos();

            if (rsp.Successful == false)
            {
                // ErrorDetails holds the exception message caught in uploadPhotos; Send stays
                // disabled until a later check enables it.
                MessageBox.Show(rsp.ErrorDetails, LngProvider.Translate(StringId.PrintingException));

                CancelButton.Enabled = true;

                return;
            }

            // The local quota drops by one per selected page item, counted across all groups, e.g.
            // two groups of three items take 6.
            Settings.Default.FrancePrintoutsLeft -= selectedGroups.SelectMany(v => v.Items).Count();

            // Shown after a successful send, just before the form closes.
            pictureBox2.Visible = true;

            // Yes tells the caller that the send succeeded.
            DialogResult = DialogResult.Yes;
            // The stored email request is cleared after a successful send.
            Settings.Default.FranceAskEmail = false;
            Settings.Default.FranceUserEmail = string.Empty;
            Close();
        }

        private void onCancelClick(object sender, EventArgs e) {
            Close();
        }

        private void onTryAgainClick(object sender, EventArgs e) {
            // The tag was set by the last showValidationFailedPanel call; the designer sets it to
            // TryAgain at the start.
            switch (((ValidationFailedButton) tryAgainButton.Tag)) {
                case ValidationFailedButton.TryAgain: {
                    switchUItoSendState();
                    break;
                }
                case ValidationFailedButton.SignIn: {
                    ePhotoV2LoginForm();
                    break;
                }
                case ValidationFailedButton.PairStation: {
                    ePhotoV2LoginForm();
                    break;
                }
            }
        }

        private void onSignInClick(object sender, EventArgs e) {
            // Opens the same sign-in flow as the SignIn and PairStation cases of the retry button.
            ePhotoV2LoginForm();
        }

        /// <summary>
        /// Pairing goes through the logout path, which clears credentials and quota before
        /// authenticating again.
        /// </summary>
        private void onPairStationClick(object sender, EventArgs e) {
            // PerformClick runs whichever handler showInfoPanel attached last: logout for V2,
            // sign-in for V1, and none for other versions.
            logoutButton.PerformClick();
        }

        private void onLogoutClick(object sender, EventArgs e) {
            // Clearing the credential and setting the quota to 0 puts the form into ePhoto demo
            // mode until the account is validated again.
            Settings.Default.EPhotoCredential = null;
            Settings.Default.FrancePrintoutsLeft = 0;

            // Then reads the account state again with the cleared credential.
            ePhotoV2AuthenticateOrLogin();
        }

        private void onLinkPortailPhotographeClick(object sender, LinkLabelLinkClickedEventArgs e) {
            Program.StartingWebBrowser(@"http://" + linkPortailPhotographeApi2_lngi.Text);
        }

        private void showValidationFailedPanel(string message, ValidationFailedButton showedButton) {
            // Sets the message, the retry action and its caption, then replaces the progress and
            // info panels with the failure panel.
            validationFailedInfoLabel.Text = message;

            // onTryAgainClick reads this tag to choose its action.
            tryAgainButton.Tag = showedButton;

            string buttonText;

            switch (showedButton) {
                case ValidationFailedButton.SignIn: {
                    buttonText = LngProvider.Translate(StringId.Lcs_Btn_SignIn);
                    break;
                }
                case ValidationFailedButton.PairStation: {
                    buttonText = LngProvider.Translate(StringId.Lcs_Btn_LogIn);
                    break;
                }
                default: {
                    buttonText = LngProvider.Translate(StringId.TryAgain);
                    break;
                }
            }

            tryAgainButton.Text = buttonText;

            svProgressPanel.Visible = false;
            navigationPanel.Enabled = true; // the progress panel disabled it; the failure panel's button must be clickable
            infoPanel.Visible = false;

            lngi_vaildationFailedPanel.Visible = true;
            // 253 is the panel's designer height; height 0 collapses it elsewhere.
            lngi_vaildationFailedPanel.Height = 253;
        }

        /// <summary>
        /// Progress panel and failure panel are exclusive; the dark marquee is used for the blue
        /// palette or a dark background.
        /// </summary>
        private void showProgressPanel(bool cancelButtonEnabled = true) {
            lngi_vaildationFailedPanel.Visible = false;
            lngi_vaildationFailedPanel.Height = 0;

            // The same flag drives Cancel and, inverted, the right-hand panel: with the default
            // true, the panel is disabled while the checks run.
            CancelButton.Enabled = cancelButtonEnabled;

            // The dark marquee is chosen by the palette name or a dark base colour, and the light
            // wait panel otherwise; exactly one of the two is visible.
            svDXProgressPanelForDark_lngi.Visible = (Program.ColorPalette.Name == StringId.Color_Blue ||
                                          UIConfigurationRegistry.Default.BaseColor.IsDarkColor());

            svDXProgressPanelForLight_lngi.Visible = !svDXProgressPanelForDark_lngi.Visible;
            svProgressPanel.Visible = true;

            // The info panel hides while the checks run; showInfoPanel brings it back.
            infoPanel.Visible = false;

            navigationPanel.Enabled = !cancelButtonEnabled;
            tryAgainButton.Focus();
        }

        /// <summary>
        /// Rebuilds the account panel for the given API version; the panels are stacked 46 px apart
        /// and hidden ones get height 0 so the ones below move up.
        /// </summary>
        private void showInfoPanel(ApiVersion apiVersion, bool sendButtonEnabled = false) {
            // Send is disabled unless the caller passes true, so every plain call also blocks
            // sending.
            SendButton.Enabled = sendButtonEnabled;

            // The quota rows appear only for V2 with stored station info; the is test is false for
            // null.
            ePhotoInfoPanel.Visible =
                ((apiVersion == ApiVersion.V2Authorization)
                && (Settings.Default.EPhotoV2StationInfo is StationInfo));

            if (ePhotoInfoPanel.Visible) {
                ePhotoV2RemainingPhotos_Label.Visible = true;
                ePhotoV2ValidityDate_Label.Visible = true;
                ePhotoRemainingPhotos_Panel.Visible = true;
                ePhotoValidityDate_Panel.Visible = true;

                // Station data is read only at run time, not in the designer.
                if (!DesignMode) {
                    var stationInfo = Settings.Default.EPhotoV2StationInfo;

                    // The inner assignment stores the same text twice; int.MaxValue again means
                    // unlimited.
                    ePhotoRemainingPhotos_TextBox_lngi.Text = (stationInfo.ePhotosLimit != int.MaxValue) ?
                        (ePhotoRemainingPhotos_TextBox_lngi.Text = stationInfo.ePhotosLimit.ToString()) :
                        "∞";

                    // A station without a validity date keeps the earlier text, either the
                    // one-year value from setLicenseInfo or a previous date.
                    if (stationInfo.ePhotosValidityDate.HasValue)
                        ePhotoValidityDate_TextBox_lngi.Text = stationInfo.ePhotosValidityDate.Value.ToString("yyyy/MM/dd");
                }
            }

            // The provider is fetched again on every call; if the lookup fails, the provider and
            // IdP fields keep their earlier contents.
            providerInfo = ApiVersionChanger.StandardGetEPhotoProvider();
            idpSubscriptionExpired = false;

            if (providerInfo.Successful) {
                providerTextBox_lngi.Text = providerInfo.EPhotoProvider.CurrentVersion;

                // The IdP row appears only when the provider reports an expiration date.
                lngi_idpPanel.Visible = (providerInfo.EPhotoProvider.IdpAbonnementExpiration.HasValue);

                if (lngi_idpPanel.Visible) {
                    lngi_idpPanel.Visible = true;
                    lngi_idpPanel.Height = 36;

                    idpSubTextBox_lngi.Text = providerInfo.EPhotoProvider.IdpAbonnementExpiration.Value.ToString("yyyy/MM/dd");

                    // An IdP subscription that has already expired turns the panel border red.
                    if (providerInfo.EPhotoProvider.IdpAbonnementExpiration.Value < DateTime.UtcNow) {
                        lngi_idpPanel.BorderColor = Color.Red;
                        idpSubscriptionExpired = true;
                    }
                    else
                        lngi_idpPanel.BorderColor = UIConfigurationRegistry.Default.FormsForeColor;
                }
            }

            // The serial, station and agreement rows start collapsed and are reopened below only
            // when their data exists.
            lngi_serialPanel.Visible = false;
            lngi_serialPanel.Height = 0;

            lngi_stationPanel.Visible = false;
            lngi_stationPanel.Height = 0;

            lngi_agreementPanel.Visible = false;
            lngi_agreementPanel.Height = 0;

            // Without a stored credential, only the provider and IdP rows remain; otherwise the
            // serial row shows the credential's user name.
            var credential = Settings.Default.EPhotoCredential;

            if (credential != null) {
                lngi_serialPanel.Visible = true;
                // 110 is 74 plus the 36 px of the IdP row, so the serial row moves down by exactly
                // that row when it is shown.
                lngi_serialPanel.Top = lngi_idpPanel.Visible ? 110 : 74;
                lngi_serialPanel.Height = 36;

                idpSerialTextBox_lngi.Text = credential.Username;

                if (apiVersion == ApiVersion.V2Authorization) {

                    if (!DesignMode) {
                        var stationInfo = Settings.Default.EPhotoV2StationInfo;

                        stationIdTextBox_lngi.Text = stationInfo.StationCode;
                        // Only the first service agreement clause is parsed; FirstOrDefault gives
                        // null when there is none.
                        agreementTextBox_lngi.Text = paeHelper.ParseAgreementClause(stationInfo.ServiceAgreementClauses.FirstOrDefault());
                    }

                    // The station and agreement panels appear only when a station code is known.
                    lngi_stationPanel.Visible = (stationIdTextBox_lngi.Text.Length > 0);

                    if (lngi_stationPanel.Visible) {
                        // Each row sits 46 px below the one above; for example, serial at 74 puts
                        // station at 120 and agreement at 166, matching the designer positions.
                        lngi_stationPanel.Top = lngi_serialPanel.Top + 46;
                        lngi_stationPanel.Height = 36;

                        var licenseResourceInformation = (LicenseResourceInformation) currentIdSpec.ResourcePublicIdType;

                        // The two SOS-checking licence types hide the agreement row.
                        lngi_agreementPanel.Visible =
                            (licenseResourceInformation.LicenseType != StringId.PrepaidWithSOSChecking &&
                             licenseResourceInformation.LicenseType != StringId.SOSChecking);

                        if (lngi_agreementPanel.Visible) {
                            lngi_agreementPanel.Top = lngi_stationPanel.Top + 46;
                            lngi_agreementPanel.Height = 36;
                            // A parsed clause equal to the AgreementExpired value gets a red
                            // border.
                            lngi_agreementPanel.BorderColor =
                                ((agreementTextBox_lngi.Text != StringId.AgreementExpired)
                                    ? UIConfigurationRegistry.Default.FormsForeColor
                                    : Color.Red);
                        }
                    }
                }
            }

            // Shown and enabled on every call, whatever the API version.
            logoutButton.Visible = true;
            logoutButton.Enabled = true;

            // A fixed light blue-grey background that does not follow the palette.
            logoutButton.BackColor = Color.FromArgb(204, 213, 238);

            // All handlers are removed before one is attached so that repeated calls never stack
            // handlers on logoutButton.
            logoutButton.Click -= onSignInClick;
            logoutButton.Click -= onPairStationClick;
            logoutButton.Click -= onLogoutClick;

            // V1 turns the button into a sign-in button and V2 into a logout button; other
            // versions attach no handler, so a click does nothing.
            switch (apiVersion) {
                case ApiVersion.V1: {
                    // V1 places the IdP and provider rows lower, at 170 and 225, below a 100 px
                    // quota area at 125.
                    idpSubscriptionLabel.Top = 145;
                    lngi_idpPanel.Top = 170;
                    lngi_providerPanel.Top = 225;

                    ePhotoInfoPanel.Top = 125;
                    ePhotoInfoPanel.Height = 100;

                    logoutButton.Text = LngProvider.Translate(StringId.Lcs_Btn_LogIn);
                    logoutButton.Click += onSignInClick;

                    validationFailedInfoLabel.Left = tryAgainButton.Location.X;

                    break;
                }
                case ApiVersion.V2Authorization: {
                    if (sendButtonEnabled) {
                        // Cancel is placed 50 px to the right of Send; with Send at 700 and 120
                        // wide, Cancel lands at 870.
                        CancelButton.Left = SendButton.Location.X + SendButton.Width + 50;

                        accountInfoLabel.Visible = false;
                        ePhoto_InfoLabel.Visible = false;

                        // With Send enabled, the headings are hidden and the info panel moves to
                        // the top at its full 360 px height.
                        infoPanel.Top = 5;
                        infoPanel.Height = 360;
                    }

                    // V2 puts the IdP row at 238 and the provider row at 293, below a 140 px quota
                    // area at 63.
                    idpSubscriptionLabel.Top = 213;
                    lngi_idpPanel.Top = 238;
                    lngi_providerPanel.Top = 293;

                    ePhotoInfoPanel.Top = 63;
                    ePhotoInfoPanel.Height = 140;

                    logoutButton.Text = LngProvider.Translate(StringId.Lcs_Btn_LogOut);
                    logoutButton.Click += onLogoutClick;

                    validationFailedInfoLabel.Left = tryAgainButton.Location.X - tryAgainButton.Width;
                    
                    break;
                }
                default: {
                    // Other versions, including Unknown, hide the IdP rows and raise the provider
                    // row to 145.
                    idpSubscriptionLabel.Visible = false;
                    lngi_idpPanel.Visible = false;
                    lngi_idpPanel.Height = 0;

                    lngi_providerPanel.Top = 145;

                    ePhotoInfoPanel.Top = 60;
                    ePhotoInfoPanel.Height = 140;

                    validationFailedInfoLabel.Left = tryAgainButton.Location.X;

                    break;
                }
            }

            svProgressPanel.Visible = false;
            // Both marquee styles are hidden, because showProgressPanel picks one of them on each
            // call.
            svDXProgressPanelForDark_lngi.Visible = false;
            svDXProgressPanelForLight_lngi.Visible = false;
            navigationPanel.Enabled = true; // the progress panel disabled it; the account panel's link must be clickable

            // A failure panel shown before stays above the account panel.
            infoPanel.Visible = true;
        }

        /// <summary>
        /// Shows the error, sets the quota to 0, then lets the positive reaction restore it from
        /// the response when the result code allows.
        /// </summary>
        private void ePhotoServiceResponseNegativeReaction(CalteLixService.EPhotoService.EPhotoServiceResponse ePhotoResponse, bool showMessageBox = true) {
            // With showMessageBox false, the callers show their own failure panel and only the
            // quota reset runs.
            if (showMessageBox) {
                // When the station result is NOERROR the error comes from EReel, otherwise from
                // the station.
                MessageBox.Show(
                    (ePhotoResponse.StationInfo.EPhotoServiceResultCode == CalteLixService.EPhotoService.EPhotoServiceResultCode.NOERROR)
                        ? ePhotoResponse.EReel.OperationResult.ResultDescription
                        : ePhotoResponse.StationInfo.OperationResult.ResultDescription);
            }

            // Zeroing first means that any result code the positive reaction does not handle
            // leaves the count at 0.
            Settings.Default.FrancePrintoutsLeft = 0;
            ePhotoServiceResponsePositiveReaction(ePhotoResponse);
        }

        private void ePhotoServiceResponsePositiveReaction(CalteLixService.EPhotoService.EPhotoServiceResponse ePhotoResponse) {
            CalteLixService.EPhotoService.StationInfo stationInfo;
            // The code used is EReel's when the station is fine, otherwise the station's.
            switch ((ePhotoResponse.StationInfo.EPhotoServiceResultCode == CalteLixService.EPhotoService.EPhotoServiceResultCode.NOERROR) ? ePhotoResponse.EReel.EPhotoServiceResultCode : ePhotoResponse.StationInfo.EPhotoServiceResultCode) {
                case CalteLixService.EPhotoService.EPhotoServiceResultCode.NOERROR:
                case CalteLixService.EPhotoService.EPhotoServiceResultCode.LICENSE_OUT_OF_DATE:
                case CalteLixService.EPhotoService.EPhotoServiceResultCode.LICENSE_REJECTED: {
                    // For example, a station limit of 50 sets the count to 50, while -1 falls back
                    // to EReel's remaining pictures.
                    stationInfo = ePhotoResponse.StationInfo;

                    // An ePhotosLimit of -1 means no station limit, so the EReel remaining count
                    // is used.
                    if (stationInfo.ePhotosLimit != -1)
                        Settings.Default.FrancePrintoutsLeft = stationInfo.ePhotosLimit;
                    else
                        Settings.Default.FrancePrintoutsLeft = ePhotoResponse.EReel.RemainingPictures;
                    
                    break;
                }
                // DATA_OUT_OF_DATE shows a warning and still takes EReel's remaining count.
                case CalteLixService.EPhotoService.EPhotoServiceResultCode.DATA_OUT_OF_DATE: {
                    if (!DesignMode) {
                        // Invoke runs the warning on the thread that owns the form's handle.
                        Invoke(
                            new MethodInvoker(() => MessageBox.Show(
                                ePhotoResponse.StationInfo.OperationResult.ResultDescription,
                                LngProvider.Translate(StringId.Lcs_Common_WarningText))));
                    }

                    Settings.Default.FrancePrintoutsLeft = ePhotoResponse.EReel.RemainingPictures;
                    break;
                }
            }

            // Zero or less after the update shows the quota panel; V2 accounts also get the
            // failure panel with a retry.
            if (Settings.Default.FrancePrintoutsLeft <= 0) {
                // Other versions get no panel change here.
                switch (ApiVersionChanger.AccountState.ApiVersion) {
                    case ApiVersion.V1: {
                        showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                        break;
                    }
                    case ApiVersion.V2Authorization: {
                        // V2 gets the requirements message with a retry, followed by the account
                        // panel.
                        showValidationFailedPanel(LngProvider.Translate(StringId.ePhotoFormRequirements), ValidationFailedButton.TryAgain);
                        showInfoPanel(ApiVersionChanger.AccountState.ApiVersion);
                        break;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pages viewer fills the left side. A 340 px panel docked on the right stacks the
        /// title, then the progress, info and failure panels, all at y 70. A 60 px bottom panel
        /// holds Send and Cancel, and the logout button sits directly on the form.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pagesViewer = new IdPhotos.CustomControls.PagesViewer();
            this.ContextPanel = new System.Windows.Forms.Panel();
            this.bottomPanel_lngi = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.CancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.SendButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.navigationPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.svProgressPanel = new System.Windows.Forms.Panel();
            this.svDXProgressPanelForLight_lngi = new DevExpress.XtraWaitForm.ProgressPanel();
            this.svDXProgressPanelForDark_lngi = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.svProgressInfoLabel = new MelnoLia.Controls.TextLabel();
            this.svWaitLabel = new MelnoLia.Controls.TextLabel();
            this.shadowPanel1 = new MelnoLia.Controls.ShadowPanel();
            this.spTitleSubLabel = new System.Windows.Forms.Label();
            this.spTitleLabel = new MelnoLia.Controls.TextLabel();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.providerLabel = new MelnoLia.Controls.TextLabel();
            this.lngi_providerPanel = new MelnoLia.Controls.BorderedPanel();
            this.providerTextBox_lngi = new System.Windows.Forms.TextBox();
            this.lngi_idpPanel = new MelnoLia.Controls.BorderedPanel();
            this.idpSubTextBox_lngi = new System.Windows.Forms.TextBox();
            this.idpSubscriptionLabel = new MelnoLia.Controls.TextLabel();
            this.lngi_serialPanel = new MelnoLia.Controls.BorderedPanel();
            this.idpSerialTextBox_lngi = new System.Windows.Forms.TextBox();
            this.idpSerialNumberLabel = new MelnoLia.Controls.TextLabel();
            this.lngi_stationPanel = new MelnoLia.Controls.BorderedPanel();
            this.stationIdTextBox_lngi = new System.Windows.Forms.TextBox();
            this.stationIdLabel = new MelnoLia.Controls.TextLabel();
            this.lngi_agreementPanel = new MelnoLia.Controls.BorderedPanel();
            this.agreementTextBox_lngi = new System.Windows.Forms.TextBox();
            this.agreementLabel = new MelnoLia.Controls.TextLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.accountInfoLabel = new MelnoLia.Controls.TextLabel();
            this.idpTitleLabel = new MelnoLia.Controls.TextLabel();
            this.lngi_vaildationFailedPanel = new System.Windows.Forms.Panel();
            this.validationFailedInfoLabel = new MelnoLia.Controls.TextLabel();
            this.validationFailedTitleLabel = new MelnoLia.Controls.TextLabel();
            this.tryAgainButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.ePhoto_InfoLabel = new System.Windows.Forms.Label();
            this.ePhotoInfoPanel = new System.Windows.Forms.Panel();
            this.ePhotoV2ValidityDate_Label = new MelnoLia.Controls.TextLabel();
            this.ePhotoV2RemainingPhotos_Label = new MelnoLia.Controls.TextLabel();
            this.ePhotoRemainingPhotos_Panel = new MelnoLia.Controls.BorderedPanel();
            this.ePhotoRemainingPhotos_TextBox_lngi = new System.Windows.Forms.TextBox();
            this.ePhotoValidityDate_Panel = new MelnoLia.Controls.BorderedPanel();
            this.ePhotoValidityDate_TextBox_lngi = new System.Windows.Forms.TextBox();
            this.signInButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.logoutButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.pairStationButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.linkPortailPhotographeApi2_lngi = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // pagesViewer
            // 
            this.pagesViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesViewer.Location = new System.Drawing.Point(0, 0);
            this.pagesViewer.Name = "pagesViewer";
            this.pagesViewer.Size = new System.Drawing.Size(690, 560);
            this.pagesViewer.TabIndex = 0;
            // 
            // ContextPanel
            // 
            this.ContextPanel.Controls.Add(this.pagesViewer);
            this.ContextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContextPanel.Location = new System.Drawing.Point(0, 0);
            this.ContextPanel.Name = "ContextPanel";
            this.ContextPanel.Size = new System.Drawing.Size(690, 560);
            this.ContextPanel.TabIndex = 0;
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(700, 14);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(120, 32);
            this.SendButton.TabIndex = 0;
            this.SendButton.Text = "Send";
            this.SendButton.Click += new System.EventHandler(this.onSendClick);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(870, 14);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(120, 32);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.onCancelClick);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(12, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // bottomPanel_lngi
            // 
            this.bottomPanel_lngi.Controls.Add(this.pictureBox6);
            this.bottomPanel_lngi.Controls.Add(this.CancelButton);
            this.bottomPanel_lngi.Controls.Add(this.SendButton);
            this.bottomPanel_lngi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel_lngi.Location = new System.Drawing.Point(0, 560);
            this.bottomPanel_lngi.Name = "bottomPanel_lngi";
            this.bottomPanel_lngi.Size = new System.Drawing.Size(1030, 60);
            this.bottomPanel_lngi.TabIndex = 2;
            // 
            // spTitleLabel
            // 
            this.spTitleLabel.Location = new System.Drawing.Point(10, 8);
            this.spTitleLabel.Name = "spTitleLabel";
            this.spTitleLabel.Size = new System.Drawing.Size(320, 24);
            this.spTitleLabel.TabIndex = 0;
            this.spTitleLabel.Text = "ePhoto";
            // 
            // spTitleSubLabel
            // 
            this.spTitleSubLabel.Location = new System.Drawing.Point(10, 34);
            this.spTitleSubLabel.Name = "spTitleSubLabel";
            this.spTitleSubLabel.Size = new System.Drawing.Size(320, 18);
            this.spTitleSubLabel.TabIndex = 1;
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.Controls.Add(this.spTitleSubLabel);
            this.shadowPanel1.Controls.Add(this.spTitleLabel);
            this.shadowPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadowPanel1.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.Size = new System.Drawing.Size(340, 60);
            this.shadowPanel1.TabIndex = 0;
            // 
            // svDXProgressPanelForLight_lngi
            // 
            this.svDXProgressPanelForLight_lngi.Location = new System.Drawing.Point(20, 60);
            this.svDXProgressPanelForLight_lngi.Name = "svDXProgressPanelForLight_lngi";
            this.svDXProgressPanelForLight_lngi.Size = new System.Drawing.Size(300, 66);
            this.svDXProgressPanelForLight_lngi.TabIndex = 0;
            // 
            // svDXProgressPanelForDark_lngi
            // 
            this.svDXProgressPanelForDark_lngi.Location = new System.Drawing.Point(20, 80);
            this.svDXProgressPanelForDark_lngi.Name = "svDXProgressPanelForDark_lngi";
            this.svDXProgressPanelForDark_lngi.Size = new System.Drawing.Size(300, 18);
            this.svDXProgressPanelForDark_lngi.TabIndex = 1;
            // 
            // svProgressInfoLabel
            // 
            this.svProgressInfoLabel.Location = new System.Drawing.Point(20, 10);
            this.svProgressInfoLabel.Name = "svProgressInfoLabel";
            this.svProgressInfoLabel.Size = new System.Drawing.Size(300, 20);
            this.svProgressInfoLabel.TabIndex = 2;
            this.svProgressInfoLabel.Text = "Checking the account";
            // 
            // svWaitLabel
            // 
            this.svWaitLabel.Location = new System.Drawing.Point(20, 34);
            this.svWaitLabel.Name = "svWaitLabel";
            this.svWaitLabel.Size = new System.Drawing.Size(300, 20);
            this.svWaitLabel.TabIndex = 3;
            this.svWaitLabel.Text = "Please wait...";
            // 
            // svProgressPanel
            // 
            this.svProgressPanel.Controls.Add(this.svWaitLabel);
            this.svProgressPanel.Controls.Add(this.svProgressInfoLabel);
            this.svProgressPanel.Controls.Add(this.svDXProgressPanelForDark_lngi);
            this.svProgressPanel.Controls.Add(this.svDXProgressPanelForLight_lngi);
            this.svProgressPanel.Location = new System.Drawing.Point(0, 70);
            this.svProgressPanel.Name = "svProgressPanel";
            this.svProgressPanel.Size = new System.Drawing.Size(340, 140);
            this.svProgressPanel.TabIndex = 1;
            this.svProgressPanel.Visible = false;
            // 
            // accountInfoLabel
            // 
            this.accountInfoLabel.Location = new System.Drawing.Point(10, 5);
            this.accountInfoLabel.Name = "accountInfoLabel";
            this.accountInfoLabel.Size = new System.Drawing.Size(320, 20);
            this.accountInfoLabel.TabIndex = 0;
            this.accountInfoLabel.Text = "Account";
            // 
            // ePhoto_InfoLabel
            // 
            this.ePhoto_InfoLabel.Location = new System.Drawing.Point(10, 28);
            this.ePhoto_InfoLabel.Name = "ePhoto_InfoLabel";
            this.ePhoto_InfoLabel.Size = new System.Drawing.Size(320, 30);
            this.ePhoto_InfoLabel.TabIndex = 1;
            // 
            // ePhotoV2RemainingPhotos_Label
            // 
            this.ePhotoV2RemainingPhotos_Label.Location = new System.Drawing.Point(10, 5);
            this.ePhotoV2RemainingPhotos_Label.Name = "ePhotoV2RemainingPhotos_Label";
            this.ePhotoV2RemainingPhotos_Label.Size = new System.Drawing.Size(300, 20);
            this.ePhotoV2RemainingPhotos_Label.TabIndex = 0;
            this.ePhotoV2RemainingPhotos_Label.Text = "Remaining photos";
            this.ePhotoV2RemainingPhotos_Label.Visible = false;
            // 
            // ePhotoRemainingPhotos_TextBox_lngi
            // 
            this.ePhotoRemainingPhotos_TextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ePhotoRemainingPhotos_TextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.ePhotoRemainingPhotos_TextBox_lngi.Name = "ePhotoRemainingPhotos_TextBox_lngi";
            this.ePhotoRemainingPhotos_TextBox_lngi.ReadOnly = true;
            this.ePhotoRemainingPhotos_TextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.ePhotoRemainingPhotos_TextBox_lngi.TabIndex = 0;
            // 
            // ePhotoRemainingPhotos_Panel
            // 
            this.ePhotoRemainingPhotos_Panel.Controls.Add(this.ePhotoRemainingPhotos_TextBox_lngi);
            this.ePhotoRemainingPhotos_Panel.Location = new System.Drawing.Point(10, 28);
            this.ePhotoRemainingPhotos_Panel.Name = "ePhotoRemainingPhotos_Panel";
            this.ePhotoRemainingPhotos_Panel.Size = new System.Drawing.Size(300, 36);
            this.ePhotoRemainingPhotos_Panel.TabIndex = 1;
            this.ePhotoRemainingPhotos_Panel.Visible = false;
            // 
            // ePhotoV2ValidityDate_Label
            // 
            this.ePhotoV2ValidityDate_Label.Location = new System.Drawing.Point(10, 72);
            this.ePhotoV2ValidityDate_Label.Name = "ePhotoV2ValidityDate_Label";
            this.ePhotoV2ValidityDate_Label.Size = new System.Drawing.Size(300, 20);
            this.ePhotoV2ValidityDate_Label.TabIndex = 2;
            this.ePhotoV2ValidityDate_Label.Text = "Validity date";
            this.ePhotoV2ValidityDate_Label.Visible = false;
            // 
            // ePhotoValidityDate_TextBox_lngi
            // 
            this.ePhotoValidityDate_TextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ePhotoValidityDate_TextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.ePhotoValidityDate_TextBox_lngi.Name = "ePhotoValidityDate_TextBox_lngi";
            this.ePhotoValidityDate_TextBox_lngi.ReadOnly = true;
            this.ePhotoValidityDate_TextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.ePhotoValidityDate_TextBox_lngi.TabIndex = 0;
            // 
            // ePhotoValidityDate_Panel
            // 
            this.ePhotoValidityDate_Panel.Controls.Add(this.ePhotoValidityDate_TextBox_lngi);
            this.ePhotoValidityDate_Panel.Location = new System.Drawing.Point(10, 96);
            this.ePhotoValidityDate_Panel.Name = "ePhotoValidityDate_Panel";
            this.ePhotoValidityDate_Panel.Size = new System.Drawing.Size(300, 36);
            this.ePhotoValidityDate_Panel.TabIndex = 3;
            this.ePhotoValidityDate_Panel.Visible = false;
            // 
            // ePhotoInfoPanel
            // 
            this.ePhotoInfoPanel.Controls.Add(this.ePhotoValidityDate_Panel);
            this.ePhotoInfoPanel.Controls.Add(this.ePhotoV2ValidityDate_Label);
            this.ePhotoInfoPanel.Controls.Add(this.ePhotoRemainingPhotos_Panel);
            this.ePhotoInfoPanel.Controls.Add(this.ePhotoV2RemainingPhotos_Label);
            this.ePhotoInfoPanel.Location = new System.Drawing.Point(0, 63);
            this.ePhotoInfoPanel.Name = "ePhotoInfoPanel";
            this.ePhotoInfoPanel.Size = new System.Drawing.Size(340, 140);
            this.ePhotoInfoPanel.TabIndex = 2;
            this.ePhotoInfoPanel.Visible = false;
            // 
            // providerLabel
            // 
            this.providerLabel.Location = new System.Drawing.Point(10, 120);
            this.providerLabel.Name = "providerLabel";
            this.providerLabel.Size = new System.Drawing.Size(300, 20);
            this.providerLabel.TabIndex = 3;
            this.providerLabel.Text = "Provider";
            // 
            // providerTextBox_lngi
            // 
            this.providerTextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.providerTextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.providerTextBox_lngi.Name = "providerTextBox_lngi";
            this.providerTextBox_lngi.ReadOnly = true;
            this.providerTextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.providerTextBox_lngi.TabIndex = 0;
            // 
            // lngi_providerPanel
            // 
            this.lngi_providerPanel.Controls.Add(this.providerTextBox_lngi);
            this.lngi_providerPanel.Location = new System.Drawing.Point(10, 145);
            this.lngi_providerPanel.Name = "lngi_providerPanel";
            this.lngi_providerPanel.Size = new System.Drawing.Size(300, 36);
            this.lngi_providerPanel.TabIndex = 4;
            // 
            // idpTitleLabel
            // 
            this.idpTitleLabel.Location = new System.Drawing.Point(10, 190);
            this.idpTitleLabel.Name = "idpTitleLabel";
            this.idpTitleLabel.Size = new System.Drawing.Size(300, 20);
            this.idpTitleLabel.TabIndex = 5;
            this.idpTitleLabel.Text = "Identity provider";
            // 
            // idpSubscriptionLabel
            // 
            this.idpSubscriptionLabel.Location = new System.Drawing.Point(10, 213);
            this.idpSubscriptionLabel.Name = "idpSubscriptionLabel";
            this.idpSubscriptionLabel.Size = new System.Drawing.Size(300, 20);
            this.idpSubscriptionLabel.TabIndex = 6;
            this.idpSubscriptionLabel.Text = "Subscription expiration";
            // 
            // idpSubTextBox_lngi
            // 
            this.idpSubTextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.idpSubTextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.idpSubTextBox_lngi.Name = "idpSubTextBox_lngi";
            this.idpSubTextBox_lngi.ReadOnly = true;
            this.idpSubTextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.idpSubTextBox_lngi.TabIndex = 0;
            // 
            // lngi_idpPanel
            // 
            this.lngi_idpPanel.Controls.Add(this.idpSubTextBox_lngi);
            this.lngi_idpPanel.Location = new System.Drawing.Point(10, 238);
            this.lngi_idpPanel.Name = "lngi_idpPanel";
            this.lngi_idpPanel.Size = new System.Drawing.Size(300, 36);
            this.lngi_idpPanel.TabIndex = 7;
            // 
            // idpSerialNumberLabel
            // 
            this.idpSerialNumberLabel.Location = new System.Drawing.Point(10, 50);
            this.idpSerialNumberLabel.Name = "idpSerialNumberLabel";
            this.idpSerialNumberLabel.Size = new System.Drawing.Size(300, 20);
            this.idpSerialNumberLabel.TabIndex = 8;
            this.idpSerialNumberLabel.Text = "Account";
            // 
            // idpSerialTextBox_lngi
            // 
            this.idpSerialTextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.idpSerialTextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.idpSerialTextBox_lngi.Name = "idpSerialTextBox_lngi";
            this.idpSerialTextBox_lngi.ReadOnly = true;
            this.idpSerialTextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.idpSerialTextBox_lngi.TabIndex = 0;
            // 
            // lngi_serialPanel
            // 
            this.lngi_serialPanel.Controls.Add(this.idpSerialTextBox_lngi);
            this.lngi_serialPanel.Location = new System.Drawing.Point(10, 74);
            this.lngi_serialPanel.Name = "lngi_serialPanel";
            this.lngi_serialPanel.Size = new System.Drawing.Size(300, 36);
            this.lngi_serialPanel.TabIndex = 9;
            // 
            // stationIdLabel
            // 
            this.stationIdLabel.Location = new System.Drawing.Point(10, 300);
            this.stationIdLabel.Name = "stationIdLabel";
            this.stationIdLabel.Size = new System.Drawing.Size(300, 20);
            this.stationIdLabel.TabIndex = 10;
            this.stationIdLabel.Text = "Station";
            // 
            // stationIdTextBox_lngi
            // 
            this.stationIdTextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stationIdTextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.stationIdTextBox_lngi.Name = "stationIdTextBox_lngi";
            this.stationIdTextBox_lngi.ReadOnly = true;
            this.stationIdTextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.stationIdTextBox_lngi.TabIndex = 0;
            // 
            // lngi_stationPanel
            // 
            this.lngi_stationPanel.Controls.Add(this.stationIdTextBox_lngi);
            this.lngi_stationPanel.Location = new System.Drawing.Point(10, 120);
            this.lngi_stationPanel.Name = "lngi_stationPanel";
            this.lngi_stationPanel.Size = new System.Drawing.Size(300, 36);
            this.lngi_stationPanel.TabIndex = 11;
            this.lngi_stationPanel.Visible = false;
            // 
            // agreementLabel
            // 
            this.agreementLabel.Location = new System.Drawing.Point(10, 330);
            this.agreementLabel.Name = "agreementLabel";
            this.agreementLabel.Size = new System.Drawing.Size(300, 20);
            this.agreementLabel.TabIndex = 12;
            this.agreementLabel.Text = "Service agreement";
            // 
            // agreementTextBox_lngi
            // 
            this.agreementTextBox_lngi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.agreementTextBox_lngi.Location = new System.Drawing.Point(8, 10);
            this.agreementTextBox_lngi.Name = "agreementTextBox_lngi";
            this.agreementTextBox_lngi.ReadOnly = true;
            this.agreementTextBox_lngi.Size = new System.Drawing.Size(284, 16);
            this.agreementTextBox_lngi.TabIndex = 0;
            // 
            // lngi_agreementPanel
            // 
            this.lngi_agreementPanel.Controls.Add(this.agreementTextBox_lngi);
            this.lngi_agreementPanel.Location = new System.Drawing.Point(10, 166);
            this.lngi_agreementPanel.Name = "lngi_agreementPanel";
            this.lngi_agreementPanel.Size = new System.Drawing.Size(300, 36);
            this.lngi_agreementPanel.TabIndex = 13;
            this.lngi_agreementPanel.Visible = false;
            // 
            // linkPortailPhotographeApi2_lngi
            // 
            this.linkPortailPhotographeApi2_lngi.Location = new System.Drawing.Point(10, 335);
            this.linkPortailPhotographeApi2_lngi.Name = "linkPortailPhotographeApi2_lngi";
            this.linkPortailPhotographeApi2_lngi.Size = new System.Drawing.Size(300, 20);
            this.linkPortailPhotographeApi2_lngi.TabIndex = 14;
            this.linkPortailPhotographeApi2_lngi.TabStop = true;
            this.linkPortailPhotographeApi2_lngi.Text = "photographer-portal.example";
            this.linkPortailPhotographeApi2_lngi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onLinkPortailPhotographeClick);
            // 
            // infoPanel
            // 
            this.infoPanel.Controls.Add(this.linkPortailPhotographeApi2_lngi);
            this.infoPanel.Controls.Add(this.lngi_agreementPanel);
            this.infoPanel.Controls.Add(this.agreementLabel);
            this.infoPanel.Controls.Add(this.lngi_stationPanel);
            this.infoPanel.Controls.Add(this.stationIdLabel);
            this.infoPanel.Controls.Add(this.lngi_serialPanel);
            this.infoPanel.Controls.Add(this.idpSerialNumberLabel);
            this.infoPanel.Controls.Add(this.lngi_idpPanel);
            this.infoPanel.Controls.Add(this.idpSubscriptionLabel);
            this.infoPanel.Controls.Add(this.idpTitleLabel);
            this.infoPanel.Controls.Add(this.lngi_providerPanel);
            this.infoPanel.Controls.Add(this.providerLabel);
            this.infoPanel.Controls.Add(this.ePhotoInfoPanel);
            this.infoPanel.Controls.Add(this.ePhoto_InfoLabel);
            this.infoPanel.Controls.Add(this.accountInfoLabel);
            this.infoPanel.Location = new System.Drawing.Point(0, 70);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(340, 360);
            this.infoPanel.TabIndex = 2;
            // 
            // validationFailedTitleLabel
            // 
            this.validationFailedTitleLabel.Location = new System.Drawing.Point(10, 10);
            this.validationFailedTitleLabel.Name = "validationFailedTitleLabel";
            this.validationFailedTitleLabel.Size = new System.Drawing.Size(320, 24);
            this.validationFailedTitleLabel.TabIndex = 0;
            this.validationFailedTitleLabel.Text = "Validation failed";
            // 
            // validationFailedInfoLabel
            // 
            this.validationFailedInfoLabel.Location = new System.Drawing.Point(10, 40);
            this.validationFailedInfoLabel.Name = "validationFailedInfoLabel";
            this.validationFailedInfoLabel.Size = new System.Drawing.Size(320, 120);
            this.validationFailedInfoLabel.TabIndex = 1;
            // 
            // tryAgainButton
            // 
            this.tryAgainButton.Location = new System.Drawing.Point(110, 170);
            this.tryAgainButton.Name = "tryAgainButton";
            this.tryAgainButton.Size = new System.Drawing.Size(120, 32);
            this.tryAgainButton.TabIndex = 2;
            this.tryAgainButton.Tag = ValidationFailedButton.TryAgain;
            this.tryAgainButton.Text = "Try again";
            this.tryAgainButton.Click += new System.EventHandler(this.onTryAgainClick);
            // 
            // signInButton
            // 
            this.signInButton.Location = new System.Drawing.Point(40, 210);
            this.signInButton.Name = "signInButton";
            this.signInButton.Size = new System.Drawing.Size(120, 32);
            this.signInButton.TabIndex = 3;
            this.signInButton.Text = "Sign in";
            this.signInButton.Visible = false;
            this.signInButton.Click += new System.EventHandler(this.onSignInClick);
            // 
            // pairStationButton
            // 
            this.pairStationButton.Location = new System.Drawing.Point(180, 210);
            this.pairStationButton.Name = "pairStationButton";
            this.pairStationButton.Size = new System.Drawing.Size(120, 32);
            this.pairStationButton.TabIndex = 4;
            this.pairStationButton.Text = "Pair station";
            this.pairStationButton.Visible = false;
            this.pairStationButton.Click += new System.EventHandler(this.onPairStationClick);
            // 
            // lngi_vaildationFailedPanel
            // 
            this.lngi_vaildationFailedPanel.Controls.Add(this.pairStationButton);
            this.lngi_vaildationFailedPanel.Controls.Add(this.signInButton);
            this.lngi_vaildationFailedPanel.Controls.Add(this.tryAgainButton);
            this.lngi_vaildationFailedPanel.Controls.Add(this.validationFailedInfoLabel);
            this.lngi_vaildationFailedPanel.Controls.Add(this.validationFailedTitleLabel);
            this.lngi_vaildationFailedPanel.Location = new System.Drawing.Point(0, 70);
            this.lngi_vaildationFailedPanel.Name = "lngi_vaildationFailedPanel";
            this.lngi_vaildationFailedPanel.Size = new System.Drawing.Size(340, 253);
            this.lngi_vaildationFailedPanel.TabIndex = 3;
            this.lngi_vaildationFailedPanel.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 440);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(150, 500);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // navigationPanel
            // 
            this.navigationPanel.Controls.Add(this.pictureBox2);
            this.navigationPanel.Controls.Add(this.pictureBox1);
            this.navigationPanel.Controls.Add(this.lngi_vaildationFailedPanel);
            this.navigationPanel.Controls.Add(this.infoPanel);
            this.navigationPanel.Controls.Add(this.svProgressPanel);
            this.navigationPanel.Controls.Add(this.shadowPanel1);
            this.navigationPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPanel.Location = new System.Drawing.Point(690, 0);
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.Size = new System.Drawing.Size(340, 560);
            this.navigationPanel.TabIndex = 1;
            // 
            // logoutButton
            // 
            this.logoutButton.Location = new System.Drawing.Point(455, 574);
            this.logoutButton.Name = "logoutButton";
            this.logoutButton.Size = new System.Drawing.Size(120, 32);
            this.logoutButton.TabIndex = 3;
            this.logoutButton.Text = "Log out";
            this.logoutButton.Visible = false;
            // 
            // CalteLixSendForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 620);
            this.Controls.Add(this.logoutButton);
            this.Controls.Add(this.ContextPanel);
            this.Controls.Add(this.navigationPanel);
            this.Controls.Add(this.bottomPanel_lngi);
            this.MinimizeBox = false;
            this.Name = "CalteLixSendForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Waits in one-second steps until the form is visible, then prints through the ePhoto
        /// service and hides the form once sent; an exception becomes a failed response and the
        /// (modal) form stays shown, as hiding it would end it.
        /// </summary>
        private UploadResponse uploadPhotos() {
			for (;;) 
			{
				// Sleeping here blocks the calling thread, and when it is the UI thread the form
				// cannot become visible meanwhile.
				Thread.Sleep(1000);

			    // Visible is checked only after each sleep, so the upload starts at least one
			    // second after the call.
			    if (Visible) {
			        break;
			    }
			}

		    try {
		        // paeHelper carries the photo added in the constructor and, in ePhoto demo mode,
		        // the signature.
		        paeHelper.Print(currentIdSpec, UseCalteLixService: true);
		    }
		    catch (Exception ex) {
		        // Only the message is kept; the exception type and stack trace are dropped.
		        return new UploadResponse(false, ex.Message);
		    }

		    // The form is hidden only on success; onSendClick then closes it.
		    Hide();
		    return new UploadResponse(true);
		}

		/// <summary>
		/// Continuation for an upload task; a faulted task or a failed response shows the error and
		/// leaves the form open.
		/// </summary>
		private void onUploadCompleted(Task<UploadResponse> task) {
			if (task.Exception != null) {
				XtraMessageBox.Show(task.Exception.Message, LngProvider.Translate(StringId.PrintingException), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (!task.Result.Successful) {
                XtraMessageBox.Show(task.Result.ErrorDetails,
                    LngProvider.Translate(StringId.PrintingException), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			    return;
			}

		    // The same success ending as onSendClick, except that the printout count is not
		    // reduced here.
		    DialogResult = DialogResult.Yes;
		    Settings.Default.FranceAskEmail = false;
		    Settings.Default.FranceUserEmail = string.Empty;
		    Close();
		}
    }
}
