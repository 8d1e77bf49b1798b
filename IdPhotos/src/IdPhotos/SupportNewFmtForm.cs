/*
 * Shows a dialog that sends a new-format request with a subject, an e-mail, a description and up
 * to three file attachments. Attachments live in a fixed three-slot array of FeedbackAttachment,
 * each slot paired with a button and a label. InitializeAttachments wires each button to
 * FileButton_Click with its slot index, and that method toggles the slot between empty ("..." with
 * the default text) and filled ("X" with the name and size). Submit builds a FeedbackInfo from the
 * text fields and hands it, with the filled slots only, to a modal SupportSendingForm. The form
 * closes with OK on success.
 */
namespace IdPhotos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using MelnoLia;
    using MelnoLia.ExDevExpressControls;
    using IdPhotos;
    using IdPhotos.Api1;

    public partial class SupportNewFmtForm : XtraForm
    {
        /// <summary>
        /// Three fixed slots. Index N pairs with fileButtonN_lngi and fileNameN_lngi.
        /// </summary>
        private FeedbackAttachment[] attachments;
        /// <summary>
        /// In megabytes. 3 allows up to 3 * 1024 * 1024 = 3,145,728 bytes per file.
        /// </summary>
        private static readonly int maxFileSize = 3;
        /// <summary>
        /// Format with {0} as the file name and {1} as the size text in megabytes.
        /// </summary>
        private static string attachmentFileNameAndSizeText = Lng.ILGetString(262148, "styles.form.6a2120.caption8");
        /// <summary>
        /// Label text for an empty attachment slot, read once for all instances.
        /// </summary>
        private static string attachmentDefaultText = Lng.ILGetString(262149, "styles.form.6a2120.caption9");

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportNewFmtForm()
        {
            // Must come first, because InitializeAttachments uses the buttons, labels and file
            // dialog created here.
            InitializeComponent();
            InitializeAttachments();
        }

        #region Attachment object and logic

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeAttachments()
        {
            // FilterIndex is 1-based, so 2 preselects the "All files" entry.
            this.openFileDialog.FilterIndex = 2;

            // Every slot starts empty (IsEmpty true), with a "..." button.
            this.attachments = new FeedbackAttachment[3];
            // Runs three times, once per slot, since the array holds 3.
            for (int i = 0; i < this.attachments.Length; i++)
            {
                this.attachments[i] = new FeedbackAttachment();

                switch (i)
                {
                    case 0:
                    {
                        // Passes a literal index. A lambda capturing the for-loop variable i would
                        // see its final value, 3, when clicked, and FileButton_Click would throw.
                        this.fileButton0_lngi.Click += (sender, args) => this.FileButton_Click(0, sender, args);
                        break;
                    }
                    case 1:
                    {
                        this.fileButton1_lngi.Click += (sender, args) => this.FileButton_Click(1, sender, args);
                        break;
                    }
                    case 2:
                    {
                        this.fileButton2_lngi.Click += (sender, args) => this.FileButton_Click(2, sender, args);
                        break;
                    }
                    // Unreachable while the array holds 3 slots. A fourth slot needs a case here,
                    // in both setters and in FileButton_Click.
                    default: throw new NotSupportedException();
                }
                // Puts the slot's label and button into the empty state.
                this.SetAttachmentFileForAdd(i);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAttachmentFileForAdd(int number)
        {
            // Each number from 0 to 2 selects one label and button pair. Any other number throws.
            switch (number)
            {
                case 0:
                {
                    this.fileName0_lngi.Text = attachmentDefaultText;
                    this.fileButton0_lngi.Text = "...";
                    break;
                }
                case 1:
                {
                    this.fileName1_lngi.Text = attachmentDefaultText;
                    this.fileButton1_lngi.Text = "...";
                    break;
                }
                case 2:
                {
                    this.fileName2_lngi.Text = attachmentDefaultText;
                    this.fileButton2_lngi.Text = "...";
                    break;
                }
                default: throw new NotSupportedException();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAttachmentFileAsAdded(int number, string fileName, string sizeText)
        {
            switch (number)
            {
                case 0:
                {
                    // The localized format receives the bare file name and the size text, for
                    // example "1.5" for 1,572,864 bytes.
                    this.fileName0_lngi.Text = String.Format(attachmentFileNameAndSizeText, fileName, sizeText);
                    // "X" shows that the next click clears this slot.
                    this.fileButton0_lngi.Text = "X";
                    break;
                }
                case 1:
                {
                    this.fileName1_lngi.Text = String.Format(attachmentFileNameAndSizeText, fileName, sizeText);
                    this.fileButton1_lngi.Text = "X";
                    break;
                }
                case 2:
                {
                    this.fileName2_lngi.Text = String.Format(attachmentFileNameAndSizeText, fileName, sizeText);
                    this.fileButton2_lngi.Text = "X";
                    break;
                }
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The button toggles its slot. On an empty slot it opens the dialog and loads the file. On
        /// a filled slot it clears it. A cancelled dialog or a file over the limit leaves the slot
        /// empty, with no message. The whole file is read into memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileButton_Click(int number, object sender, EventArgs args)
        {
            switch (number)
            {
                case 0:
                {
                    // The slot's IsEmpty decides the action, not the label or button text.
                    if (this.attachments[0].IsEmpty)
                    {
                        // A cancelled dialog changes nothing.
                        if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The size is read from disk before loading, so a file over the limit
                            // is never read into memory.
                            long fileSize = new FileInfo(this.openFileDialog.FileName).Length;
                            // The limit is inclusive: a file of exactly 3 MB is accepted.
                            if (fileSize <= ConvertMegabytesToBytes(maxFileSize))
                            {
                                // SafeFileName keeps only the name, without its folder.
                                this.attachments[number].Set(this.openFileDialog.SafeFileName, File.ReadAllBytes(this.openFileDialog.FileName));
                                // The label gets the same name that was stored in the slot.
                                this.SetAttachmentFileAsAdded(0, this.openFileDialog.SafeFileName, ConvertBytesToMegabytesText(fileSize));
                            }
                        }
                    }
                    else
                    {
                        // Both fields null makes IsEmpty true again.
                        this.attachments[0].Set(null, null);
                        this.SetAttachmentFileForAdd(0);
                    }
                    break;
                }
                case 1:
                {
                    if (this.attachments[1].IsEmpty)
                    {
                        // Mirrors slot 0: pick, check size, load, show.
                        if (this.openFileDialog.ShowDialog() == DialogResult.OK) 
                        {
                            long fileSize = new FileInfo(this.openFileDialog.FileName).Length;
                            if (fileSize <= ConvertMegabytesToBytes(maxFileSize))
                            {
                                this.attachments[number].Set(this.openFileDialog.SafeFileName, File.ReadAllBytes(this.openFileDialog.FileName));
                                this.SetAttachmentFileAsAdded(1, this.openFileDialog.SafeFileName, ConvertBytesToMegabytesText(fileSize));
                            }
                        }
                    }
                    else
                    {
                        // Clears slot 1 the same way as slot 0.
                        this.attachments[1].Set(null, null);
                        this.SetAttachmentFileForAdd(1); 
                    }
                    break;
                }
                case 2:
                {
                    if (this.attachments[2].IsEmpty)
                    {
                        // Mirrors slot 0 for the third slot.
                        if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            long fileSize = new FileInfo(this.openFileDialog.FileName).Length;
                            if (fileSize <= ConvertMegabytesToBytes(maxFileSize))
                            {
                                this.attachments[number].Set(this.openFileDialog.SafeFileName, File.ReadAllBytes(this.openFileDialog.FileName));
                                this.SetAttachmentFileAsAdded(2, this.openFileDialog.SafeFileName, ConvertBytesToMegabytesText(fileSize));
                            }
                        }
                    }
                    else
                    {
                        // Clears slot 2 and restores its empty text and button.
                        this.attachments[2].Set(null, null);
                        this.SetAttachmentFileForAdd(2); 
                    }
                    break;
                }
                // No button passes another number, since only three handlers are wired.
                default: throw new NotSupportedException();
            }
        }
        #endregion

        #region Static

        /// <summary>
        /// Sends the request with the filled attachment slots to the feedback service; the sending window's
        /// error text is shown when it fails.
        /// </summary>
        private void submitButton_Click(object sender, EventArgs e)
        {
            // The text fields are passed as typed, with no checks, and the body is sent as plain
            // text.
            FeedbackInfo feedbackInfo = new FeedbackInfo
            {
                Sender = this.emailTextEdit_lngi.Text,
                Subject = this.subjectTextEdit_lngi.Text,
                Body = this.descriptionMemoEdit_lngi.Text,
                IsBodyHtml = false
            };
            // Only filled slots are passed, in slot order. For example, with slots 0 and 2 filled
            // the list holds two items. The sending form is disposed when the using block ends,
            // after ErrorMessage is read.
            using (SupportSendingForm sendingForm = new SupportSendingForm(feedbackInfo, System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(this.attachments, a => !a.IsEmpty))))
            {
                if (sendingForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting DialogResult to OK closes this modal form.
                    MessageBox.Show(this, "Your request has been sent. Thank you.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Any result other than OK shows ErrorMessage. This form stays open with its
                    // fields and attachments kept, so the user can retry.
                    MessageBox.Show(this, sendingForm.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Binary megabytes, for example 1,572,864 bytes gives 1.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float ConvertBytesToMegabytes(long bytes)
        {
            // Float division, so partial megabytes survive. For example, 524,288 bytes gives 0.5.
            return (bytes / 1024f) / 1024f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ConvertBytesToMegabytesText(long bytes)
        {
            // Up to two decimals, using the current culture's separator, for example 1,048,576
            // bytes gives "1".
            return ConvertBytesToMegabytes(bytes).ToString("0.##");
        }

        /// <summary>
        /// Multiplies in int and widens the result to float. FileButton_Click compares the long
        /// file size against it as a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float ConvertMegabytesToBytes(int megabytes)
        {
            // For example, 3 gives 3,145,728.
            return megabytes * 1024 * 1024;
        }

        #endregion

        #region Component Initialization

        private IContainer components;
        /// <summary>
        /// One dialog is shared by all three slots. Its FileName and SafeFileName hold the latest
        /// pick.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private LabelControl subjectLabel;
        private LabelControl descriptionLabel;
        private LabelControl emailLabel;
        private TextEdit subjectTextEdit_lngi;
        private TextEdit emailTextEdit_lngi;
        private MemoEdit descriptionMemoEdit_lngi;
        private PictureBox pictureBox2;
        private MelnoLia.Controls.BorderedPanel leftBorderedPanel;
        /// <summary>
        /// Its DialogResult of Cancel, together with the form's CancelButton, closes the form on
        /// click or Esc without sending.
        /// </summary>
        private ExSimpleButton cancelButton;
        private ExSimpleButton submitButton;
        private MelnoLia.Controls.BorderedPanel contentPanel_lngi;
        private LabelControl newFmtRequestLabel;
        private Panel filePanel2_lngi;
        private ExSimpleButton fileButton2_lngi;
        private LabelControl fileName2_lngi;
        private Panel filePanel1_lngi;
        private ExSimpleButton fileButton1_lngi;
        private LabelControl fileName1_lngi;
        private Panel filePanel0_lngi;
        private ExSimpleButton fileButton0_lngi;
        private LabelControl fileName0_lngi;
        private LabelControl attachmentsLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The file dialog's second filter, "All files", is the one InitializeAttachments
        /// preselects with FilterIndex 2. The three attachment panels share one layout, each placed
        /// 28 pixels below the one before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.openFileDialog = new OpenFileDialog();
            this.leftBorderedPanel = new MelnoLia.Controls.BorderedPanel();
            this.pictureBox2 = new PictureBox();
            this.contentPanel_lngi = new MelnoLia.Controls.BorderedPanel();
            this.newFmtRequestLabel = new LabelControl();
            this.subjectLabel = new LabelControl();
            this.subjectTextEdit_lngi = new TextEdit();
            this.emailLabel = new LabelControl();
            this.emailTextEdit_lngi = new TextEdit();
            this.descriptionLabel = new LabelControl();
            this.descriptionMemoEdit_lngi = new MemoEdit();
            this.attachmentsLabel = new LabelControl();
            this.filePanel0_lngi = new Panel();
            this.fileName0_lngi = new LabelControl();
            this.fileButton0_lngi = new ExSimpleButton();
            this.filePanel1_lngi = new Panel();
            this.fileName1_lngi = new LabelControl();
            this.fileButton1_lngi = new ExSimpleButton();
            this.filePanel2_lngi = new Panel();
            this.fileName2_lngi = new LabelControl();
            this.fileButton2_lngi = new ExSimpleButton();
            this.submitButton = new ExSimpleButton();
            this.cancelButton = new ExSimpleButton();
            this.leftBorderedPanel.SuspendLayout();
            this.contentPanel_lngi.SuspendLayout();
            this.filePanel0_lngi.SuspendLayout();
            this.filePanel1_lngi.SuspendLayout();
            this.filePanel2_lngi.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp|All files (*.*)|*.*";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = DockStyle.Fill;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            // 
            // leftBorderedPanel
            // 
            this.leftBorderedPanel.Controls.Add(this.pictureBox2);
            this.leftBorderedPanel.Dock = DockStyle.Left;
            this.leftBorderedPanel.Name = "leftBorderedPanel";
            this.leftBorderedPanel.Size = new Size(120, 410);
            // 
            // newFmtRequestLabel
            // 
            this.newFmtRequestLabel.Location = new Point(20, 15);
            this.newFmtRequestLabel.Name = "newFmtRequestLabel";
            this.newFmtRequestLabel.Text = "New format request";
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new Point(20, 50);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Text = "Subject";
            // 
            // subjectTextEdit_lngi
            // 
            this.subjectTextEdit_lngi.Location = new Point(120, 47);
            this.subjectTextEdit_lngi.Name = "subjectTextEdit_lngi";
            this.subjectTextEdit_lngi.Size = new Size(360, 20);
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new Point(20, 80);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Text = "E-mail";
            // 
            // emailTextEdit_lngi
            // 
            this.emailTextEdit_lngi.Location = new Point(120, 77);
            this.emailTextEdit_lngi.Name = "emailTextEdit_lngi";
            this.emailTextEdit_lngi.Size = new Size(360, 20);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new Point(20, 110);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Text = "Description";
            // 
            // descriptionMemoEdit_lngi
            // 
            this.descriptionMemoEdit_lngi.Location = new Point(120, 107);
            this.descriptionMemoEdit_lngi.Name = "descriptionMemoEdit_lngi";
            this.descriptionMemoEdit_lngi.Size = new Size(360, 150);
            // 
            // attachmentsLabel
            // 
            this.attachmentsLabel.Location = new Point(20, 270);
            this.attachmentsLabel.Name = "attachmentsLabel";
            this.attachmentsLabel.Text = "Attachments";
            // 
            // filePanel0_lngi
            // 
            this.fileName0_lngi.Location = new Point(0, 5);
            this.fileName0_lngi.Name = "fileName0_lngi";
            this.fileButton0_lngi.Location = new Point(330, 0);
            this.fileButton0_lngi.Name = "fileButton0_lngi";
            this.fileButton0_lngi.Size = new Size(30, 22);
            this.fileButton0_lngi.Text = "...";
            this.filePanel0_lngi.Controls.Add(this.fileName0_lngi);
            this.filePanel0_lngi.Controls.Add(this.fileButton0_lngi);
            this.filePanel0_lngi.Location = new Point(120, 267);
            this.filePanel0_lngi.Name = "filePanel0_lngi";
            this.filePanel0_lngi.Size = new Size(360, 24);
            // 
            // filePanel1_lngi
            // 
            this.fileName1_lngi.Location = new Point(0, 5);
            this.fileName1_lngi.Name = "fileName1_lngi";
            this.fileButton1_lngi.Location = new Point(330, 0);
            this.fileButton1_lngi.Name = "fileButton1_lngi";
            this.fileButton1_lngi.Size = new Size(30, 22);
            this.fileButton1_lngi.Text = "...";
            this.filePanel1_lngi.Controls.Add(this.fileName1_lngi);
            this.filePanel1_lngi.Controls.Add(this.fileButton1_lngi);
            this.filePanel1_lngi.Location = new Point(120, 295);
            this.filePanel1_lngi.Name = "filePanel1_lngi";
            this.filePanel1_lngi.Size = new Size(360, 24);
            // 
            // filePanel2_lngi
            // 
            this.fileName2_lngi.Location = new Point(0, 5);
            this.fileName2_lngi.Name = "fileName2_lngi";
            this.fileButton2_lngi.Location = new Point(330, 0);
            this.fileButton2_lngi.Name = "fileButton2_lngi";
            this.fileButton2_lngi.Size = new Size(30, 22);
            this.fileButton2_lngi.Text = "...";
            this.filePanel2_lngi.Controls.Add(this.fileName2_lngi);
            this.filePanel2_lngi.Controls.Add(this.fileButton2_lngi);
            this.filePanel2_lngi.Location = new Point(120, 323);
            this.filePanel2_lngi.Name = "filePanel2_lngi";
            this.filePanel2_lngi.Size = new Size(360, 24);
            // 
            // submitButton
            // 
            this.submitButton.Location = new Point(300, 365);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new Size(85, 26);
            this.submitButton.Text = "Submit";
            this.submitButton.Click += new EventHandler(this.submitButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(395, 365);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(85, 26);
            this.cancelButton.Text = "Cancel";
            // 
            // contentPanel_lngi
            // 
            this.contentPanel_lngi.Controls.Add(this.newFmtRequestLabel);
            this.contentPanel_lngi.Controls.Add(this.subjectLabel);
            this.contentPanel_lngi.Controls.Add(this.subjectTextEdit_lngi);
            this.contentPanel_lngi.Controls.Add(this.emailLabel);
            this.contentPanel_lngi.Controls.Add(this.emailTextEdit_lngi);
            this.contentPanel_lngi.Controls.Add(this.descriptionLabel);
            this.contentPanel_lngi.Controls.Add(this.descriptionMemoEdit_lngi);
            this.contentPanel_lngi.Controls.Add(this.attachmentsLabel);
            this.contentPanel_lngi.Controls.Add(this.filePanel0_lngi);
            this.contentPanel_lngi.Controls.Add(this.filePanel1_lngi);
            this.contentPanel_lngi.Controls.Add(this.filePanel2_lngi);
            this.contentPanel_lngi.Controls.Add(this.submitButton);
            this.contentPanel_lngi.Controls.Add(this.cancelButton);
            this.contentPanel_lngi.Dock = DockStyle.Fill;
            this.contentPanel_lngi.Name = "contentPanel_lngi";
            // 
            // SupportNewFmtForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(620, 410);
            this.Controls.Add(this.contentPanel_lngi);
            this.Controls.Add(this.leftBorderedPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupportNewFmtForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New format request";
            this.leftBorderedPanel.ResumeLayout(false);
            this.contentPanel_lngi.ResumeLayout(false);
            this.filePanel0_lngi.ResumeLayout(false);
            this.filePanel1_lngi.ResumeLayout(false);
            this.filePanel2_lngi.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
