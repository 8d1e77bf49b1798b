using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.HelperClasses;
using System.Diagnostics;
using MelnoLia.Properties;

namespace IdPhotos
{
    public class HotFolderChildForm : XtraForm, IChildInterface
    {
        private string selectedFilePath;
        private string actualPreviewFilePath;

        private Image showPreviewImage;

        private readonly FolderWatcher folderWatcher;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel contextPanel;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.PictureBox topDivideLine;
        private MelnoLia.Controls.TextLabel titleLabel;
        private MelnoLia.Controls.BorderedPanel previewPanel;
        private System.Windows.Forms.Panel contentPanel;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Panel listPanel;
        private PicWatchedFolderList picWatchedFolderList;
        private System.Windows.Forms.Panel noPhotoPanel;
        private System.Windows.Forms.PictureBox noPhotoPictureBox;
        private System.Windows.Forms.Label onPhotoLabel;
        private System.Windows.Forms.Button button1_lngi;
        private System.ComponentModel.BackgroundWorker previewBkWorker;

        #region Constructor(s)
        protected HotFolderChildForm(FolderWatcher folderWatcher)
        {
            this.folderWatcher = folderWatcher;
            InitializeComponent();

            button1_lngi.Text = Resources.Transfer.ToUpper();

            DateFileItem.SetKindOrder(new[] {typeof(HotFolderFileItem), typeof(WebCamFileItem), typeof(PairWebCamFileItem)});

            setUIColors();
        }
        #endregion

        #region Private Methods
        private void setUIColors()
        {
            BackColor = ImageServer.getPanelBackGroundColor();
            contextPanel.BackColor = ImageServer.getPanelBackGroundColor();
            topPanel.BackColor = ImageServer.getPanelBackGroundColor();
            topDivideLine.BackColor = ImageServer.getDividerColor();

            listPanel.BackColor = ImageServer.getPanelBackGroundColor();

            titleLabel.BackColor = ImageServer.getPanelBackGroundColor();
            titleLabel.LiteralOffsetX = 10;
            titleLabel.LiteralOffsetY = 0;

            previewPanel.BackColor = ImageServer.getPanelBackGroundColor();
            previewPanel.BorderStyle = MelnoLia.Controls.BorderLineStyle.RoundedOne;
            previewPanel.BorderColor = ImageServer.getDividerColor();

            contentPanel.BackgroundImage = null;
            contentPanel.BackgroundImageLayout = ImageLayout.None;
            contentPanel.BackColor = ImageServer.getPanelBackGroundColor();

            picWatchedFolderList.BackColor = ImageServer.getPanelBackGroundColor();

            defaultToolTipController1.AllowHtmlText = true;
        }

        #endregion

        #region IChildInterface members

        public void ChildEndResize()
        {
        }

        public bool HideContextPanel => false;

        public void LanguageChanged()
        {
            titleLabel.Invalidate();
        }

        public void RefreshAllData()
        {
            if (folderWatcher.IsValidFolder)
            {
                picWatchedFolderList.AddRange(folderWatcher.GetFileItemList().ToArray());

                foreach (var item in folderWatcher.GetCurrentFiles(IdPhotos.Properties.Settings.Default.CameraType))
                {
                    HotFolderFileItem photoItem = item as HotFolderFileItem;
                    if (photoItem != null)
                        photoItem.NeedImportRecognizing = true;
                }

            }
        }
        #endregion

        #region Event Handlers
        private void WatchedFolderChildForm_Activated(object sender, EventArgs e)
        {
            // Nothing else lists the folder: the list is read again whenever the window comes forward.
            RefreshAllData();
            this.folderWatcher.OnSignalNewFileAppear += FolderWatcher_OnSignalNewFileAppear;
            this.folderWatcher.OnSignalDeleteFile += FolderWatcher_OnSignalDeleteFile;
            this.folderWatcher.OnSignalUnmountFolder += FolderWatcher_OnSignalUnmountFolder;
        }

        private void WatchedFolderChildForm_Deactivate(object sender, EventArgs e)
        {
            if (previewBkWorker.IsBusy)
                previewBkWorker.CancelAsync();
            this.folderWatcher.OnSignalNewFileAppear -= FolderWatcher_OnSignalNewFileAppear;
            this.folderWatcher.OnSignalDeleteFile -= FolderWatcher_OnSignalDeleteFile;
        }

        private void WatchedFolderChildForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (previewBkWorker.IsBusy)
                previewBkWorker.CancelAsync();
        }

