using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using IdPhotos;

namespace App.Updates
{
    /// <summary>
    /// Application Components Updater Helper class
    /// </summary>
    public class UpdateChecker
    {
        /// <summary>
        /// Event - manual done
        /// </summary>
        private event UpdateCheckedHandler OnCheckDone;
        /// <summary>
        /// Manual - check finished
        /// </summary>
        /// <param name="result"></param>
        /// <param name="availableVersion"></param>
        /// <param name="updateReleaseDate"></param>
        /// <param name="error"></param>
        public delegate void UpdateCheckedHandler(CheckResult result, Version availableVersion, DateTime? updateReleaseDate, string error);

        /// <summary>
        /// Event - main exe download done
        /// </summary>
        private event DownloadCompletedHandler OnMainExeDownloaded;
        /// <summary>
        /// MExe finished download manual
        /// </summary>
        /// <param name="innerMessage"></param>
        /// <param name="error"></param>
        /// <param name="status"></param>
        public delegate void DownloadCompletedHandler(string innerMessage, bool error, DownloadStatus status);

        /// <summary>
        /// Event - main exe progress
        /// </summary>
        private event ProgressHandler OnMainExeDownloadProgress;
        /// <summary>
        /// Manual - main exe download progress
        /// </summary>
        /// <param name="max"></param>
        /// <param name="pos"></param>
        /// <param name="status"></param>
        public delegate void ProgressHandler(int max, int pos, string status);

        /// <summary>
        /// Result of the update info check
        /// </summary>
        public enum CheckResult
        {
            ok,
            get_updateinfo_err
        }

        /// <summary>
        /// Result of the updater download
        /// </summary>
        public enum DownloadStatus
        {
            /// <summary>
            /// Cancellation is reported with the error flag set to true, the same as the two
            /// failure states.
            /// </summary>
            exe_downloaded_cancelled,
            exe_downloaded_err,
            exe_move_err,
            exe_downloaded_done
        }


        public UpdateChecker(string baseUpdateUri)
        {
            this.baseUpdateUri = baseUpdateUri;

            // pregenerate local files names
            this.localFilesPath = Path.Combine(Path.GetTempPath(), Application.ProductName);
            // CreateDirectory does nothing when the folder already exists, so files from an
            // earlier run stay in place.
            Directory.CreateDirectory(this.localFilesPath);
        }

        #region Vars

        /// <summary>
        /// Actually - version, remote update available version, set whet ongetinfo done
        /// </summary>
        private string updateVersion = "";
        /// <summary>
        /// Actually - version, remote update available release date, set whet ongetinfo done
        /// </summary>
        private string updateReleaseDate = "";
        /// <summary>
        /// Remote url of the updater, set when ongetinfo done
        /// </summary>
        private string updateUrl = "";
        /// <summary>
        /// Path where all subprograms will be stored
        /// </summary>
        private string localFilesPath = "";
        /// <summary>
        /// Base uri where all updates are located
        /// </summary>
        private string baseUpdateUri = "";
        /// <summary>
        /// UpdateInfo.html that was downloaded and is used to get info
        /// </summary>
        private string actuallyLocalUpdateInfoLocalPath = "";
        /// <summary>
        /// Local full path where Updater.exe is stored
        /// </summary>
        private string actuallyLocalUpdaterPath = "";
        /// <summary>
        /// WebClient - check and download
        /// </summary>
        private WebClient wc = null;
        /// <summary>
        /// Updater update method settings
        /// </summary>
        private IdPhotos.UpdateMethod m_UpdateMethod = IdPhotos.UpdateMethod.Default;
        /// <summary>
        /// Manual url common for both Auto and Manual updater method
        /// </summary>
        private string m_ManualUrl = "";

        #endregion


        #region Props

        /// <summary>
        /// Remote available update version (or empty string)
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public string AvailableVersion
        {
            get { return updateVersion; }
            set { updateVersion = value; }
        }

        /// <summary>
        /// Path where updater Files and UpdateInfo.html will be placed (used in preg readonly edit)
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public string TempFolder
        {
            get { return localFilesPath; }
            // Download paths are built from this folder when each download starts, so a new value
            // applies to the next download only. The folder is not created here.
            set { localFilesPath = value; }
        }

        /// <summary>
        /// Local user auto update installation files repository
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public IdPhotos.UpdateMethod UpdateMethod
        {
            get { return m_UpdateMethod; }
        }

        /// <summary>
        /// Remote updater url read from the update info
        /// </summary>
        /// <returns></returns>
        public string GetUpdateUrl()
        {
            return updateUrl;
        }

