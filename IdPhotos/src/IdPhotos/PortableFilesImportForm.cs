/*
 * Copies a list of files from a portable device into a local folder while a small dialog shows the
 * count and the progress. Once the form is shown, startImport runs on a worker thread, subscribes
 * to the device's progress and finished events and then blocks in DownloadFiles. The event
 * handlers run on that thread, update the controls through Invoke, and record each copied file in
 * PortableFiles. When the last file reports 100 percent, the device is disconnected,
 * ImportCompleted is raised and the form closes through its cancel button, which is also the path
 * for a user cancel or a failure.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using MelnoLia.ExDevExpressControls;
using MelnoLia;
using MelnoLia.PortableDevice;
using DevExpress.XtraEditors;

namespace IdPhotos
{
    public partial class PortableFilesImportForm : XtraForm
    {
        /// <summary>
        /// This is the caller's list: each file that transfers successfully is removed from it
        /// during the import.
        /// </summary>
        List<PortableDeviceFile> filesToImport;
        PortableDevice device;
        string destinationPath;
        /// <summary>
        /// Public delegate field, raised on the download thread once the last file has reported 100
        /// percent.
        /// </summary>
        public EventHandler ImportCompleted;

        public PortableFilesImportForm(PortableDevice device, List<PortableDeviceFile> filesToImport, string destinationPath)
        {
            this.filesToImport = filesToImport;
            this.device = device;
            this.destinationPath = destinationPath;

            InitializeComponent();

            setUIColors();
        }

        public static PortableFilesImportForm Create(PortableDevice device, List<PortableDeviceFile> filesToImport, string destinationPath)
        {
            PortableFilesImportForm form = new IdPhotos.PortableFilesImportForm(device, filesToImport, destinationPath);

            return form;
        }

        private void startImport()
        {
            // Full paths of the files already in the destination folder, read once before any
            // copy.
            var existingFiles = Directory.GetFiles(destinationPath, "*");
            var usedFiles = new List<string>();
            // A copy of the list, so removals from filesToImport during the download do not shift
            // these indexes.
            var toExport = new List<PortableDeviceFile>();

            foreach (var file in filesToImport)
            {
                toExport.Add(file);
            }

            // Index of the file the label counts. With 3 files the label reads 1/3, 2/3, then 3/3,
            // and the index reaches 3 after the last file.
            int currentIndex = 0;
            MethodInvoker del = delegate
            {
                sendingLabel.Text = StringLookup.StringDecoder.DZ7m1m2Dkn("8mi7S6fhxPiAdgA+Rsuy9HQ0K8dXE4eSb+xJn9IlCD0=") + " " + (currentIndex + 1) + "/" + toExport.Count;
                if (toExport.Count > 0)
                    cancelButton.Text = StringLookup.StringDecoder.DZ7m1m2Dkn("4tkTZV/a1vKoCQO+FG58xusaRzYImI1wqxHHV8ft1u8=");
                else
                    cancelButton.Visible = false;
            };

            MethodInvoker clickdel = delegate
            {
                cancelButton.PerformClick();
            };

            // True when the name equals, ignoring case, an entry of the destination listing or of
            // usedFiles; the progress handler skips such entries when it advances the count.
            Func<string, bool> need = delegate(string file)
            {
                foreach (var ef in existingFiles)
                {
                    if (String.Compare(ef, file, true) == 0)
                        return true;
                }
                foreach (var uf in usedFiles)
                {
                    if (String.Compare(uf, file, true) == 0)
                        return true;
                }

                return false;
            };

            // startImport runs on a worker thread, so every change to a control goes through
            // Invoke or BeginInvoke.
            this.Invoke(del);

            device.OnFileTransferFinished += (file, success) =>
            {
                try
                {
                    if (success)
                    {
                        // PortableFiles must be assigned before the form is shown; if Add throws,
                        // the catch below only logs it.
                        filesToImport.Remove(file);

                        PortableFiles.Add(Path.GetFullPath(destinationPath + Path.DirectorySeparatorChar + file.Name));
                    }
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex, "OnFileTransferFinished");
                }
            };
            device.OnFileTransferProgress += (i, max, percent, obj) =>
            {
                try
                {
                    // After Cancel the form is closed: the rest of the file being copied is not shown.
                    if (cancelImport)
                        return;
                    this.Invoke(new MethodInvoker(delegate()
                        {
                            if (progressBarControl.Value != percent)
                                progressBarControl.Value = percent;
                        }));
                    // DownloadFiles reports 100 once per file after that file ends, whether it
                    // succeeded or not, so each 100 advances the count by one.
                    if (percent == 100)
                    {
                        currentIndex++;

                        if (currentIndex < toExport.Count)
                        {
                            while (need(toExport[currentIndex].Name))
                            {
                                currentIndex++;
                                if (currentIndex >= toExport.Count)
                                    break;
                            }
                        }

                        sendingLabel.Invoke(del);

                        // Past the last file: disconnect the device, raise ImportCompleted, hide
                        // the info text and close through the cancel button, which also sets the
                        // cancel flags.
                        if (currentIndex >= toExport.Count)
                        {
                            device.Disconnect();

                            if (ImportCompleted != null)
                                ImportCompleted(this, EventArgs.Empty);

                            BeginInvoke(new MethodInvoker(()=>
                            {
                                infoLabel.Visible = false;
                            }));

                            if (this.InvokeRequired)
                                this.Invoke(clickdel);
                            else
                                cancelButton.PerformClick();
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex, "OnFileTransferProgress");
                }
            };

            // With nothing to copy, the form closes at once and no download starts.
            if (toExport.Count == 0)
            {
                this.Invoke(clickdel);
                return;
            }

            // Blocks this worker thread until every file is done, or until CancelDownload stops
            // the loop before the next file.
            device.DownloadFiles(toExport.ToArray(), destinationPath);
            // A cancelled download ends before its last file's progress disconnects the device.
            device.Disconnect();
        }

        private void setUIColors() {
            BackColor = System.Drawing.SystemColors.Window;
            cancelButton.BackColor = System.Drawing.SystemColors.Window;
            cancelButton.Appearance.BackColor = System.Drawing.SystemColors.Window;
            cancelButton.Appearance.BackColor2 = System.Drawing.SystemColors.Window;
            cancelButton.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            cancelButton.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The device flag only stops the download between files: the file being copied still
            // finishes.
            cancelImport = true;
            device.CancelDownload = true;
            Close();
        }

        /// <summary>
        /// Set only by the cancel button; the progress handler then leaves the closed form alone.
        /// </summary>
        private bool cancelImport { set; get; }
        /// <summary>
        /// Receives the full local paths of the files that copied successfully; this code never
        /// creates the list itself.
        /// </summary>
        public List<string> PortableFiles { set; get; }

        private void PortableFilesImportForm_Shown(object sender, EventArgs e)
        {
            // Runs the import off the UI thread so the dialog stays responsive; the continuation
            // logs a failure, shows it and closes the form as a cancel does.
            Task.Run(() =>
            {
                startImport();
            }).ContinueWith(t =>
            {
                // On failure t.Exception is an AggregateException; GetBaseException below gives
                // the innermost error for the message.
                if (t.Exception != null)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(t.Exception);
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        XtraMessageBox.Show(this, t.Exception.GetBaseException().Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cancelButton.PerformClick();
                    }));
                }
            });
        }
    }
}
