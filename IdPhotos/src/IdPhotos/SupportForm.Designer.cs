namespace IdPhotos
{
    partial class SupportForm
    {
        /// <summary>
        /// The support window: message type, subject, description, reply address, the log file and three files
        /// to attach, Send and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.leftBorderedPanel = new MelnoLia.Controls.BorderedPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.contentPanel_lngi = new MelnoLia.Controls.BorderedPanel();
            this.problemLabel = new DevExpress.XtraEditors.LabelControl();
            this.questionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.bugReportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.suggestionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.subjectLabel = new DevExpress.XtraEditors.LabelControl();
            this.subjectTextEdit_lngi = new DevExpress.XtraEditors.TextEdit();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.descriptionMemoEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
            this.emailLabel = new DevExpress.XtraEditors.LabelControl();
            this.emailTextEdit_lngi = new DevExpress.XtraEditors.TextEdit();
            this.attachmentsLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachLogFile = new DevExpress.XtraEditors.CheckEdit();
            this.filePanel0_lngi = new System.Windows.Forms.Panel();
            this.fileButton0_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.fileName0_lngi = new DevExpress.XtraEditors.LabelControl();
            this.filePanel1_lngi = new System.Windows.Forms.Panel();
            this.fileButton1_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.fileName1_lngi = new DevExpress.XtraEditors.LabelControl();
            this.filePanel2_lngi = new System.Windows.Forms.Panel();
            this.fileButton2_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.fileName2_lngi = new DevExpress.XtraEditors.LabelControl();
            this.submitButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.contentPanel_lngi.SuspendLayout();
            this.SuspendLayout();

            this.openFileDialog.Filter = "All files (*.*)|*.*";

            this.leftBorderedPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftBorderedPanel.Size = new System.Drawing.Size(58, 460);
            this.leftBorderedPanel.Name = "leftBorderedPanel";
            this.leftBorderedPanel.Controls.Add(this.pictureBox2);
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Size = new System.Drawing.Size(58, 58);
            this.pictureBox2.Name = "pictureBox2";

            this.problemLabel.Location = new System.Drawing.Point(16, 16);
            this.problemLabel.Text = "Type:";
            this.questionCheckEdit.Location = new System.Drawing.Point(110, 12);
            this.questionCheckEdit.Size = new System.Drawing.Size(100, 20);
            this.questionCheckEdit.Properties.Caption = "Question";
            this.bugReportCheckEdit.Location = new System.Drawing.Point(215, 12);
            this.bugReportCheckEdit.Size = new System.Drawing.Size(100, 20);
            this.bugReportCheckEdit.Properties.Caption = "Bug report";
            this.suggestionCheckEdit.Location = new System.Drawing.Point(320, 12);
            this.suggestionCheckEdit.Size = new System.Drawing.Size(100, 20);
            this.suggestionCheckEdit.Properties.Caption = "Suggestion";

            this.subjectLabel.Location = new System.Drawing.Point(16, 46);
            this.subjectLabel.Text = "Subject:";
            this.subjectTextEdit_lngi.Location = new System.Drawing.Point(110, 42);
            this.subjectTextEdit_lngi.Size = new System.Drawing.Size(420, 20);
            this.subjectTextEdit_lngi.Name = "subjectTextEdit_lngi";

            this.descriptionLabel.Location = new System.Drawing.Point(16, 76);
            this.descriptionLabel.Text = "Description:";
            this.descriptionMemoEdit_lngi.Location = new System.Drawing.Point(110, 72);
            this.descriptionMemoEdit_lngi.Size = new System.Drawing.Size(420, 140);
            this.descriptionMemoEdit_lngi.Name = "descriptionMemoEdit_lngi";

            this.emailLabel.Location = new System.Drawing.Point(16, 226);
            this.emailLabel.Text = "Your e-mail:";
            this.emailTextEdit_lngi.Location = new System.Drawing.Point(110, 222);
            this.emailTextEdit_lngi.Size = new System.Drawing.Size(420, 20);
            this.emailTextEdit_lngi.Name = "emailTextEdit_lngi";

            this.attachmentsLabel.Location = new System.Drawing.Point(16, 256);
            this.attachmentsLabel.Text = "Attachments:";
            this.attachLogFile.Location = new System.Drawing.Point(110, 252);
            this.attachLogFile.Size = new System.Drawing.Size(200, 20);
            this.attachLogFile.Properties.Caption = "Attach the log file";
            this.attachLogFile.Name = "attachLogFile";

            SetFileRow(this.filePanel0_lngi, this.fileButton0_lngi, this.fileName0_lngi, 280, "0");
            SetFileRow(this.filePanel1_lngi, this.fileButton1_lngi, this.fileName1_lngi, 312, "1");
            SetFileRow(this.filePanel2_lngi, this.fileButton2_lngi, this.fileName2_lngi, 344, "2");

            this.submitButton.Location = new System.Drawing.Point(330, 390);
            this.submitButton.Size = new System.Drawing.Size(95, 29);
            this.submitButton.Text = "Send";
            this.submitButton.Name = "submitButton";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            this.cancelButton.Location = new System.Drawing.Point(435, 390);
            this.cancelButton.Size = new System.Drawing.Size(95, 29);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.contentPanel_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel_lngi.Name = "contentPanel_lngi";
            this.contentPanel_lngi.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.problemLabel, this.questionCheckEdit, this.bugReportCheckEdit, this.suggestionCheckEdit,
                this.subjectLabel, this.subjectTextEdit_lngi, this.descriptionLabel, this.descriptionMemoEdit_lngi,
                this.emailLabel, this.emailTextEdit_lngi, this.attachmentsLabel, this.attachLogFile,
                this.filePanel0_lngi, this.filePanel1_lngi, this.filePanel2_lngi, this.submitButton, this.cancelButton });

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 436);
            this.Controls.Add(this.contentPanel_lngi);
            this.Controls.Add(this.leftBorderedPanel);
            this.CancelButton = this.cancelButton;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Support";
            this.contentPanel_lngi.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void SetFileRow(System.Windows.Forms.Panel panel, MelnoLia.ExDevExpressControls.ExSimpleButton button, DevExpress.XtraEditors.LabelControl label, int top, string number)
        {
            panel.Location = new System.Drawing.Point(110, top);
            panel.Size = new System.Drawing.Size(420, 28);
            panel.Name = "filePanel" + number + "_lngi";
            button.Location = new System.Drawing.Point(0, 0);
            button.Size = new System.Drawing.Size(95, 26);
            button.Text = "Add file...";
            button.Name = "fileButton" + number + "_lngi";
            label.Location = new System.Drawing.Point(105, 6);
            label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label.Size = new System.Drawing.Size(310, 16);
            label.Name = "fileName" + number + "_lngi";
            panel.Controls.Add(button);
            panel.Controls.Add(label);
        }
    }
}
