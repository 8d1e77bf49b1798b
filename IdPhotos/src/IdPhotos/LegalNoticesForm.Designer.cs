namespace IdPhotos
{
    partial class LegalNoticesForm
    {
        private System.ComponentModel.IContainer components = null;
        private MelnoLia.Controls.BorderedPanel mainPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton copyButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton okButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton saveButton_lngi;
        private DevExpress.XtraEditors.MemoEdit copyrightsEdit_lngi;
        private DevExpress.XtraEditors.MemoEdit licenseEdit_lngi;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_lngi;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage copyrightsTabPage;
        private DevExpress.XtraTab.XtraTabPage licenseTabPage;
        private DevExpress.XtraTab.XtraTabPage scsTabPage;
        private DevExpress.XtraEditors.MemoEdit scsEdit_lngi;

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
            this.mainPanel = new MelnoLia.Controls.BorderedPanel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.copyrightsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.copyrightsEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
            this.licenseTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.licenseEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
            this.scsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.scsEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
            this.copyButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.saveButton_lngi = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.okButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.saveFileDialog_lngi = new System.Windows.Forms.SaveFileDialog();
            this.mainPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.copyrightsTabPage.SuspendLayout();
            this.licenseTabPage.SuspendLayout();
            this.scsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.tabControl);
            this.mainPanel.Controls.Add(this.copyButton);
            this.mainPanel.Controls.Add(this.saveButton_lngi);
            this.mainPanel.Controls.Add(this.okButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(600, 450);
            this.mainPanel.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.copyrightsTabPage;
            this.tabControl.Size = new System.Drawing.Size(576, 382);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.copyrightsTabPage,
            this.licenseTabPage,
            this.scsTabPage});
            // 
            // copyrightsTabPage
            // 
            this.copyrightsTabPage.Controls.Add(this.copyrightsEdit_lngi);
            this.copyrightsTabPage.Name = "copyrightsTabPage";
            this.copyrightsTabPage.Text = "Copyrights";
            // 
            // copyrightsEdit_lngi
            // 
            this.copyrightsEdit_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyrightsEdit_lngi.Name = "copyrightsEdit_lngi";
            this.copyrightsEdit_lngi.Properties.ReadOnly = true;
            this.copyrightsEdit_lngi.TabIndex = 0;
            // 
            // licenseTabPage
            // 
            this.licenseTabPage.Controls.Add(this.licenseEdit_lngi);
            this.licenseTabPage.Name = "licenseTabPage";
            this.licenseTabPage.Text = "License";
            // 
            // licenseEdit_lngi
            // 
            this.licenseEdit_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licenseEdit_lngi.Name = "licenseEdit_lngi";
            this.licenseEdit_lngi.Properties.ReadOnly = true;
            this.licenseEdit_lngi.TabIndex = 0;
            // 
            // scsTabPage
            // 
            this.scsTabPage.Controls.Add(this.scsEdit_lngi);
            this.scsTabPage.Name = "scsTabPage";
            this.scsTabPage.Text = "SCS";
            // 
            // scsEdit_lngi
            // 
            this.scsEdit_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scsEdit_lngi.Name = "scsEdit_lngi";
            this.scsEdit_lngi.Properties.ReadOnly = true;
            this.scsEdit_lngi.TabIndex = 0;
            // 
            // copyButton
            // 
            this.copyButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.copyButton.Location = new System.Drawing.Point(12, 406);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(100, 30);
            this.copyButton.TabIndex = 1;
            this.copyButton.Text = "Copy";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // saveButton_lngi
            // 
            this.saveButton_lngi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.saveButton_lngi.Location = new System.Drawing.Point(120, 406);
            this.saveButton_lngi.Name = "saveButton_lngi";
            this.saveButton_lngi.Size = new System.Drawing.Size(100, 30);
            this.saveButton_lngi.TabIndex = 2;
            this.saveButton_lngi.Text = "Save";
            this.saveButton_lngi.Click += new System.EventHandler(this.saveButton_lngi_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(488, 406);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 30);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            // 
            // saveFileDialog_lngi
            // 
            this.saveFileDialog_lngi.DefaultExt = "txt";
            this.saveFileDialog_lngi.Filter = "Text files (*.txt)|*.txt";
            // 
            // LegalNoticesForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.mainPanel);
            this.MinimizeBox = false;
            this.Name = "LegalNoticesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Legal notices";
            this.copyrightsTabPage.ResumeLayout(false);
            this.licenseTabPage.ResumeLayout(false);
            this.scsTabPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