        private void FolderWatcher_OnSignalNewFileAppear(BaseFileItem fileItem, bool isNewest)
        {
            picWatchedFolderList.Add(fileItem, isNewest);

            picWatchedFolderList.Invalidate();
        }

        private void FolderWatcher_OnSignalDeleteFile(BaseFileItem fileItem)
        {
            picWatchedFolderList.Delete(fileItem);

            picWatchedFolderList.Invalidate();
            selectedFilePath = null;
        }

        private void FolderWatcher_OnSignalUnmountFolder()
        {
        }

        private void contentPanel_Resize(object sender, EventArgs e)
        {
            listPanel.Top = (contentPanel.Height - 322) / 2;
        }

        private void picWatchedFolderList_ChangeSelection(object sender, BaseFileItem file)
        {
            // Removing the selected row leaves no selection for a moment: nothing to preview.
            if (file == null)
                return;
#if DEBUG
            Debug.WriteLine("Selected file = {0}", file.FileName);
#endif
            if (!previewBkWorker.IsBusy)
                this.previewBkWorker.RunWorkerAsync(file.FilePath);
            else if (file != null)
            {
                selectedFilePath = file.FilePath;
                previewBkWorker.CancelAsync();

                for (int i = 0; i < 50; ++i)
                {
                    if (!previewBkWorker.IsBusy)
                        break;

                    Thread.Sleep(10);
                    Application.DoEvents();
                }

                if (!previewBkWorker.IsBusy)
                    this.previewBkWorker.RunWorkerAsync(file.FilePath);
            }
        }

        #endregion

