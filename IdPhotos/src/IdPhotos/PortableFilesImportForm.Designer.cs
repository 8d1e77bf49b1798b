namespace IdPhotos
{
    partial class PortableFilesImportForm
    {
        private System.ComponentModel.IContainer components = null;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;
        private MelnoLia.Controls.BorderedPanel sendingInnerPanel_lngi;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Label sendingLabel;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sendingInnerPanel_lngi = new MelnoLia.Controls.BorderedPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.sendingLabel = new System.Windows.Forms.Label();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.sendingInnerPanel_lngi.SuspendLayout();
            this.SuspendLayout();
            // 
            // sendingInnerPanel_lngi
            // 
            this.sendingInnerPanel_lngi.Controls.Add(this.pictureBox3);
            this.sendingInnerPanel_lngi.Controls.Add(this.infoLabel);
            this.sendingInnerPanel_lngi.Controls.Add(this.sendingLabel);
            this.sendingInnerPanel_lngi.Controls.Add(this.progressBarControl);
            this.sendingInnerPanel_lngi.Controls.Add(this.cancelButton);
            this.sendingInnerPanel_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendingInnerPanel_lngi.Location = new System.Drawing.Point(0, 0);
            this.sendingInnerPanel_lngi.Name = "sendingInnerPanel_lngi";
            this.sendingInnerPanel_lngi.Size = new System.Drawing.Size(400, 160);
            this.sendingInnerPanel_lngi.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(12, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(52, 22);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(0, 13);
            this.infoLabel.TabIndex = 1;
            // 
            // sendingLabel
            // 
            this.sendingLabel.AutoSize = true;
            this.sendingLabel.Location = new System.Drawing.Point(12, 56);
            this.sendingLabel.Name = "sendingLabel";
            this.sendingLabel.Size = new System.Drawing.Size(0, 13);
            this.sendingLabel.TabIndex = 2;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(12, 78);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(376, 20);
            this.progressBarControl.TabIndex = 3;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(288, 118);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 28);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // PortableFilesImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.sendingInnerPanel_lngi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortableFilesImportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.Shown += new System.EventHandler(this.PortableFilesImportForm_Shown);
            this.sendingInnerPanel_lngi.ResumeLayout(false);
            this.sendingInnerPanel_lngi.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