        /// <summary>
        /// Manual download url read from the update info
        /// </summary>
        /// <returns></returns>
        public string GetManualUrl()
        {
            return m_ManualUrl;
        }
        #endregion


        #region Listeners

        public void AddProgressListener(ProgressHandler handler)
        {
            OnMainExeDownloadProgress += handler;
        }

        public void RemoveProgressListener(ProgressHandler handler)
        {
            OnMainExeDownloadProgress -= handler;
        }

        public void AddStatusListener(DownloadCompletedHandler handler)
        {
            OnMainExeDownloaded += handler;
        }

        public void RemoveStatusListener(DownloadCompletedHandler handler)
        {
            OnMainExeDownloaded -= handler;
        }

        public void AddUpdateCheckedListener(UpdateCheckedHandler handler)
        {
            OnCheckDone += handler;
        }

        public void RemoveUpdateCheckedListener(UpdateCheckedHandler handler)
        {
            OnCheckDone -= handler;
        }

        #endregion


        #region Helpers

        /// <summary>
        /// EFEvent-onMainExeDownloadProgres
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Byte counts are cast to int. Max is -1 when the server sends no content length.
            if (OnMainExeDownloadProgress != null)
                OnMainExeDownloadProgress((int)e.TotalBytesToReceive, (int)e.BytesReceived, "Downloading...");
        }

        /// <summary>
        /// Extract update infi from downloaded file
        /// </summary>
        /// <param name="UpdateVersion"></param>
        /// <param name="UpdateURL"></param>
        /// <param name="UpdateReleaseDate"></param>
        private void GetUpdateInfo(out string UpdateVersion, out string UpdateURL, out string UpdateReleaseDate,
            out string updateMethod, out string manualUrl)
        {
            // example of downloaded file content
            // <!--UpdateVersion=1.10.4.65-->
            // <!--UpdateUrl=...-->
            // <!--UpdateReleaseDate=634507872000000000-->
            // <!--UpdateMethod=Default-->
            // <!--ManualUrl=...-->

            UpdateVersion = UpdateURL = UpdateReleaseDate = "";
            updateMethod = string.Empty;
            manualUrl = string.Empty;

            // When the file is missing, all five outputs stay empty, which the caller reports as a
            // broken update file.
            if (File.Exists(actuallyLocalUpdateInfoLocalPath))
            {
                string[] updateInfo = File.ReadAllLines(actuallyLocalUpdateInfoLocalPath);
                foreach (string updateInfoItem in updateInfo)
                {
                    // Each marker must open and close on one line, since a line with "<!--" but no
                    // "-->" makes Remove throw.
                    if (updateInfoItem.Contains("<!--"))
                    {
                        string tmp = updateInfoItem;
                        tmp = tmp.Remove(0, tmp.IndexOf('=') + 1);
                        tmp = tmp.Remove(tmp.IndexOf("-->"));
                        // The whole line, value included, is searched, and the first key matched
                        // in this order wins. A repeated key overwrites the earlier value.
                        if (updateInfoItem.Contains("UpdateVersion"))
                            UpdateVersion = tmp;
                        else if (updateInfoItem.Contains("UpdateUrl"))
                            UpdateURL = tmp;
                        else if (updateInfoItem.Contains("UpdateReleaseDate"))
                            UpdateReleaseDate = tmp;
                        else if (updateInfoItem.Contains("UpdateMethod"))
                            updateMethod = tmp;
                        else if (updateInfoItem.Contains("ManualUrl"))
                            manualUrl = tmp;
                    }
                    // Stops early only once all five values are non-empty; otherwise the whole
                    // file is read.
                    if (UpdateVersion.Length != 0 &&
                        UpdateURL.Length != 0 &&
                        UpdateReleaseDate.Length != 0 &&
                        updateMethod.Length != 0 &&
                        manualUrl.Length != 0)
                        break;
                }
            }
        }

        #endregion


        #region Main methods

        /// <summary>
        /// Stop downloading and aks webclient to finish
        /// </summary>
        public void CancelDownload()
        {
            // Only the most recent WebClient is cancelled, because each download replaces wc. Its
            // completion handler then reports the cancelled state.
            if (wc != null)
                wc.CancelAsync();
        }


        /// <summary>
        /// Get localy downloaded update info html file path
        /// </summary>
        /// <returns></returns>
        public string GetUpdateInfoPath()
        {
            return actuallyLocalUpdateInfoLocalPath;
        }