        #region Preview Background Worker
        private void previewBkWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string filePath = (string)e.Argument;
            while (filePath != null)
            {
                if (previewBkWorker.CancellationPending)
                    break;
                else
                {
                    previewBkWorker_MakePreview(filePath);
                    // Continue with a selection made while the preview was loading.
                    filePath = Interlocked.Exchange(ref selectedFilePath, null);
                }

                if (e.Cancel)
                    break;
            }
        }

        private void previewBkWorker_MakePreview(string newFilePath)
        {
            try
            {
                using (SimpleLogCode.PerfTimer t = new SimpleLogCode.PerfTimer("HotFolderChild.PreviewWork"))
                {
                    bool uiDrawed = false;
                    if (!newFilePath.Equals(actualPreviewFilePath))
                    {
                        actualPreviewFilePath = null;
                        forceFreeMemory();
                        try
                        {
                            Image newImage = null;

                            previewBkWorker.ReportProgress(0);
                            if (this.previewBkWorker.CancellationPending)
                                return;

                            newImage = CaptureHelper.BitmapFromFile(newFilePath);

                            XnImage version2File = null;
                            if ((newImage != null) && this.previewBkWorker.CancellationPending == false)
                                version2File = new XnImage(newImage);

                            if ((version2File != null) &&
                                (version2File.Width > Screen.PrimaryScreen.Bounds.Width || version2File.Height > Screen.PrimaryScreen.Bounds.Height) &&
                                (version2File.Width > Screen.PrimaryScreen.WorkingArea.Width || version2File.Height > Screen.PrimaryScreen.WorkingArea.Height) &&
                                (version2File.Width > 1000 || version2File.Height > 1000))
                            {
                                // preview need not full-resolution 
                                version2File.Image = ImageService.CropAndRotate(version2File.Image, -version2File.ExifOrientationLegacy, 1000, 1000, 0, 0, ImageService.SideShortSideScale);
                            }
                            previewBkWorker.ReportProgress(10);

                            try
                            {
                                if (this.previewBkWorker.CancellationPending)
                                    return;

                                if ((showPreviewImage != null) && (newFilePath.Equals(actualPreviewFilePath)) &&
                                    ((version2File == null) || (version2File != null &&
                                                               !version2File.Image.IsSameWithPixels(showPreviewImage))))
                                    showPreview(newImage); //// No changes, only update the UI.
                                else
                                {
                                    try
                                    {
                                        this.actualPreviewFilePath = newFilePath;
                                        previewBkWorker.ReportProgress(20); //==> ProcessChanged

                                        if (this.previewBkWorker.CancellationPending)
                                            return;

                                        // Show ui after loaded image.
                                        previewBkWorker.ReportProgress(50);
                                        uiDrawed = true;

                                        if (this.previewBkWorker.CancellationPending)
                                            return;

                                        if (version2File != null)
                                            version2File.ReleaseVersion2MemoryDataOnly();

                                        previewBkWorker.ReportProgress(90);

                                        if (this.previewBkWorker.CancellationPending)
                                            return;
                                    }
                                    finally
                                    {
                                        showPreview(version2File != null ? version2File.Image : newImage);
                                    }
                                }
                            }
                            finally
                            {
                            }

                            previewBkWorker.ReportProgress(100);
                        }
                        catch (Exception)
                        {
                            uiDrawed = false;
                        }
                    }

                    if (!uiDrawed)
                    {
                        this.actualPreviewFilePath = newFilePath;
                        this.showPreview(null);
                    }
                }
#if DEBUG
                {
                    this.Text = SimpleLogCode.PerfTimer.FindPerformance("HotFolderChild.PreviewWork");
                }
#endif
            }
            finally
            {

                GC.Collect();
            }
        }

        private void previewBkWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage != 100)
                {
                    this.previewPanel.BackgroundImage = null;
                    int cellGap = 0;

                    Image sourceImage;

                    showPreviewImage?.Dispose();
                    showPreviewImage = null;

                    if (e.ProgressPercentage != 0)
                    {
                        using (Image fileImage = CaptureHelper.BitmapFromFile(actualPreviewFilePath))
                        {

                            sourceImage = ImageService.CropAndRotate(fileImage, 0, fileImage.Width,
                                    fileImage.Height, 0, cellGap, ImageService.FullHeightScale);
                        }
                    }
                    else
                    {
                        using (var util = new EDSDKUtil())
                        using (Image newImage = util.ConvertStreamToBitmap(actualPreviewFilePath))
                        {
                            sourceImage = ImageService.CropAndRotate(newImage, 0, newImage.Width,
                                newImage.Height, 0, cellGap, ImageService.FullHeightScale);
                        }
                    }
                    Image finalImage = new Bitmap(sourceImage);

                    if (e.ProgressPercentage == 10)
                    {
                        sourceImage.Dispose();
                        this.previewPanel.BackgroundImage = finalImage;
                    }
                    else
                        showPreviewImage = finalImage;

                    sourceImage.Dispose();

                    this.previewPanel.Refresh();
                }
                else
                    this.previewPanel.Refresh();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                if (showPreviewImage != null)
                {
                    showPreviewImage = null;
                }
            }
        }

        private void showPreview(Image newPreview)
        {
            previewBkWorker.ReportProgress(newPreview == null ? 0 : 99);
        }


        #endregion Preview Background Worker
        private void previewPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (showPreviewImage != null)
                {
                    int width = showPreviewImage.Width;
                    int height = showPreviewImage.Height;
                    Rectangle destRect = new Rectangle(
                        (previewPanel.Width - width) / 2,
                        (previewPanel.Height - height) / 2,
                        width, height);
                    GraphicsUnit srcUnit = GraphicsUnit.Pixel;
                    e.Graphics.DrawImage(showPreviewImage, destRect, 0, 0, showPreviewImage.Width, showPreviewImage.Height, srcUnit);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        private void forceFreeMemory()
        {
            if (showPreviewImage != null)
            {
                showPreviewImage = null;
                if (previewPanel.InvokeRequired)
                    previewPanel.BeginInvoke(new MethodInvoker(previewPanel.Refresh));
                else
                    previewPanel.Refresh();
            }

            actualPreviewFilePath = null;
        }
        protected override void Dispose(bool disposing)
        {
#if DEBUG
            Debug.WriteLine("HotFolderChildForm.Dispose started.");
#endif
            if (disposing)
            {
                if (this.previewBkWorker.IsBusy)
                {
                    this.previewBkWorker.CancelAsync();
                    while (this.previewBkWorker.IsBusy)
                        Application.DoEvents();
                }

                this.forceFreeMemory();
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
#if DEBUG
            Debug.WriteLine("HotFolderChildForm.Dispose End.");
#endif
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextPanel = new System.Windows.Forms.Panel();
            this.button1_lngi = new System.Windows.Forms.Button();
            this.topPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new MelnoLia.Controls.TextLabel();
            this.topDivideLine = new System.Windows.Forms.PictureBox();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.previewPanel = new MelnoLia.Controls.BorderedPanel();
            this.listPanel = new System.Windows.Forms.Panel();
            this.picWatchedFolderList = new PicWatchedFolderList();
            this.noPhotoPanel = new System.Windows.Forms.Panel();
            this.noPhotoPictureBox = new System.Windows.Forms.PictureBox();
            this.onPhotoLabel = new System.Windows.Forms.Label();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.previewBkWorker = new System.ComponentModel.BackgroundWorker();
            this.contextPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.listPanel.SuspendLayout();
            this.noPhotoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextPanel
            // 
            this.contextPanel.Controls.Add(this.button1_lngi);
            this.contextPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.contextPanel.Location = new System.Drawing.Point(780, 40);
            this.contextPanel.Name = "contextPanel";
            this.contextPanel.Size = new System.Drawing.Size(220, 660);
            this.contextPanel.TabIndex = 0;
            // 
            // button1_lngi
            // 
            this.button1_lngi.Location = new System.Drawing.Point(20, 20);
            this.button1_lngi.Name = "button1_lngi";
            this.button1_lngi.Size = new System.Drawing.Size(180, 40);
            this.button1_lngi.TabIndex = 0;
            this.button1_lngi.UseVisualStyleBackColor = true;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Controls.Add(this.topDivideLine);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1000, 40);
            this.topPanel.TabIndex = 1;
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(1000, 39);
            this.titleLabel.TabIndex = 0;
            // 
            // topDivideLine
            // 
            this.topDivideLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topDivideLine.Location = new System.Drawing.Point(0, 39);
            this.topDivideLine.Name = "topDivideLine";
            this.topDivideLine.Size = new System.Drawing.Size(1000, 1);
            this.topDivideLine.TabIndex = 1;
            this.topDivideLine.TabStop = false;
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.noPhotoPanel);
            this.contentPanel.Controls.Add(this.previewPanel);
            this.contentPanel.Controls.Add(this.listPanel);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 40);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(780, 660);
            this.contentPanel.TabIndex = 2;
            this.contentPanel.Resize += new System.EventHandler(this.contentPanel_Resize);
            // 
            // previewPanel
            // 
            this.previewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.previewPanel.Location = new System.Drawing.Point(210, 10);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(560, 640);
            this.previewPanel.TabIndex = 1;
            this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPanel_Paint);
            // 
            // listPanel
            // 
            this.listPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.listPanel.Controls.Add(this.picWatchedFolderList);
            this.listPanel.Location = new System.Drawing.Point(0, 169);
            this.listPanel.Name = "listPanel";
            this.listPanel.Size = new System.Drawing.Size(200, 322);
            this.listPanel.TabIndex = 0;
            // 
            // picWatchedFolderList
            // 
            this.picWatchedFolderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWatchedFolderList.Location = new System.Drawing.Point(0, 0);
            this.picWatchedFolderList.Name = "picWatchedFolderList";
            this.picWatchedFolderList.Size = new System.Drawing.Size(200, 322);
            this.picWatchedFolderList.TabIndex = 0;
            this.picWatchedFolderList.ChangeSelection += this.picWatchedFolderList_ChangeSelection;
            // 
            // noPhotoPanel
            // 
            this.noPhotoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noPhotoPanel.Controls.Add(this.noPhotoPictureBox);
            this.noPhotoPanel.Controls.Add(this.onPhotoLabel);
            this.noPhotoPanel.Location = new System.Drawing.Point(210, 10);
            this.noPhotoPanel.Name = "noPhotoPanel";
            this.noPhotoPanel.Size = new System.Drawing.Size(560, 640);
            this.noPhotoPanel.TabIndex = 2;
            this.noPhotoPanel.Visible = false;
            // 
            // noPhotoPictureBox
            // 
            this.noPhotoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noPhotoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.noPhotoPictureBox.Name = "noPhotoPictureBox";
            this.noPhotoPictureBox.Size = new System.Drawing.Size(560, 610);
            this.noPhotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.noPhotoPictureBox.TabIndex = 0;
            this.noPhotoPictureBox.TabStop = false;
            // 
            // onPhotoLabel
            // 
            this.onPhotoLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.onPhotoLabel.Location = new System.Drawing.Point(0, 610);
            this.onPhotoLabel.Name = "onPhotoLabel";
            this.onPhotoLabel.Size = new System.Drawing.Size(560, 30);
            this.onPhotoLabel.TabIndex = 1;
            this.onPhotoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // previewBkWorker
            // 
            this.previewBkWorker.WorkerReportsProgress = true;
            this.previewBkWorker.WorkerSupportsCancellation = true;
            this.previewBkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.previewBkWorker_DoWork);
            this.previewBkWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.previewBkWorker_ProgressChanged);
            // 
            // HotFolderChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.contextPanel);
            this.Controls.Add(this.topPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HotFolderChildForm";
            this.Activated += new System.EventHandler(this.WatchedFolderChildForm_Activated);
            this.Deactivate += new System.EventHandler(this.WatchedFolderChildForm_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WatchedFolderChildForm_FormClosed);
            this.contextPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.listPanel.ResumeLayout(false);
            this.noPhotoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
