/*
 * Shows a fixed-size modal dialog with read-only legal text, where OK stays disabled until the
 * user ticks the acceptance checkbox. ShowLegalNotice builds the form and fills the memo from
 * EPassLegalForms.Legal_ACCS. It sets the captions, shifts the layout and returns the dialog
 * result. OK and Cancel close the dialog through their DialogResult values.
 */
using System;
using System.Drawing;
using NLog;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MelnoLia.ExDevExpressControls;
using Ionic.Zip;

namespace IdPhotos.GermanEPassfoto
{
  public class EPassLegalForm : DevExpress.XtraEditors.XtraForm
  {
    private System.ComponentModel.IContainer components = null;
    private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;
    private MelnoLia.ExDevExpressControls.ExSimpleButton okButton;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_lngi;
    private MelnoLia.Controls.BorderedPanel mainPanel;
    private System.Windows.Forms.Label titleLabel;
    private DevExpress.XtraEditors.MemoEdit scsEdit_lngi;
    private System.Windows.Forms.CheckBox acceptCBox;

    public static DialogResult ShowLegalNotice(Form owner)
    {
      string legalDocument;
      using (EPassLegalForm acssform = new EPassLegalForm())
      {
        acssform.Text = "Legal Forms";

        // The stored text marks line breaks with "@". For example, "A@B" is shown as two lines
        // after the Replace below.
        legalDocument = EPassLegalForms.Legal_ACCS;

        acssform.titleLabel.Text = "Legal";

        legalDocument = legalDocument.Replace("@", System.Environment.NewLine);
        acssform.scsEdit_lngi.Text = legalDocument;
        acssform.acceptCBox.Text = "Accept the above";
        acssform.okButton.Text = "OK";
        acssform.cancelButton.Text = "Cancel";
        // Growing the form and lowering the panel by the same 10 pixels keeps the panel's bottom
        // margin unchanged.
        acssform.Height += 10;
        acssform.mainPanel.Top += 10;
        // The result is read before the using block disposes the form.
        DialogResult retVal = acssform.ShowDialog(owner);
        return retVal;
      }
    } //ShowLegalNotice

    private EPassLegalForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      saveFileDialog_lngi.DefaultExt = "rtf";
      saveFileDialog_lngi.Filter = "Rich Text Format (*.rtf)|*.rtf";
    }

    /// <summary>
    /// Puts the text into the given editor without the "@" replacement and returns true in every
    /// case.
    /// </summary>
    private bool loadFile(MemoEdit destTextBox, string baseFileName, string cultureTwoLetterISOCode)
    {
      destTextBox.Text = EPassLegalForms.Legal_ACCS;
      destTextBox.Invalidate();
      return true;
    }

    private void acceptCBox_CheckedChanged(object sender, EventArgs e)
    {
      // OK starts disabled and follows the checkbox from then on.
      okButton.Enabled = acceptCBox.Checked;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
      this.okButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
      this.saveFileDialog_lngi = new System.Windows.Forms.SaveFileDialog();
      this.mainPanel = new MelnoLia.Controls.BorderedPanel();
      this.titleLabel = new System.Windows.Forms.Label();
      this.scsEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
      this.acceptCBox = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.scsEdit_lngi.Properties)).BeginInit();
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      //
      // titleLabel
      //
      this.titleLabel.AutoSize = true;
      this.titleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.titleLabel.Location = new System.Drawing.Point(12, 9);
      this.titleLabel.Name = "titleLabel";
      this.titleLabel.Size = new System.Drawing.Size(55, 19);
      this.titleLabel.TabIndex = 0;
      this.titleLabel.Text = "Legal";
      //
      // scsEdit_lngi
      //
      this.scsEdit_lngi.Location = new System.Drawing.Point(8, 8);
      this.scsEdit_lngi.Name = "scsEdit_lngi";
      this.scsEdit_lngi.Properties.ReadOnly = true;
      this.scsEdit_lngi.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.scsEdit_lngi.Size = new System.Drawing.Size(560, 360);
      this.scsEdit_lngi.TabIndex = 0;
      //
      // acceptCBox
      //
      this.acceptCBox.AutoSize = true;
      this.acceptCBox.Location = new System.Drawing.Point(8, 380);
      this.acceptCBox.Name = "acceptCBox";
      this.acceptCBox.Size = new System.Drawing.Size(110, 17);
      this.acceptCBox.TabIndex = 1;
      this.acceptCBox.Text = "Accept the above";
      this.acceptCBox.UseVisualStyleBackColor = true;
      this.acceptCBox.CheckedChanged += new System.EventHandler(this.acceptCBox_CheckedChanged);
      //
      // okButton
      //
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Enabled = false;
      this.okButton.Location = new System.Drawing.Point(388, 410);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(85, 27);
      this.okButton.TabIndex = 2;
      this.okButton.Text = "OK";
      //
      // cancelButton
      //
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(483, 410);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(85, 27);
      this.cancelButton.TabIndex = 3;
      this.cancelButton.Text = "Cancel";
      //
      // saveFileDialog_lngi
      //
      this.saveFileDialog_lngi.DefaultExt = "rtf";
      //
      // mainPanel
      //
      this.mainPanel.Controls.Add(this.scsEdit_lngi);
      this.mainPanel.Controls.Add(this.acceptCBox);
      this.mainPanel.Controls.Add(this.okButton);
      this.mainPanel.Controls.Add(this.cancelButton);
      this.mainPanel.Location = new System.Drawing.Point(12, 34);
      this.mainPanel.Name = "mainPanel";
      this.mainPanel.Size = new System.Drawing.Size(576, 446);
      this.mainPanel.TabIndex = 1;
      //
      // EPassLegalForm
      //
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(600, 492);
      this.Controls.Add(this.mainPanel);
      this.Controls.Add(this.titleLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EPassLegalForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Legal Forms";
      ((System.ComponentModel.ISupportInitialize)(this.scsEdit_lngi.Properties)).EndInit();
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
