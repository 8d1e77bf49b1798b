/*
 * Lets the user choose which parts of the program's data to write into a zip-based .bkp archive,
 * or to take back from one, and runs the work on a background thread. startButton_Click turns the
 * checkboxes into a RestoreOptions flag set that both modes read. backupAsyncProcess adds the
 * matching folders under fixed archive prefixes. restoreAsyncProcess extracts the matching entries
 * to the temp folder and then copies each prefix folder to its live location. In restore mode
 * backupOptionsForm_Shown asks for the archive first and enables only the parts getRestoreOptions
 * finds in it. The worker reports through IncrementProgress, SetStatus and FinishBackup, which
 * hand the work to the UI thread.
 */
using DevExpress.XtraEditors;
using Ionic.Zip;
using MelnoLia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// The two tab pages act as steps, with their headers hidden: page 0 holds the choices and page
    /// 1 the progress, shown once a run starts.
    /// </summary>
    public class BackupOptionsForm : XtraForm
    {
        /// <summary>
        /// Bit values, so the choices combine. Each maps to archive prefixes: ProgramSettings to
        /// 0_0_ and the ini file in 0_Data, AllLayouts to the layouts prefix, PrintersProfile to
        /// 0_Colors, and Statistics to .sqlite files in 0_Data.
        /// </summary>
        [Flags]
        private enum RestoreOptions
        {
            ProgramSettings   = 1,
            AllLayouts        = 2,
            PrintersProfile   = 4,
            Statistics        = 8
        }

        /// <summary>
        /// Fixed for the life of the form; it selects the save or the open dialog, the worker that
        /// runs and the closing messages.
        /// </summary>
        private readonly bool isBackupMode; // true - backup false - restore
        /// <summary>
        /// Set on the UI thread by cancelButton_Click and polled by the worker loops. A loop stops
        /// at its next check, so a part already copied stays in place.
        /// </summary>
        private bool cancelProcess;
        /// <summary>
        /// Set by the worker catch blocks and by CalculateAllFilesToRestore. FinishBackup tests it
        /// before cancelProcess, so an error outranks a cancel.
        /// </summary>
        private bool wasErrorDuringProcess;
        /// <summary>
        /// True while a worker runs, and it decides whether Cancel stops the worker or closes the
        /// dialog. It is cleared only after FinishBackup has returned.
        /// </summary>
        private bool inProgress;

        /// <summary>
        /// Rebuilt from the checkboxes by startButton_Click; in restore mode getRestoreOptions ORs
        /// flags into it before that.
        /// </summary>
        private RestoreOptions restoreOptions; // used during restore process
        /// <summary>
        /// Set to int.MaxValue when the restore dialog is shown, then to the archive's real entry
        /// count by the worker, which loops up to it.
        /// </summary>
        private int elementsInRestoreZip;
        private string restoreBKInfo; // zawiera informacje o wykonanym backup _yyyy_mm_dd_hh_ss

        private Thread backupThread;
        private Thread restoreThread;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage settingsTabPage;
        private DevExpress.XtraEditors.LabelControl lngi_infoLabelControl;
        private DevExpress.XtraEditors.CheckEdit allLayoutsCBox;
        private DevExpress.XtraEditors.CheckEdit allProgramCBox;
        private DevExpress.XtraTab.XtraTabPage progressTabPage;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_lngi;
        private System.Windows.Forms.OpenFileDialog openFileDialog_lngi;
        private DevExpress.XtraEditors.LabelControl statusLabel_lngi;
        private DevExpress.XtraEditors.LabelControl commentLabel_lngi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton lngi_startButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton okButton;
        private DevExpress.XtraEditors.CheckEdit colorProfCBox;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.CheckEdit statsDBCBox;

        /// <summary>
        /// Defaults to backup mode. The suggested archive name is the full app name, a space, the
        /// current time as six underscore-joined fields, and .bkp. CalculateAllFilesToRestore and
        /// backupOptionsForm_Shown later split such names on underscores.
        /// </summary>
        public BackupOptionsForm()
        {
            InitializeComponent();
            isBackupMode = true;
            saveFileDialog_lngi.FileName = Program.FullAppName + " " + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".bkp";
            openFileDialog_lngi.FileName = Program.FullAppName;
        }

        /// <summary>
        /// Same setup as the default constructor; passing false opens the form in restore mode.
        /// </summary>
        public BackupOptionsForm(bool isBackupMode)
        {
            InitializeComponent();
            this.isBackupMode = isBackupMode;
            saveFileDialog_lngi.FileName = Program.FullAppName + " " + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".bkp";
            openFileDialog_lngi.FileName = Program.FullAppName;
        }

        /// <summary>
        /// Paints the header band in pictureBox1 and gives the labels the configured colours.
        /// </summary>
        private void setUIColors()
        {
            Bitmap img = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            Graphics g2 = Graphics.FromImage(img);

            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.StartFigure();
                path.AddLine(new Point(0, 0), new Point(pictureBox1.Width, 0));
                path.AddLine(new Point(pictureBox1.Width, 0), new Point(pictureBox1.Width, pictureBox1.Height));
                path.AddLine(new Point(pictureBox1.Width, pictureBox1.Height), new Point(0, pictureBox1.Height));
                path.AddLine(new Point(0, pictureBox1.Height), new Point(0, 0));
                path.CloseFigure();

                // Both gradient stops use the same opaque base colour, so the band is filled with
                // one flat colour.
                g2.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, pictureBox1.Width, pictureBox1.Height),
                                Tools.CreateColorWithAlpha(UIConfigurationRegistry.Default.BaseColor, 255, true),
                                Tools.CreateColorWithAlpha(UIConfigurationRegistry.Default.BaseColor, 255, true),
                                System.Drawing.Drawing2D.LinearGradientMode.Vertical), path);
            }
            pictureBox1.Image = img;

            lngi_infoLabelControl.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_infoLabelControl.BackColor = UIConfigurationRegistry.Default.BaseColor;

            commentLabel_lngi.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            statusLabel_lngi.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
        }

        /// <summary>
        /// Collects the ticked parts, asks for the archive path with the dialog for the current
        /// mode, and starts the matching worker.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            okButton.Focus();

            // Reset first, so flags left by getRestoreOptions or by an earlier run do not carry
            // over; only the boxes ticked now count.
            restoreOptions = 0;

            if (allProgramCBox.Checked)
                    restoreOptions |= RestoreOptions.ProgramSettings;
            if (allLayoutsCBox.Checked)
                    restoreOptions |= RestoreOptions.AllLayouts;
            if (colorProfCBox.Checked)
                    restoreOptions |= RestoreOptions.PrintersProfile;
            if (statsDBCBox.Checked)
                    restoreOptions |= RestoreOptions.Statistics;

            if (allProgramCBox.Checked || allLayoutsCBox.Checked || colorProfCBox.Checked)
            {
                if (isBackupMode)
                {
                    // A cancelled file dialog leaves the form on the settings page with nothing
                    // started.
                    if( DialogResult.OK==saveFileDialog_lngi.ShowDialog())
                     BeginBackup();
                }
                else
                {
                    if (DialogResult.OK == openFileDialog_lngi.ShowDialog())
                        BeginRestore();
                }
            }
            else
            {
                // No part was chosen: a localized warning is shown and the form stays open.
                MessageBox.Show(MelnoLia.Lng.ILGetString("998"),
                          MelnoLia.Lng.ILGetString("33340"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it re-enters itself through Invoke, which
        /// blocks the worker until the step is done. Steps stop at Maximum, so extra calls leave
        /// the bar full instead of pushing it past the end.
        /// </summary>
        private void IncrementProgress()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(IncrementProgress));
                return;
            }

            if (progressBarControl.Position < progressBarControl.Properties.Maximum)
            {
                progressBarControl.PerformStep();
            }
        }

        /// <summary>
        /// Writes the status text to commentLabel_lngi, and re-invokes itself on the UI thread when
        /// it is called from the worker.
        /// </summary>
        void SetStatus(string status)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(SetStatus), status);
                return;
            }
            
            commentLabel_lngi.Text = status;
        }

        /// <summary>
        /// Ends both modes and runs on the UI thread through Invoke. The worker waits until the
        /// user has answered these message boxes. The outcome is chosen in order: error, then
        /// cancel, then success. Setting DialogResult closes the modal form.
        /// </summary>
        private void FinishBackup()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(FinishBackup));
                return;
            }

            // The work is over, so OK becomes the way out and Cancel no longer applies.
            okButton.Enabled = true;
            cancelButton.Enabled = false;

            // Restored layouts are read again (NestingTemplates); the statistics database and the
            // settings are taken up after the restart offered below.
            if (restoreOptions.HasFlag(RestoreOptions.AllLayouts))
                NestingTemplates.Recreate();

            if(wasErrorDuringProcess)
            {
                MessageBox.Show(MelnoLia.Lng.ILGetString("33325"), MelnoLia.Lng.ILGetString("33340"), 
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Abort tells the caller that the run failed.
                DialogResult = DialogResult.Abort;
            }
            else if (cancelProcess)
            {
                MessageBox.Show(MelnoLia.Lng.ILGetString("506"), MelnoLia.Lng.ILGetString("33340"),
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
            }
            else // operacja zakończył się sukcesem
            {
                // After a backup the user may open the folder that holds the new archive.
                if (isBackupMode)
                {
                    if (DialogResult.Yes == MessageBox.Show(MelnoLia.Lng.ILGetString("992") + Tools.NL + MelnoLia.Lng.ILGetString("993"),
                                                                    MelnoLia.Lng.ILGetString("33340"), MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                    {
                        MelnoLia.WinSystem.Launcher.LaunchFile(Path.GetDirectoryName(saveFileDialog_lngi.FileName));
                    }
                }
                else // restore mode
                {
                    // Three choices: Yes restarts the program, No keeps working and closes with
                    // OK, and Cancel closes with Cancel.
                    var result = MessageBox.Show(MelnoLia.Lng.ILGetString("1025") + Tools.NL + Tools.NL + MelnoLia.Lng.ILGetString("1026") + Tools.NL
                        + MelnoLia.Lng.ILGetString("1027"), MelnoLia.Lng.ILGetString("33340"), MessageBoxButtons.YesNoCancel);

                    if (DialogResult.Yes == result) // ponowne uruchomienie aplikacji
                    {
                        // The new instance is started with "-Ac_Ex", so it skips the single-instance
                        // hand-off to this one, which closes its windows and ends (under Mono the
                        // message loops of the open dialogs would keep it running without a window).
                        System.Diagnostics.Process.Start(Application.ExecutablePath, "-Ac_Ex");
                        Application.Exit();
                        Environment.Exit(0);
                    }
                    else if (DialogResult.No == result) // kontynuować pracę z programu bez restartu
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread once the archive is chosen. It resets the shared flags, sizes the
        /// bar from CalculateAllFilesToRestore, switches to the progress page and starts the worker
        /// with the archive path as its argument.
        /// </summary>
        private void BeginRestore()
        {
            cancelProcess = false;
            wasErrorDuringProcess = false;
            inProgress = true;

            restoreThread = new Thread(new ParameterizedThreadStart(restoreAsyncProcess));

            cancelButton.Enabled = true;
            okButton.Enabled = false;

            // Runs before the thread starts. An error flag it sets is not cleared again, so
            // FinishBackup will report a failure even if the worker itself succeeds.
            int _allFile = CalculateAllFilesToRestore();
            progressBarControl.Properties.Maximum = _allFile;
            progressBarControl.Properties.Step = 1;
            progressBarControl.Properties.StartColor = UIConfigurationRegistry.Default.LabelBackColor;
            progressBarControl.Properties.EndColor = UIConfigurationRegistry.Default.LabelBackColor;
            progressBarControl.Position = 0;

            // Index 1 is progressTabPage, the second page added in InitializeComponent.
            xtraTabControl.SelectedTabPageIndex = 1;

            restoreThread.Start(openFileDialog_lngi.FileName);
        }

        /// <summary>
        /// Worker body for restore, in two phases. First it extracts the chosen entries into the
        /// system temp folder. Then, for each prefix folder present there, it copies the contents
        /// to the live location and deletes the temp copy. Any exception skips the remaining steps,
        /// sets the error flag and shows the message; FinishBackup runs in every case.
        /// </summary>
        private void restoreAsyncProcess(object data)
        {
            try
            {
                // Names are read with code page 1250, the same code page the backup writes them
                // with.
                using (ZipFile zip = ZipFile.Read(data.ToString(), new ReadOptions { Encoding = Encoding.GetEncoding(1250) }))
                {
                    // The loop runs to the real count, replacing the int.MaxValue set when the
                    // dialog was shown.
                    elementsInRestoreZip = zip.Entries.Count;

                    for (int i = 0; i < elementsInRestoreZip; ++i)
                    {
                        if (cancelProcess)
                            break;

                        ZipEntry entry = zip.Entries.ElementAt(i);
                        // An entry is extracted only if its resolved path stays under the temp
                        // folder and it belongs to a part chosen. Entries whose name climbs out of
                        // it are skipped, but still count toward progress.
                        RestoreOptions part = entry.FileName.StartsWith("0_Colors/") ? RestoreOptions.PrintersProfile : entry.FileName.StartsWith("0_Data/") && entry.FileName.EndsWith(".sqlite") ? RestoreOptions.Statistics
                            : entry.FileName.StartsWith("0_0_/") || entry.FileName.StartsWith("0_Data/") ? RestoreOptions.ProgramSettings : RestoreOptions.AllLayouts;
                        // Worked cases: "0_Data/s.sqlite" maps to Statistics, "0_Data/x.ini" to
                        // ProgramSettings, "0_Colors/a.icm" to PrintersProfile, and anything else,
                        // such as a layouts-prefix entry, to AllLayouts.
                        if (IsEntryInsideFolder(System.IO.Path.GetTempPath(), entry.FileName) && restoreOptions.HasFlag(part))
                            entry.Extract(System.IO.Path.GetTempPath(), ExtractExistingFileAction.OverwriteSilently);
                        IncrementProgress();
                    }
                }

                // Destinations: the install folder, the shared data folder and the layouts folder.
                string pathToProgram = Application.StartupPath; 
                string pathToProgramData = Tools.GetCommonAppPathForProgram();
                string pathToProgramDataLayouts = Tools.GetLayoutsFolder();

                string copyPath, tempPath = Path.GetTempPath();
                copyPath = tempPath + "0_0_";
                // Program files go next to the executable. Subfolders and files are copied with
                // overwrite (each file deleted first, so the running program keeps the ones it has
                // loaded), and then the temp copy is removed.
                if (cancelProcess == false && Directory.Exists(copyPath)) // JUST COPY LIKE SIMPLE COPY DIRECTORY BUT - FROM TEMP DIRECTORY IF EXIST
                {
                    // One progress step per part, taken before its copy starts.
                    IncrementProgress();
                    SetStatus(MelnoLia.Lng.ILGetString("502"));

                    // Only the top level is walked here; each top-level subfolder is passed whole
                    // to CopyTo with overwrite on.
                    string[] dirs = Directory.GetDirectories(copyPath);
                    for(int i=0;i<dirs.Length;++i)
                    {
                        DirectoryInfo d = new DirectoryInfo(dirs[i]);
                        d.CopyTo(pathToProgram + Path.DirectorySeparatorChar + d.Name, true);
                    }    

                    string[] files = Directory.GetFiles(copyPath);
                    for (int i = 0; i < files.Length; ++i)
                    {
                        FileInfo fi = new FileInfo(files[i]);
                        File.Delete(pathToProgram + Path.DirectorySeparatorChar + fi.Name);
                        fi.CopyTo(pathToProgram + Path.DirectorySeparatorChar + fi.Name, true);
                    }

                    // A failure to delete the temp copy is ignored, because the restored files are
                    // already in place.
                    try { Directory.Delete(copyPath, true); }
                    catch { }
            
                }

                // Both settings and statistics extract under 0_Data, so this one folder feeds the
                // shared data folder. Unlike the install folder, existing files are not deleted
                // before copying.
                copyPath = tempPath + "0_Data";
                if (cancelProcess == false && Directory.Exists(copyPath))  
                {
                    IncrementProgress();
                    SetStatus(MelnoLia.Lng.ILGetString("503"));

                    string[] dirs = Directory.GetDirectories(copyPath);
                    for (int i = 0; i < dirs.Length; ++i)
                    {
                        DirectoryInfo d = new DirectoryInfo(dirs[i]);
                        d.CopyTo(pathToProgramData + Path.DirectorySeparatorChar + d.Name, true);
                    }

                    string[] files = Directory.GetFiles(copyPath);
                    for (int i = 0; i < files.Length; ++i)
                    {
                        FileInfo fi = new FileInfo(files[i]);
                        fi.CopyTo(pathToProgramData + Path.DirectorySeparatorChar + fi.Name, true);
                    }

                    try { Directory.Delete(copyPath, true); }
                    catch { }

                }

                // The layouts prefix includes NewAppNameForce, so only entries stored under this
                // program's own prefix land here.
                copyPath = tempPath + Program.NewAppNameForce + "_0_0_";
                if (cancelProcess == false && Directory.Exists(copyPath))
                {
                    IncrementProgress();
                    SetStatus(MelnoLia.Lng.ILGetString("505"));

                    // Folders whose names contain DevExpress, at any depth, are recreated at the
                    // mirrored path under the layouts folder and copied first.
                    var dirs = Directory.GetDirectories(copyPath, "*DevExpress*", SearchOption.AllDirectories);
                     
                    for (int i = 0; i < dirs.Length; ++i) // be carefully with sorting!!
                    {
                        // Substring drops copyPath and its separator. For example, with copyPath
                        // T/X_0_0_ and a match T/X_0_0_/a/DevExpress, the target is
                        // Layouts/a/DevExpress.
                        string dest_dir = pathToProgramDataLayouts + Path.DirectorySeparatorChar + dirs[i].Substring(copyPath.Length + 1);
                        Directory.CreateDirectory(dest_dir);

                        DirectoryInfo d = new DirectoryInfo(dirs[i]);
                        d.CopyTo(dest_dir, true);
                    }

                    // Next, every file at any depth is copied to its mirrored path. Missing
                    // folders are created, and each file takes one progress step.
                    var files = Directory.GetFiles(copyPath, "*", SearchOption.AllDirectories);
                    for (int i = 0; i < files.Length; ++i)
                    {
                        string dest_file = pathToProgramDataLayouts + Path.DirectorySeparatorChar + files[i].Substring(copyPath.Length + 1);
                        Directory.CreateDirectory(Path.GetDirectoryName(dest_file));

                        FileInfo fi = new FileInfo(files[i]);
                        fi.CopyTo(dest_file, true);
                        IncrementProgress();
                    }

                    try { Directory.Delete(copyPath, true); }
                    catch { }

                }

                // Colour profiles land in the folder of the printers' profile file, the same folder
                // the backup reads them from.
                copyPath = tempPath + "0_Colors";
                if (cancelProcess == false && Directory.Exists(copyPath))
                {
                    IncrementProgress();
                    SetStatus(MelnoLia.Lng.ILGetString("504"));

                    // The target folder is recomputed from PrinterProfileManager.GetFilePath for
                    // each item.
                    string[] dirs = Directory.GetDirectories(copyPath);
                    for (int i = 0; i < dirs.Length; ++i)
                    {
                        DirectoryInfo d = new DirectoryInfo(dirs[i]);
                        d.CopyTo(Path.Combine(Path.GetDirectoryName(HelperClasses.PrinterProfileManager.GetFilePath()), d.Name), true);
                    }

                    string[] files = Directory.GetFiles(copyPath);
                    for (int i = 0; i < files.Length; ++i)
                    {
                        FileInfo fi = new FileInfo(files[i]);
                        fi.CopyTo(Path.Combine(Path.GetDirectoryName(HelperClasses.PrinterProfileManager.GetFilePath()), fi.Name), true);
                    }

                    try { Directory.Delete(copyPath, true); }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                wasErrorDuringProcess = true;

                // Shown from the worker thread, with the stack trace appended to the message.
                MessageBox.Show(ex.Message + Tools.NL + ex.StackTrace);
            }

            // Reached after success, cancel or error. inProgress stays true until the user has
            // dismissed the dialogs of FinishBackup.
            FinishBackup();

            inProgress = false;
        }
      
        /// <summary>
        /// Resolves the entry name against the base folder with GetFullPath, which collapses ".."
        /// parts, then tests whether the result still starts with the base path plus a trailing
        /// separator. Example: base /tmp/ with entry "../x" resolves to /x and gives false, while
        /// "a/b" gives /tmp/a/b and true. The trailing separator keeps /tmpx from matching /tmp.
        /// Case is ignored.
        /// </summary>
        private static bool IsEntryInsideFolder(string baseFolder, string entryName)
        {
            string basePath = Path.GetFullPath(baseFolder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;

            string targetPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Opens the chosen archive and counts one for each chosen part whose marker entry is
        /// present, at most three; Statistics adds nothing. It also fills restoreBKInfo. On a read
        /// error it shows the message, sets the error flag and returns the count so far.
        /// </summary>
        private int CalculateAllFilesToRestore()
        {
            int _result = 0;

            try
            {
                restoreBKInfo = string.Empty;

                using (ZipFile zip = new ZipFile(openFileDialog_lngi.FileName))
                {
                    if (restoreOptions.HasFlag(RestoreOptions.ProgramSettings))
                    {
                        // Assigns 1; as the first check, this equals incrementing from 0.
                        if (checkForContainsEntry(zip, "0_0_/IdPhotos.exe"))
                        _result = 1;
                    }

                    if (restoreOptions.HasFlag(RestoreOptions.AllLayouts))
                    {
                        // Substring test: any entry with "_0_0_/" anywhere in its name counts, and
                        // the layouts prefix always contains it.
                        if(checkForContainsEntry(zip, "_0_0_/"))
                            ++_result;
                    }

                    if (restoreOptions.HasFlag(RestoreOptions.PrintersProfile))
                    { 
                        if (checkForContainsEntry(zip, "0_Colors/PrintersProfile.xml"))
                            ++_result;
                    }

                    // Takes the five underscore-separated parts that come before the last part of
                    // the chosen path. Example: "N_a_b_c_d_e_f.bkp" gives "a_b_c_d_e". A name with
                    // fewer than six parts (saved under a name of the user's own) leaves it empty.
                    string[] split = openFileDialog_lngi.FileName.Split('_');
                    if (split.Length >= 6)
                        restoreBKInfo = split[split.Length - 6] + "_" + split[split.Length - 5] +
                                         "_" + split[split.Length - 4] + "_" + split[split.Length - 3] +
                                         "_" + split[split.Length - 2];
                }
            }
            catch (Exception ex)
            {
                wasErrorDuringProcess = true;

                MessageBox.Show(ex.Message + Tools.NL + ex.StackTrace);
            }

            return _result;
        }

        /// <summary>
        /// Backup counterpart of BeginRestore. It resets the flags, sizes the bar from
        /// CalculateAllFilesInBackup, shows the progress page and starts backupAsyncProcess; the
        /// target path is read later from saveFileDialog_lngi.
        /// </summary>
        private void BeginBackup()
        {
            cancelProcess = false;
            wasErrorDuringProcess = false;
            inProgress = true;

            backupThread = new Thread(new ThreadStart(backupAsyncProcess));

            cancelButton.Enabled = true;
            okButton.Enabled = false;

            progressBarControl.Properties.Maximum = CalculateAllFilesInBackup();
            progressBarControl.Properties.Step = 1;
            progressBarControl.Properties.StartColor = UIConfigurationRegistry.Default.LabelBackColor;
            progressBarControl.Properties.EndColor = UIConfigurationRegistry.Default.LabelBackColor;
            progressBarControl.Position = 0;

            xtraTabControl.SelectedTabPageIndex = 1;

            backupThread.Start();
        }


        /// <summary>
        /// Worker body for backup. It adds each chosen part under its prefix and writes the archive
        /// to the chosen path with a single Save at the end. An exception sets the error flag and
        /// shows the message; FinishBackup runs in every case.
        /// </summary>
        private void backupAsyncProcess()
        {
            try
            {
                string pathToLayouts = Tools.GetLayoutsFolder();

                // Entry names are encoded with code page 1250. getRestoreOptions and the restore read
                // with the same code page, so names outside ASCII survive the round trip.
                using (ZipFile zip = new ZipFile(Encoding.GetEncoding(1250)))
                {
                    if (restoreOptions.HasFlag(RestoreOptions.AllLayouts))
                        AddAllLayoutsToZip(zip, pathToLayouts, Program.NewAppNameForce + "_0_0_");

                    if (restoreOptions.HasFlag(RestoreOptions.PrintersProfile))
                    {
                        // Picks only colour profile files and the profile XML from the folder of
                        // the printers' profile file (where the printer calibration window keeps
                        // it) and stores them under 0_Colors. That folder is what the restore
                        // detection looks for.
                        zip.AddSelectedFiles("name = *.iccm or name = *.iccm2 or name = *.icm or name = PrintersProfile.xml",
                                             Path.GetDirectoryName(HelperClasses.PrinterProfileManager.GetFilePath()), "0_Colors", false);

                        // Group1.lyt is stored as Group1.lyt at the archive's root. The copy under
                        // the install folder is preferred when it exists; otherwise the one from
                        // the layouts folder is used, when there is one (no job of this build
                        // writes a .lyt file).
                        if (!File.Exists(Application.StartupPath + Path.DirectorySeparatorChar + Program.NewAppNameForce + "_0_Data" + Path.DirectorySeparatorChar + "Group1.lyt"))
                        {
                            if (File.Exists(pathToLayouts + Path.DirectorySeparatorChar + Program.NewAppNameForce + "_0_0_" + Path.DirectorySeparatorChar + "Group1.lyt"))
                                zip.AddFile(pathToLayouts + Path.DirectorySeparatorChar + Program.NewAppNameForce + "_0_0_" + Path.DirectorySeparatorChar + "Group1.lyt", "0_0_").FileName = "Group1.lyt";
                        }
                        else
                            zip.AddFile(Application.StartupPath + Path.DirectorySeparatorChar + Program.NewAppNameForce + "_0_Data" + Path.DirectorySeparatorChar + "Group1.lyt", "0_0_").FileName = "Group1.lyt";
                    }

                    if (restoreOptions.HasFlag(RestoreOptions.ProgramSettings))
                    {
                        // Every file directly in the install folder goes under 0_0_, except one
                        // named like the last segment of LocalUserAppDataPath; subfolders are not
                        // walked.
                        zip.AddFiles(Directory.GetFiles(Application.StartupPath)
                                        .Where(f => Path.GetFileName(f) != Path.GetFileName(Application.LocalUserAppDataPath)), "0_0_"); // nie ma co przywracac

                        // The ini file takes its name from GetFenteViaIniPath but is read from the
                        // shared data folder, and is stored under 0_Data.
                        zip.AddFile(Path.Combine(Tools.GetCommonAppPathForProgram(), Path.GetFileName(Tools.GetFenteViaIniPath())), "0_Data");
                    }

                    if (restoreOptions.HasFlag(RestoreOptions.Statistics))
                        zip.AddSelectedFiles("name = *.sqlite", Tools.GetCommonAppPathForProgram(), "0_Data", false);

                    zip.Save(saveFileDialog_lngi.FileName);
                }
            }
            catch (Exception ex)
            {
                wasErrorDuringProcess = true;

                MessageBox.Show(ex.Message + Tools.NL + ex.StackTrace);
            }

            FinishBackup();

            inProgress = false;
        }

        /// <summary>
        /// Walks dir recursively and adds files with the four layout extensions. Each entry is
        /// renamed to relDir/name so the restore finds it under the layouts prefix. Subfolders are
        /// passed down with their name appended to relDir, and any folder whose name contains
        /// DevExpress is skipped along with its contents. Once cancelProcess is set, it stops at
        /// the next file or folder.
        /// </summary>
        private void AddAllLayoutsToZip(ZipFile zip, string dir, string relDir)
        {
            DirectoryInfo di = new DirectoryInfo(dir);

            foreach (var fi in di.GetFiles())
            {
                if (cancelProcess)
                    break;

                // The extension test is case-sensitive, so a file ending in ".LYT" is left out.
                if(fi.Extension == ".lyt" || fi.Extension == ".imgs" || fi.Extension == ".xml" || fi.Extension == ".nlay")
                    zip.AddFile(fi.FullName, relDir).FileName = relDir + "/" + fi.Name; // set new file name is important for restore
            }

            if (cancelProcess == false)
            { 
                DirectoryInfo[] diSubDirs = di.GetDirectories();

                foreach (DirectoryInfo subDir in diSubDirs)
                {
                    if (cancelProcess)
                        break;

                    if (subDir.Name.Contains("DevExpress"))
                        continue; 

                    AddAllLayoutsToZip(zip, subDir.FullName, relDir + Path.DirectorySeparatorChar + subDir.Name);
                }
            }
        }

        /// <summary>
        /// Counts .lyt files in dir and in every subfolder below it, recursively.
        /// </summary>
        private static int CalculateLayouts(string dir)
        {
            int result = 0;

            DirectoryInfo di = new DirectoryInfo(dir);

            result += di.GetFiles("*.lyt").Count<FileInfo>();

            DirectoryInfo[] diSubDirs = di.GetDirectories();
            foreach (DirectoryInfo subDir in diSubDirs)
            {
                result += CalculateLayouts(dir + Path.DirectorySeparatorChar + subDir.Name);
            }

            return result;
        }

        /// <summary>
        /// A fixed estimate: 1 for layouts and 2 for program settings, so 0 to 3. For example, both
        /// parts give 3; the other parts add nothing.
        /// </summary>
        private int CalculateAllFilesInBackup()
        {
            int _result = 0;

            if (restoreOptions.HasFlag(RestoreOptions.AllLayouts))
            {
                _result ++; // Group1.lyt never to check - always exist
            }

            if (restoreOptions.HasFlag(RestoreOptions.ProgramSettings))
            {
                _result += 2; // specific files to backup
            }

            return _result;
        }

        /// <summary>
        /// Scans every entry name and ORs in the flag for the part whose marker it contains. Each
        /// entry adds at most one flag, tested in the order shown. Flags already in the field stay
        /// set. On a read error the message is shown and the flags found so far are returned.
        /// Examples: "0_0_/IdPhotos.exe" gives ProgramSettings, "X_0_0_/a.lyt" gives AllLayouts,
        /// and "0_Data/s.sqlite" gives Statistics.
        /// </summary>
        private RestoreOptions getRestoreOptions()
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(openFileDialog_lngi.FileName, new ReadOptions { Encoding = Encoding.GetEncoding(1250) }))
                {
                    foreach (var entry in zip)
                    {
                        if (-1 != entry.FileName.IndexOf("0_0_/IdPhotos.exe"))
                        {
                            restoreOptions |= RestoreOptions.ProgramSettings;
                            continue;
                        }

                        if (-1 != entry.FileName.IndexOf("_0_0_/"))
                        {
                            restoreOptions |= RestoreOptions.AllLayouts;
                            continue;
                        }

                        if (-1 != entry.FileName.IndexOf("0_Colors/PrintersProfile.xml"))
                        { 
                            restoreOptions |= RestoreOptions.PrintersProfile;
                            continue;
                        }
                        if (entry.FileName.StartsWith("0_Data/") && entry.FileName.EndsWith(".sqlite"))
                            restoreOptions |= RestoreOptions.Statistics;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Tools.NL + ex.StackTrace);
            }

            return restoreOptions;
        }

        /// <summary>
        /// okButton is enabled while at least one of the four boxes is ticked.
        /// </summary>
        private void EnableStartButton()
        {
            if (allProgramCBox.Checked || allLayoutsCBox.Checked || colorProfCBox.Checked || statsDBCBox.Checked)
                 okButton.Enabled = true;
            else okButton.Enabled = false;
        }

        /// <summary>
        /// In restore mode the archive is chosen before anything else, and cancelling that choice
        /// closes the form. The boxes are then cleared and disabled, the label shows the shortened
        /// file name, and each box is enabled and ticked only when getRestoreOptions finds its
        /// part.
        /// </summary>
        private void backupOptionsForm_Shown(object sender, EventArgs e)
        {
            if (!isBackupMode)
            {
                if (DialogResult.OK != openFileDialog_lngi.ShowDialog(this))
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                elementsInRestoreZip = int.MaxValue;
              
                // A chained assignment: each of the six properties receives false.
                colorProfCBox.Checked = colorProfCBox.Enabled = allProgramCBox.Checked = allProgramCBox.Enabled = allLayoutsCBox.Checked = allLayoutsCBox.Enabled = false; // has preceedence then IsBackup state
                commentLabel_lngi.Text = openFileDialog_lngi.FileName;
                // Keeps only the text after the last directory separator.
                commentLabel_lngi.Text = commentLabel_lngi.Text.Substring(commentLabel_lngi.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                if (commentLabel_lngi.Text.IndexOf('_') >= 4) // a name of the user's own is shown whole
                    commentLabel_lngi.Text = commentLabel_lngi.Text.Remove(commentLabel_lngi.Text.IndexOf('_') - 4); // NameApp yyyy_mm_dd_hh_mm_ss.bkp remove yyyy_mm_dd_hh_mm_ss.bkp

                RestoreOptions availableOptions = getRestoreOptions();
                allProgramCBox.Enabled = allProgramCBox.Checked = availableOptions.HasFlag(RestoreOptions.ProgramSettings);
                allLayoutsCBox.Enabled = allLayoutsCBox.Checked = availableOptions.HasFlag(RestoreOptions.AllLayouts);
                colorProfCBox.Enabled = colorProfCBox.Checked = availableOptions.HasFlag(RestoreOptions.PrintersProfile);
                statsDBCBox.Enabled = statsDBCBox.Checked = availableOptions.HasFlag(RestoreOptions.Statistics);
            }
        }

        /// <summary>
        /// True when any entry name contains the text anywhere. IndexOf with a string argument
        /// compares using the current culture.
        /// </summary>
        private static bool checkForContainsEntry(ZipFile zip, string optForCheck)
        {
            int result = zip.Count(entry => { return -1 != entry.FileName.IndexOf(optForCheck); });
            return result > 0;
        }

        private void optionsCBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableStartButton();
        }

        /// <summary>
        /// During a run this only raises cancelProcess; the worker notices it at its next check,
        /// and FinishBackup closes the form. When no run is active, the form closes at once with
        /// Cancel.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            if(inProgress)
            {
                okButton.Focus();
                cancelButton.Enabled = true; 
                cancelProcess = true;
            }
            else
             DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header band, a tab control with hidden headers holding the settings and
        /// progress pages, file dialogs filtered to .bkp, and three buttons. okButton closes the
        /// form with OK through its DialogResult, while Start and Cancel run handlers. Shown is
        /// wired to backupOptionsForm_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.settingsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lngi_infoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.allProgramCBox = new DevExpress.XtraEditors.CheckEdit();
            this.allLayoutsCBox = new DevExpress.XtraEditors.CheckEdit();
            this.colorProfCBox = new DevExpress.XtraEditors.CheckEdit();
            this.statsDBCBox = new DevExpress.XtraEditors.CheckEdit();
            this.progressTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.statusLabel_lngi = new DevExpress.XtraEditors.LabelControl();
            this.commentLabel_lngi = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog_lngi = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_lngi = new System.Windows.Forms.OpenFileDialog();
            this.lngi_startButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.okButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.settingsTabPage.SuspendLayout();
            this.progressTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allProgramCBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allLayoutsCBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorProfCBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statsDBCBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // lngi_infoLabelControl
            //
            this.lngi_infoLabelControl.Location = new System.Drawing.Point(16, 18);
            this.lngi_infoLabelControl.Name = "lngi_infoLabelControl";
            this.lngi_infoLabelControl.Size = new System.Drawing.Size(200, 13);
            this.lngi_infoLabelControl.Text = "Select the data to back up or restore";
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 50);
            this.pictureBox1.TabStop = false;
            //
            // pictureBox2
            //
            this.pictureBox2.Location = new System.Drawing.Point(16, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            //
            // allProgramCBox
            //
            this.allProgramCBox.Location = new System.Drawing.Point(80, 16);
            this.allProgramCBox.Name = "allProgramCBox";
            this.allProgramCBox.Properties.Caption = "Program settings";
            this.allProgramCBox.Size = new System.Drawing.Size(300, 19);
            this.allProgramCBox.TabIndex = 0;
            this.allProgramCBox.CheckedChanged += new System.EventHandler(this.optionsCBox_CheckedChanged);
            //
            // allLayoutsCBox
            //
            this.allLayoutsCBox.Location = new System.Drawing.Point(80, 41);
            this.allLayoutsCBox.Name = "allLayoutsCBox";
            this.allLayoutsCBox.Properties.Caption = "All layouts";
            this.allLayoutsCBox.Size = new System.Drawing.Size(300, 19);
            this.allLayoutsCBox.TabIndex = 1;
            this.allLayoutsCBox.CheckedChanged += new System.EventHandler(this.optionsCBox_CheckedChanged);
            //
            // colorProfCBox
            //
            this.colorProfCBox.Location = new System.Drawing.Point(80, 66);
            this.colorProfCBox.Name = "colorProfCBox";
            this.colorProfCBox.Properties.Caption = "Printer color profiles";
            this.colorProfCBox.Size = new System.Drawing.Size(300, 19);
            this.colorProfCBox.TabIndex = 2;
            this.colorProfCBox.CheckedChanged += new System.EventHandler(this.optionsCBox_CheckedChanged);
            //
            // statsDBCBox
            //
            this.statsDBCBox.Location = new System.Drawing.Point(80, 91);
            this.statsDBCBox.Name = "statsDBCBox";
            this.statsDBCBox.Properties.Caption = "Statistics";
            this.statsDBCBox.Size = new System.Drawing.Size(300, 19);
            this.statsDBCBox.TabIndex = 3;
            this.statsDBCBox.CheckedChanged += new System.EventHandler(this.optionsCBox_CheckedChanged);
            //
            // settingsTabPage
            //
            this.settingsTabPage.Controls.Add(this.pictureBox2);
            this.settingsTabPage.Controls.Add(this.allProgramCBox);
            this.settingsTabPage.Controls.Add(this.allLayoutsCBox);
            this.settingsTabPage.Controls.Add(this.colorProfCBox);
            this.settingsTabPage.Controls.Add(this.statsDBCBox);
            this.settingsTabPage.Name = "settingsTabPage";
            this.settingsTabPage.Size = new System.Drawing.Size(454, 150);
            this.settingsTabPage.Text = "Settings";
            //
            // statusLabel_lngi
            //
            this.statusLabel_lngi.Location = new System.Drawing.Point(16, 20);
            this.statusLabel_lngi.Name = "statusLabel_lngi";
            this.statusLabel_lngi.Size = new System.Drawing.Size(60, 13);
            this.statusLabel_lngi.Text = "Status:";
            //
            // commentLabel_lngi
            //
            this.commentLabel_lngi.Location = new System.Drawing.Point(16, 44);
            this.commentLabel_lngi.Name = "commentLabel_lngi";
            this.commentLabel_lngi.Size = new System.Drawing.Size(420, 13);
            this.commentLabel_lngi.Text = "";
            //
            // progressBarControl
            //
            this.progressBarControl.Location = new System.Drawing.Point(16, 72);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Size = new System.Drawing.Size(420, 20);
            this.progressBarControl.TabIndex = 0;
            //
            // progressTabPage
            //
            this.progressTabPage.Controls.Add(this.statusLabel_lngi);
            this.progressTabPage.Controls.Add(this.commentLabel_lngi);
            this.progressTabPage.Controls.Add(this.progressBarControl);
            this.progressTabPage.Name = "progressTabPage";
            this.progressTabPage.Size = new System.Drawing.Size(454, 150);
            this.progressTabPage.Text = "Progress";
            //
            // xtraTabControl
            //
            this.xtraTabControl.Location = new System.Drawing.Point(0, 50);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.settingsTabPage;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(460, 156);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.settingsTabPage,
            this.progressTabPage});
            //
            // saveFileDialog_lngi
            //
            this.saveFileDialog_lngi.DefaultExt = "bkp";
            this.saveFileDialog_lngi.Filter = "Backup files (*.bkp)|*.bkp";
            //
            // openFileDialog_lngi
            //
            this.openFileDialog_lngi.DefaultExt = "bkp";
            this.openFileDialog_lngi.Filter = "Backup files (*.bkp)|*.bkp";
            //
            // lngi_startButton
            //
            this.lngi_startButton.Location = new System.Drawing.Point(196, 216);
            this.lngi_startButton.Name = "lngi_startButton";
            this.lngi_startButton.Size = new System.Drawing.Size(80, 25);
            this.lngi_startButton.TabIndex = 1;
            this.lngi_startButton.Text = "Start";
            this.lngi_startButton.Click += new System.EventHandler(this.startButton_Click);
            //
            // okButton
            //
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(282, 216);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 25);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(368, 216);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 25);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            //
            // BackupOptionsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 252);
            this.Controls.Add(this.lngi_infoLabelControl);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.lngi_startButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup";
            this.Shown += new System.EventHandler(this.backupOptionsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.settingsTabPage.ResumeLayout(false);
            this.progressTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allProgramCBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allLayoutsCBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorProfCBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statsDBCBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