        /// <summary>
        /// Get localy downloaded update updater installer path
        /// </summary>
        /// <returns></returns>
        public string GetUpdateFilePath()
        {
            return actuallyLocalUpdaterPath;
        }


        /// <summary>
        /// Rename downloaded file to done.exe and run it ^_^
        /// </summary>
        /// <returns></returns>
        public bool InstallUpdate()
        {
            bool res = false;
            if (File.Exists(actuallyLocalUpdaterPath))
            {
                // Update.exe is moved to Update.done.exe in the same folder before it is started,
                // and an older .done.exe is deleted first.
                string fileName = Path.GetFileNameWithoutExtension(actuallyLocalUpdaterPath);
                fileName += ".done.exe";
                fileName = Path.GetDirectoryName(actuallyLocalUpdaterPath) + "\\" + fileName;
                // Any failure to delete, move or start returns false with no detail. After a
                // successful run Update.exe is gone, so a second call returns false.
                try
                {
                    if (File.Exists(fileName))
                        File.Delete(fileName);
                    File.Move(
                        actuallyLocalUpdaterPath,
                        fileName);
                    Process p = Process.Start(fileName);
                    res = true;
                }
                catch { }
            }
            return res;
        }


        /// <summary>
        /// Async - func parrams for pointer to func
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="tmpDownloadDestinationPath"></param>
        private delegate void DownloadStarter(Uri uriPath, string tmpDownloadDestinationPath);
        /// <summary>
        /// Async - func
        /// Start this methodd asynchronously
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="tmpDownloadDestinationPath"></param>
        private void StartDownload(Uri uriPath, string tmpDownloadDestinationPath)
        {
            // Called through BeginInvoke from DownloadUpdateInfo, so DownloadFileAsync starts on a
            // pool thread with no UI synchronization context. OnCheckDone may then run on a worker
            // thread, and listeners that touch controls need Invoke. DownloadUpdate starts its
            // download directly instead.
            wc.DownloadFileAsync(uriPath, tmpDownloadDestinationPath);
        }


