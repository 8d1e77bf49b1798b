/*
 * Keeps a folder of .jpg files in step with a list of photos and shows the progress in a small
 * modal dialog. When the form is first shown, FormShown starts ExportFiles on a worker task. That
 * task exports each photo not yet in the folder through the exporter, deletes every .jpg that no
 * photo names, and moves the progress bar through Invoke. The cancel button only sets a flag,
 * which the worker reads between files. ExportCompleted then runs on the UI thread, reports any
 * failure, sets DialogResult and closes the form; after a complete run the list of wanted paths
 * can be read through GetExportedFiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;

namespace App.PortableFilesImport
{
    public class PortableFilesImportForm : DevExpress.XtraEditors.XtraForm
    {
        System.Collections.Generic.List<PhotoItem> photos;
        Exporter exporter;
        string exportFolder;
        /// <summary>
        /// Written by the cancel button on the UI thread and read by the worker task; the shown
        /// code only ever sets it to true.
        /// </summary>
        bool cancelled;
        /// <summary>
        /// Stays null until a run finishes without cancel, so callers must expect null after a
        /// cancel or a fault.
        /// </summary>
        System.Collections.Generic.List<String> exportedFiles;

        public EventHandler ExportFinished;

        /// <summary>
        /// Builds the controls, then stores the exporter, the photo list and the target folder; no
        /// work starts until the form is shown. If any step throws, the error text is shown in a
        /// message box and the constructor still returns normally.
        /// </summary>
        public PortableFilesImportForm(Exporter a,
            System.Collections.Generic.List<PhotoItem> b,
            string c)
        {
            try
            {
                this.InitializeComponent();
                // Must follow InitializeComponent, because it recolours sendingInnerPanel_lngi,
                // which is created there.
                this.ApplyTheme();

                exporter = a;
                photos = b;
                exportFolder = c;
            }
            catch (Exception f)
            {
                MessageDisplay.ru72uDXt6H
                (
                    this,
                    DiagnosticLog.c7ymRPUVMi(f),
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
            }
        }

        /// <summary>
        /// A thin factory around the constructor; callers still have to show the form to start the
        /// export.
        /// </summary>
        public static PortableFilesImportForm Create(Exporter a,
            System.Collections.Generic.List<PhotoItem> b, string c)
        {
            PortableFilesImportForm d = new PortableFilesImportForm(a, b, c);
            return d;
        }

        /// <summary>
        /// Called from the Shown handler, so the window handle exists before the worker makes its
        /// first Invoke call.
        /// </summary>
        void StartExport()
        {
            // The continuation runs on the UI thread so ExportCompleted can set DialogResult and
            // close the form.
            Task.Factory.StartNew(ExportFiles).ContinueWith(ExportCompleted, TaskScheduler.FromCurrentSynchronizationContext());
        }
        /// <summary>
        /// Theme colours are applied after the designer colours and override them for the form and
        /// the inner panel.
        /// </summary>
        void ApplyTheme()
        {
            FormBinder.YvVlMnTWgX(this);

            this.BackColor = ThemeProvider.rbIlLJQq47().I2SQcZV7U7E();

            this.sendingInnerPanel_lngi.ETnoT2CWyY(ThemeProvider.rbIlLJQq47().ba6QcgCLgqg());
            this.sendingInnerPanel_lngi.BackColor = ThemeProvider.rbIlLJQq47().lWxQcxNpvt9();
        }
        void CancelButtonClick(object a, EventArgs b)
        {
            SetCancelled(true);
        }
        void SetCancelled(bool a)
        {
            cancelled = a;
        }
        bool IsCancelled()
        {
            return cancelled;
        }
        public System.Collections.Generic.List<String> GetExportedFiles()
        {
            return exportedFiles;
        }
        public void SetExportedFiles(System.Collections.Generic.List<String> a)
        {
            exportedFiles = a;
        }

        /// <summary>
        /// Shown is raised once, the first time the form appears, so the export starts once for
        /// each form.
        /// </summary>
        void FormShown(object a, EventArgs b)
        {
            this.StartExport();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ActionButton cancelButton;
        private HintPanels.BorderedPanel sendingInnerPanel_lngi;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Label sendingLabel;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            cancelButton = new ActionButton();
            sendingInnerPanel_lngi = new HintPanels.BorderedPanel();
            progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            infoLabel = new System.Windows.Forms.Label();
            sendingLabel = new System.Windows.Forms.Label();
            sendingInnerPanel_lngi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cancelButton.yLEK0srvET = System.Drawing.Color.Empty;
            this.cancelButton.WZjKTVJMp8 = System.Drawing.Color.Empty;
            this.cancelButton.FPkKrjPTMW = ImageEditing.ButtonAlignment.ButtonBorderStyle2.None;
            this.cancelButton.rMLKXoShWM = System.Drawing.Color.Empty;
            this.cancelButton.lU0KGcuSah = false;
            this.cancelButton.Location = new System.Drawing.Point(260, 126);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(94, 27);
            this.cancelButton.TabIndex = 20;
            this.cancelButton.Text = StringLookup.StringDecoder.DZ7m1m2Dkn("4tkTZV/a1vKoCQO+FG58xusaRzYImI1wqxHHV8ft1u8=");
            cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // sendingInnerPanel
            // 
            this.sendingInnerPanel_lngi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.sendingInnerPanel_lngi.Controls.Add(this.progressBarControl);
            this.sendingInnerPanel_lngi.Controls.Add(this.pictureBox3);
            this.sendingInnerPanel_lngi.Controls.Add(this.infoLabel);
            this.sendingInnerPanel_lngi.Controls.Add(this.sendingLabel);
            this.sendingInnerPanel_lngi.Dock = System.Windows.Forms.DockStyle.Top;
            this.sendingInnerPanel_lngi.ETnoT2CWyY(System.Drawing.Color.Gray);
            this.sendingInnerPanel_lngi.TXioJ3KJ3Y = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.sendingInnerPanel_lngi.Location = new System.Drawing.Point(4, 4);
            this.sendingInnerPanel_lngi.Name = "sendingInnerPanel_lngi";
            this.sendingInnerPanel_lngi.Padding = new System.Windows.Forms.Padding(5);
            this.sendingInnerPanel_lngi.Size = new System.Drawing.Size(361, 116);
            this.sendingInnerPanel_lngi.TabIndex = 19;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(15, 87);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(335, 18);
            this.progressBarControl.TabIndex = 11;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::IdPhotos.Properties.Resources.bgStaenGtl();
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(302, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            // 
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font(StringLookup.StringDecoder.wY8mIicw4s("Segoe UI"), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.infoLabel.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.infoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.infoLabel.Location = new System.Drawing.Point(15, 47);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(260, 35);
            this.infoLabel.TabIndex = 9;
            this.infoLabel.Text = StringLookup.StringDecoder.DZ7m1m2Dkn("LEPieFjpJMCnDxqW/+Kk6I9Zc4dOn6ymBKk8DnjRPrc=");
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sendingLabel
            // 
            this.sendingLabel.Font = new System.Drawing.Font(StringLookup.StringDecoder.wY8mIicw4s("Segoe UI"), 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sendingLabel.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.sendingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sendingLabel.Location = new System.Drawing.Point(13, 21);
            this.sendingLabel.Name = "sendingLabel";
            this.sendingLabel.Size = new System.Drawing.Size(261, 25);
            this.sendingLabel.TabIndex = 6;
            this.sendingLabel.Text = StringLookup.StringDecoder.DZ7m1m2Dkn("8mi7S6fhxPiAdgA+Rsuy9HQ0K8dXE4eSb+xJn9IlCD0=");
            this.sendingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortableFilesImportForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Appearance.Font = new System.Drawing.Font(StringLookup.StringDecoder.wY8mIicw4s("Segoe UI"), 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(369, 161);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.sendingInnerPanel_lngi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortableFilesImportForm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringLookup.StringDecoder.DZ7m1m2Dkn("9UMdWAde7VPF+ZnyhFfBmvEHDIX1FrwsVe2SsYxaJbg=");
            this.Shown += new System.EventHandler(this.FormShown);

            this.sendingInnerPanel_lngi.ResumeLayout(false);
            this.sendingInnerPanel_lngi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs on a worker thread, so every control update goes through Invoke. Photos already
        /// present are kept, missing ones are exported, and any other .jpg in the folder is
        /// deleted.
        /// </summary>
        void ExportFiles()
        {
            var t = photos;
            // The folder is created first so that GetFiles does not throw on a missing path.
            if (!Directory.Exists(exportFolder))
            {
                Directory.CreateDirectory(exportFolder);
            }
            // A single snapshot: files that appear later in the run are neither kept nor deleted.
            // Only names matching *.jpg take part.
            string[] existingFiles = Directory.GetFiles(exportFolder, "*.jpg");
            // 100 is only the starting capacity; the list grows as needed.
            List<string> usedFiles = new List<string>(100);
            List<PhotoItem> toExport = new List<PhotoItem>();
            foreach (var p in t)
            {
                // p.Name is joined to the folder, so the lookup compares full paths in the same
                // form that GetFiles returns them.
                string filepath = System.IO.Path.Combine(exportFolder, p.Name);
                // Plain string comparison, so a path differing only in letter case counts as
                // absent and is exported again.
                if (existingFiles.Contains(filepath))
                    usedFiles.Add(filepath);
                else
                    toExport.Add(p);
            }

            // Invoke waits until the UI thread has applied the range, so the bar is ready before
            // the first position update.
            Invoke(new MethodInvoker(() =>
            {
                // Total steps = exports plus deletions. Example: 10 existing files, 7 of them
                // still wanted, 5 new photos gives 10 - 7 + 5 = 8.
                this.progressBarControl.Properties.Maximum = existingFiles.Length - usedFiles.Count + toExport.Count;
                this.progressBarControl.Properties.Minimum = 0;
                this.progressBarControl.Position = 0;
            }));

            // Counts both exports and deletions. The lambdas capture this variable, and because
            // Invoke is synchronous each one reads the current count.
            int currentIndex = 0;
            foreach (var p in toExport)
            {
                Invoke(new MethodInvoker(() =>
                {
                    // The position is set before each export, so it trails by one until the delete
                    // phase advances it.
                    this.progressBarControl.Position = currentIndex;
                }));
                // The exporter writes p into the folder. The path recorded on the next line
                // assumes the export used p.Name as the file name.
                exporter.K8n69fiqFAc(p, exportFolder);
                usedFiles.Add(System.IO.Path.Combine(exportFolder, p.Name));
                currentIndex++;
                // Cancellation is checked only between files; the export in progress always
                // finishes first.
                if (IsCancelled())
                    break;
            }

            // After a cancel nothing is deleted, so a partial run never removes images the user
            // still has.
            if (!IsCancelled())
            {
                // Example: the folder holds a.jpg and b.jpg and the photos are a.jpg and c.jpg;
                // c.jpg is exported, b.jpg is deleted, and usedFiles ends as a.jpg, c.jpg.
                var filesToDelete = existingFiles.Where(file => !usedFiles.Contains(file)).ToList();
                foreach (var file in filesToDelete)
                {
                    File.Delete(file);
                    currentIndex++;
                    Invoke(new MethodInvoker(() =>
                    {
                        this.progressBarControl.Position = currentIndex;
                    }));
                    if (IsCancelled())
                        break;
                }

                // Exported files are published only on a full run; after a cancel GetExportedFiles
                // keeps its previous value, null if never set.
                if (!IsCancelled())
                    SetExportedFiles(usedFiles);
            }
        }

        private void ExportCompleted(Task a)
        {
            // An exception in ExportFiles faults the task; it is shown here and the dialog
            // closes as Cancel, as it does after a cancel.
            if (a.IsFaulted)
            {
                MessageDisplay.ru72uDXt6H
                (
                    this,
                    DiagnosticLog.c7ymRPUVMi(a.Exception.GetBaseException()),
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
            }
            // OK only when the task ran to the end without a cancel or an exception.
            DialogResult = (IsCancelled() || a.IsFaulted) ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }
    }
}
