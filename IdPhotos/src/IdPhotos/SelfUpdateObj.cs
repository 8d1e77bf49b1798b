/*
 * Drives one self-update cycle over WebClient. CheckForActualizationAsync downloads a text file of
 * key$value lines to a temp file, parses the version, package URL, release ticks, update method
 * and manual URL into fields, and reports them through OnCheckActualizationFinish.
 * DownloadActualizationAsync then fetches the package, reporting progress and the outcome through
 * OnDownloadStatus and OnDownloadFinish, and ExecuteActualization starts what was downloaded. The
 * updateInfoFile field is shared along this path: it first names the metadata temp file and is
 * then overwritten with the package path that ExecuteActualization launches, so the calls must
 * come in this order.
 */
using IdPhotos.Main.Helpers;
using IdPhotos.Old.License;
using IdPhotos.OfflineApp;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace IdPhotos
{
    public class SelfUpdateObj
    {
        #region constants

        public enum CheckStatus
        {
            OK = 0,
            Error = 1
        }

        //
        // DownloadMethodFinish handler
        //
        public enum DownloadFinishStatus
        {
            /// <summary>
            /// Passed as the third OnDownloadFinish argument; UpdateForm hides its Retry button
            /// only for accessDenided.
            /// </summary>
            userBreak = 0,
            innerError = 1,
            accessDenided = 2,
            downloadSuccessful = 3,
            versionActualy = 4
        }
        #endregion

        //delegates
        public delegate void DownloadStatus(int max, int pos, string status);
        /// <summary>
        /// innerMessage carries the error text when error is true, otherwise the success text
        /// passed as the download's user state.
        /// </summary>
        public delegate void DownloadFinish(string innerMessage, bool error, DownloadFinishStatus status);
        /// <summary>
        /// availableVersion is null when the version text does not parse, releaseDate is null when
        /// the ticks are missing or not a number, and errMessage is empty on OK.
        /// </summary>
        public delegate void CheckActualizationFinish(CheckStatus status, Version availableVersion, DateTime? releaseDate, string errMessage);

        public event DownloadStatus OnDownloadStatus;
        public event DownloadFinish OnDownloadFinish;
        public event CheckActualizationFinish OnCheckActualizationFinish;

        #region variables

        /// <summary>
        /// Filled from the metadata file by UpdateInfo_DownloadFileCompleted;
        /// updateReleaseDateTicks stays raw text and also names the INFO_ folder of a download.
        /// </summary>
        private string availableVersion, downloadDestinationPath, urlInformationFile, updateFileUrl, updateReleaseDateTicks;
        private UpdateMethod updateMethod;
        private string manualUpdateUrl;

        /// <summary>
        /// updateInfoFile first holds the metadata temp file; StartDownloadFileAsync then resets
        /// both fields and points them into the download target.
        /// </summary>
        private string updateInfoFile, updateExeFile;

        /// <summary>
        /// Each check or download creates a new client here, so CancelDownload reaches only the
        /// most recent one.
        /// </summary>
        private WebClient webCl;
        #endregion
        #region properties
        [ReadOnly(true),Browsable(false)]
        public string AvailableVersion
        {
            get { return availableVersion; }
            set { availableVersion = value; }
        }

        /// <summary>
        /// Callers set this before DownloadActualizationAsync; it is the target file for Copy and
        /// the root folder for the other methods.
        /// </summary>
        [ReadOnly(true), Browsable(false)]
        public string DownloadDestinationPath
        {
            get { return downloadDestinationPath; }
            set { downloadDestinationPath = value; }
        }

        [Browsable(false), ReadOnly(true)]
        public UpdateMethod UpdateMethod { get { return updateMethod; } }

        public string UpdateFileUrl
        {
            get
            {
                return updateFileUrl;
            }
        }

        public string ManualUpdateUrl
        {
            get
            {
                return manualUpdateUrl;
            }
        }

        #endregion

        public SelfUpdateObj(string url)
        {
            availableVersion = null;
            this.urlInformationFile = url;
        }
        
        #region public methods
        public void CheckForActualizationAsync()
        {
            // Runs only once per object: after a finished check availableVersion is at least "",
            // so repeated calls do nothing and the callback does not fire again. An empty URL also
            // does nothing.
            if (availableVersion == null && !string.IsNullOrEmpty(urlInformationFile))
            {
                webCl = new WebClient();
                UrlNetworkCredentials.SetCredentials(webCl, urlInformationFile);
                webCl.DownloadFileCompleted += new AsyncCompletedEventHandler(UpdateInfo_DownloadFileCompleted);
                updateInfoFile = Path.GetTempFileName();
                webCl.DownloadFileAsync(new Uri(urlInformationFile), updateInfoFile);
            }
        }

        public void DownloadActualizationAsync()
        {
            // Needs a completed check that produced both a version and a package URL; otherwise no
            // download starts and no event is raised.
            if (!string.IsNullOrEmpty(availableVersion) && !string.IsNullOrEmpty(updateFileUrl))
            {
                Uri uri = new Uri(updateFileUrl);

                StartDownloadFileAsync(uri, DownloadDestinationPath);
            }
        }

        public void CancelDownload()
        {
            if (webCl != null) webCl.CancelAsync();
        }

        public string GetUpdateInfoFile()
        {
            return updateInfoFile;
        }

        public string GetUpdateExeFile()
        {
            return updateExeFile;
        }

        public bool ExecuteActualization()
		{
            // Returns false before any path has been set; any exception while starting a process
            // also yields false.
            if (string.IsNullOrEmpty(updateInfoFile))
                return false;
            try
            {
                if (updateMethod == UpdateMethod.ZipUnpack || updateMethod == UpdateMethod.Copy)
                {
                    // The folder is a sibling of the package, named after the text past the last
                    // underscore of its file name. For example, C:\dl\INFO_7\App_5.txt gives
                    // C:\dl\INFO_7\5. With no underscore, LastIndexOf gives -1, so the whole name
                    // is used.
                    string updatedFilesFolder = Path.Combine(Path.GetDirectoryName(updateInfoFile), Path.GetFileNameWithoutExtension(updateInfoFile).Substring(Path.GetFileNameWithoutExtension(updateInfoFile).LastIndexOf("_") + 1));
                    if (Directory.Exists(updatedFilesFolder) && File.Exists(updatedFilesFolder + "\\AppUpdater.exe"))
                    {
						// Marks the update as active in the settings before the updater process
						// starts.
						Settings.SetSetting(null, OfflineSettings.SETTING_UPDATE_ACTIVE, "true");

						Version productVersion = MiscLib.GetAppVersion(true);
                        Process.Start(UACHelper.HasAdministratorRight ? Path.Combine(updatedFilesFolder, AssemblyInfo.ProductName + ".exe") : updatedFilesFolder + "\\AppUpdater.exe", productVersion + " " + updateMethod + " \"" + updatedFilesFolder + "\"");
                    }
                    else
                    {
                        Process.Start(updateInfoFile);
                    }
                }
                else
                {
                    Process.Start(updateInfoFile);
                }

                return true;
			}
			catch (Exception e)
			{
				return false;
			}
		}

		#endregion

		#region private methods

		private void webCl_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// WebClient reports -1 as the total when the server sends no length; UpdateForm
			// ignores such updates.
			if (OnDownloadStatus != null)
				OnDownloadStatus((int)e.TotalBytesToReceive, (int)e.BytesReceived, "Downloading bytes " + e.BytesReceived.ToString() + " of " + e.TotalBytesToReceive.ToString() + ".");
		}

		/// <summary>
		/// Outcome of the package download: cancellation maps to userBreak, errors map to
		/// accessDenided or innerError, and success forwards the user-state text given when the
		/// download started.
		/// </summary>
		private void webCl_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// check wheather was op canceled
			if (e.Cancelled)
			{
				// Aborted by user
				if (OnDownloadFinish != null)
					OnDownloadFinish(Translations.Tr.TR("Aborted by user."), true, DownloadFinishStatus.userBreak);

				return;
			}

			// was error?
			if (e.Error != null)
			{
                // An error message containing 403, the HTTP Forbidden status, is reported as
                // accessDenided instead of as a network error.
                if (e.Error.Message.ToUpper().Contains("403"))
                {
                    if (OnDownloadFinish != null)
                        OnDownloadFinish(Translations.Tr.TR("The form of payment this subscription is no longer available. Refer to our plans page to view current subscription plans."), true, DownloadFinishStatus.accessDenided);
                }
                else
                {
                    if (OnDownloadFinish != null)
                        OnDownloadFinish(Translations.Tr.TR("Internal network error. Please report this problem, if persists.") + "\r\n" + e.Error.Message, true, DownloadFinishStatus.innerError);
                }
				return;
			}

			// if we are here, file was succesfuly downloaded
			if (OnDownloadFinish != null)
				OnDownloadFinish(e.UserState.ToString(), false, DownloadFinishStatus.downloadSuccessful);
		}

		/// <summary>
		/// Completion of the metadata download. On error only the message is reported; otherwise
		/// the file is parsed, the fields are stored (even empty ones) and the callback gets the
		/// parsed version and UTC release date.
		/// </summary>
		private void UpdateInfo_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// was error?
			if (e != null && e.Error != null)
			{
				if (OnCheckActualizationFinish != null)
					OnCheckActualizationFinish(CheckStatus.Error, null, null, e.Error.Message);
				return;
			}

			string avVersion, ulrUpdate, releaseDateTicks, upd;

			GetUpdateInfoData(out avVersion, out ulrUpdate, out releaseDateTicks, out upd, out manualUpdateUrl);

			availableVersion = avVersion;

            updateFileUrl = ulrUpdate;
            updateReleaseDateTicks = releaseDateTicks;

            // Case-insensitive mapping, e.g. "zipunpack" gives ZipUnpack; a missing, unknown or
            // "MANUAL" value gives Manual.
            if (upd != null)
            {
                switch (upd.ToUpper())
                {
                    case "COPY":
                        updateMethod = UpdateMethod.Copy;
                        break;
                    case "ZIPUNPACK":
                        updateMethod = UpdateMethod.ZipUnpack;
                        break;
                    case "INFILESYSTEM":
                        updateMethod = UpdateMethod.InFileSystem;
                        break;
                    case "MANUAL":
                    default:
                        updateMethod = UpdateMethod.Manual;
                        break;
                }
            }
            else
                updateMethod = UpdateMethod.Manual;

            Version version;
            long ticks;
            // Release date ticks are read as UTC, and values that do not parse become null rather
            // than failing the check.
            if (OnCheckActualizationFinish != null)
				OnCheckActualizationFinish(CheckStatus.OK, Version.TryParse(availableVersion, out version) ? version : null,
					long.TryParse(releaseDateTicks, out ticks) ? new DateTime(ticks, DateTimeKind.Utc) : (DateTime?)null, "");


		}

		/// <summary>
		/// Reads the metadata file as UTF-8 into the out values; version and url default to "", and
		/// the others to null when their key is absent.
		/// </summary>
		private void GetUpdateInfoData(out string avVersion, out string ulrUpdate, out string releaseDateTicks, out string updateMethodStr, out string manualUpdateUrl)
		{
			string line;
            avVersion = "";
            ulrUpdate = "";
            releaseDateTicks = null;
            updateMethodStr = null;
            manualUpdateUrl = null;

            using (StreamReader reader = new StreamReader(updateInfoFile, Encoding.UTF8))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    // Each line must hold exactly one $. For example, "Version$2.5.0" yields key
                    // Version and value 2.5.0; lines with no $ or several are skipped.
                    string[] vals = line.Trim().Split('$');

                    if (vals.Length != 2)
                        continue;

                    string id = vals[0];
                    string data = vals[1];
                    // Keys compare ignoring case, and a repeated key overwrites the earlier value.
                    if (id.ToLower().Equals("version"))
                        avVersion = data;
                    else if (id.ToLower().Equals("url"))
                        ulrUpdate = data;
                    else if (id.ToLower().Equals("releasedate"))
                        releaseDateTicks = data;
                    else if (id.ToLower().Equals("updatemethod"))
                        updateMethodStr = data;
                    else if (id.ToLower().Equals("manualupdateurl"))
                        manualUpdateUrl = data;
                }
            }
		}

		/// <summary>
		/// Resets the package paths, then either reports success at once when the destination file
		/// already exists or sets up and starts the download.
		/// </summary>
		private void StartDownloadFileAsync(Uri uriPath, string tmpDownloadDestinationPath)
		{
			updateInfoFile = null;
			updateExeFile = null;
		
			if (File.Exists(tmpDownloadDestinationPath))
			{
				// File already exists
				if (OnDownloadFinish != null)
					OnDownloadFinish(Translations.Tr.TR("File already downloaded."), false, DownloadFinishStatus.downloadSuccessful);
				return;
			}

			webCl = new WebClient();

            // Copy downloads straight to the destination path; the other methods use a file inside
            // an INFO_<ticks> folder under it.
            if (updateMethod == UpdateMethod.Copy)
            {
				updateInfoFile = tmpDownloadDestinationPath;
            }
			else
			{
				// For example, destination C:\dl, ticks 7 and URL .../App_5.exe give
				// C:\dl\INFO_7\App_5.txt, with C:\dl\INFO_7\Setup.exe as the exe path.
				updateInfoFile = tmpDownloadDestinationPath + @"\INFO_" + updateReleaseDateTicks + @"\" + System.IO.Path.GetFileName(uriPath.ToString()).Replace(".exe", ".txt");
                updateExeFile = tmpDownloadDestinationPath + @"\INFO_" + updateReleaseDateTicks + @"\Setup.exe";

                try
                {
					// The whole destination folder is removed and the INFO_ folder is recreated;
					// failures in either step are ignored.
					if (Directory.Exists(tmpDownloadDestinationPath))
						Directory.Delete(tmpDownloadDestinationPath, true);

					Directory.CreateDirectory(Path.GetDirectoryName(updateInfoFile));
                }
                catch { }
			}

			UrlNetworkCredentials.SetCredentials(webCl, uriPath.ToString());
            webCl.DownloadProgressChanged += webCl_DownloadProgressChanged;
            webCl.DownloadFileCompleted += new AsyncCompletedEventHandler(webCl_DownloadFileCompleted);

            // If the target already exists, the completion handler runs synchronously with the
            // "already downloaded" text as user state, so listeners take the same success path.
            if (File.Exists(updateInfoFile))
            {
                webCl_DownloadFileCompleted(null, new AsyncCompletedEventArgs(null, false, Translations.Tr.TR("File already downloaded.")));
            }
            else
            {
                // The third argument becomes UserState, which webCl_DownloadFileCompleted hands to
                // OnDownloadFinish as the success message.
                webCl.DownloadFileAsync(uriPath, updateInfoFile, Translations.Tr.TR("File successfully downloaded."));
            }
        }
        #endregion
    }
}