        /// <summary>
        /// Async - itself complete download progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wc_UpdateDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // event was fired from cancel thread
            if (e.Cancelled)
            {
                if (OnMainExeDownloaded != null)
                    OnMainExeDownloaded("", true, DownloadStatus.exe_downloaded_cancelled);
            }
            // error occured while downloading
            else if (e.Error != null)
            {
                if (OnMainExeDownloaded != null)
                    OnMainExeDownloaded(e.Error.Message, true, DownloadStatus.exe_downloaded_err);
            }
            // completed
            else if (File.Exists(actuallyLocalUpdaterPath + ".tmp"))
            {
                // Reached only when the .tmp file exists. If the download reports success without
                // it, no status event fires.
                try
                {
                    try
                    {
                        // A file that cannot be deleted, for example one still running, is renamed
                        // aside with a time suffix so the new download can take the name. If that
                        // rename also fails, the outer catch reports exe_move_err.
                        if (File.Exists(actuallyLocalUpdaterPath))
                            File.Delete(actuallyLocalUpdaterPath);
                    }
                    catch
                    {
                        // this may be if file is started
                        // we will try to move it with (or.now)
                        File.Move(
                            actuallyLocalUpdaterPath,
                            actuallyLocalUpdaterPath + "." + DateTime.Now.ToString("ddMMyy_hhmmssnn"));
                    }

                    // Because the download goes to .tmp first, Update.exe is replaced only by a
                    // completed file.
                    File.Move(
                        actuallyLocalUpdaterPath + ".tmp",
                        actuallyLocalUpdaterPath);
                    // do event is is setted
                    if (OnMainExeDownloaded != null)
                        OnMainExeDownloaded("", false, DownloadStatus.exe_downloaded_done);
                }
                catch (Exception ex)
                {
                    // do event is is setted
                    if (OnMainExeDownloaded != null)
                        OnMainExeDownloaded(ex.Message, true, DownloadStatus.exe_move_err);
                }
            }
        }


        /// <summary>
        /// Launch UpdateInfo.htlm html file donload and wait until event fires
        /// </summary>
        public void DownloadUpdateInfo()
        {
            actuallyLocalUpdateInfoLocalPath = Path.Combine(localFilesPath, "UpdateInfo.html");
            string localtmpfilepath = actuallyLocalUpdateInfoLocalPath + ".tmp";

            // Removing the old copy before downloading means a failed download leaves no earlier
            // info file for GetUpdateInfo to read.
            if (File.Exists(actuallyLocalUpdateInfoLocalPath))
                File.Delete(actuallyLocalUpdateInfoLocalPath);

            // try it
            Uri uriPath = new Uri(baseUpdateUri);

            // creaee new web client
            wc = new WebClient();
            // init events
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_UpdateInfoDownloadCompleted);

            // async invoek
            new DownloadStarter(StartDownload).BeginInvoke(uriPath, localtmpfilepath, null, null);
        }


        /// <summary>
        /// Async - itself complete download progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wc_UpdateInfoDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // event was fired from cancel thread
            if (e.Cancelled)
            {
                if (OnCheckDone != null)
                    OnCheckDone(CheckResult.get_updateinfo_err, null, null, "Cancelled");
            }
            // eror occured while downloading
            else if (e.Error != null)
            {
                if (OnCheckDone != null)
                    OnCheckDone(CheckResult.get_updateinfo_err, null, null, e.Error.Message);
            }
            // completed
            else if (File.Exists(actuallyLocalUpdateInfoLocalPath + ".tmp"))
            {
                // we have update info .tmp file here - rename it, because it is 
                // temporaly downloaded filed
                try
                {
                    // This branch runs only when the .tmp file exists. Without it, OnCheckDone
                    // never fires for this check.
                    if (File.Exists(actuallyLocalUpdateInfoLocalPath))
                    {
                        try
                        {
                            File.Delete(actuallyLocalUpdateInfoLocalPath);
                        }
                        catch
                        {
                            // Same rule as for the updater: a file that cannot be deleted is
                            // renamed aside so the new copy can take its name.
                            File.Move(
                                actuallyLocalUpdateInfoLocalPath, 
                                actuallyLocalUpdateInfoLocalPath + "." + DateTime.Now.ToString("ddMMyyhhmmssnn"));
                        }
                    }
                    // Errors here are swallowed, so the read below still runs against whatever
                    // file is at the final path.
                    File.Move(
                        actuallyLocalUpdateInfoLocalPath + ".tmp",
                        actuallyLocalUpdateInfoLocalPath);
                }
                catch { }

                // read update info into the fields
                string sUpdateMethod;
                // The fields are filled even when no listener is attached. Only the parsing into
                // Version and DateTime below depends on one.
                GetUpdateInfo(out updateVersion, out updateUrl, out updateReleaseDate, out sUpdateMethod, out m_ManualUrl);
                // Enum.Parse is case-sensitive and throws for an unknown name. An empty or missing
                // value falls back to Default.
                m_UpdateMethod = string.IsNullOrEmpty(sUpdateMethod) ? IdPhotos.UpdateMethod.Default : (IdPhotos.UpdateMethod)Enum.Parse(typeof(IdPhotos.UpdateMethod), sUpdateMethod);

                // do event is is setted
                if (OnCheckDone != null)
                    if (string.IsNullOrEmpty(updateVersion) ||
                        string.IsNullOrEmpty(GetUpdateUrl()) ||
                        string.IsNullOrEmpty(updateReleaseDate))
                        // update info not correct
                        OnCheckDone(CheckResult.get_updateinfo_err, null, null, "Update file is broken");
                    else
                    {
                        // Only version, updater url and date are required; ManualUrl and
                        // UpdateMethod may be absent. The date is stored as DateTime ticks, for
                        // example 634507872000000000, and read as UTC. long.Parse throws on
                        // non-numeric text.
                        DateTime d = new DateTime(long.Parse(updateReleaseDate), DateTimeKind.Utc);
                        // Version needs two to four dot-separated numbers, such as 1.10.4.65.
                        // Other text throws here, inside the WebClient callback.
                        Version v = new Version(updateVersion);
                        OnCheckDone(CheckResult.ok, v, d, null);
                    }
            }
        }


        /// <summary>
        /// Async - download the updater from the url read from the update info
        /// </summary>
        public void DownloadUpdate()
        {
            actuallyLocalUpdaterPath = Path.Combine(localFilesPath, "Update.exe");
            string localtmpfilepath = actuallyLocalUpdaterPath + ".tmp";
            // Requires a completed DownloadUpdateInfo first. With an empty update url, new Uri
            // throws UriFormatException.
            Uri uriPath = new Uri(GetUpdateUrl());

            // creaee new web client
            wc = new WebClient();
            // init events
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_UpdateDownloadCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);

            // async download
            wc.DownloadFileAsync(uriPath, localtmpfilepath);
        }
        #endregion
    }
}
