/*
 * Lays out a dialog of labels, buttons, a track bar, a spin editor, and text and picture boxes in
 * three bordered panels stacked above OK and Cancel, which close it through their DialogResult
 * values. Only two labels carry behavior: one lets the user pick the form's background colour, and
 * the other nudges the main panel left.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using IdPhotos.HelperClasses;
using IdPhotos.CustomControls;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
  public class DesignForm : XtraForm
  {
    private System.ComponentModel.IContainer components;
    private Label label1_lngi;
    private Label label2_lngi;
    private BorderedPanel borderedPanel1;
    private PictureBox topDivPictureBox;
    private PictureBox leTopDivideLine;
    private BulletLabel opDocInfoAnyFace;
    private Label thTitleCronInfoLabel;
    private TextLabel opTitleLabel;
    private Label acRetouchInfoLabel;
    private ExSimpleButton corrRetouchButton;
    private ExSimpleButton acSephiaButton;
    private Label label1;
    private ExDropDownButton opOpenFileButton;
    private Panel panel1;
    private Label label4;
    private Label label3;
    private Label label2;
    private ExCheckButton opShowCropButton;
    private CorrTrackBar brushSizeTrackBar;
    private BorderedPanel mainPanel;
    private TextBox newTextBox1;
    private Label typeLabel;
    private PictureBox pictureBox1;
    private BorderedPanel borderedPanel2;
    private ExSimpleButton cancelButton;
    private ExSimpleButton okButton;
    private SpinEdit brushHardnessSpinEdit_lngi;

    #region Constructor
	// Constructor
    public DesignForm()
    {
      InitializeComponent();
    }
    #endregion

    private void label1_lngi_Click(object sender, EventArgs e)
    {
      // CorrUtils.ChooseColor is given the current colour, and its result becomes the new
      // background.
      BackColor = CorrUtils.ChooseColor(BackColor);
    }

    private void label1_Click(object sender, EventArgs e)
    {
      // Location is a struct, so it is copied, changed and assigned back; each click moves the
      // panel one pixel left, e.g. from X 12 to 11.
      Point pnU = mainPanel.Location;
      pnU.X -= 1;
      mainPanel.Location = pnU;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      label1_lngi = new Label();
      label2_lngi = new Label();
      borderedPanel1 = new BorderedPanel();
      topDivPictureBox = new PictureBox();
      leTopDivideLine = new PictureBox();
      opDocInfoAnyFace = new BulletLabel();
      thTitleCronInfoLabel = new Label();
      opTitleLabel = new TextLabel();
      acRetouchInfoLabel = new Label();
      corrRetouchButton = new ExSimpleButton();
      acSephiaButton = new ExSimpleButton();
      label1 = new Label();
      opOpenFileButton = new ExDropDownButton();
      panel1 = new Panel();
      label4 = new Label();
      label3 = new Label();
      label2 = new Label();
      opShowCropButton = new ExCheckButton();
      brushSizeTrackBar = new CorrTrackBar();
      mainPanel = new BorderedPanel();
      newTextBox1 = new TextBox();
      typeLabel = new Label();
      pictureBox1 = new PictureBox();
      borderedPanel2 = new BorderedPanel();
      cancelButton = new ExSimpleButton();
      okButton = new ExSimpleButton();
      brushHardnessSpinEdit_lngi = new SpinEdit();
      borderedPanel1.SuspendLayout();
      mainPanel.SuspendLayout();
      panel1.SuspendLayout();
      borderedPanel2.SuspendLayout();
      SuspendLayout();

      label1_lngi.Bounds = new Rectangle(12, 8, 120, 16);
      label1_lngi.Text = "label1";
      label1_lngi.Click += label1_lngi_Click;
      label2_lngi.Bounds = new Rectangle(140, 8, 120, 16);
      label2_lngi.Text = "label2";

      borderedPanel1.Bounds = new Rectangle(12, 30, 600, 60);
      opTitleLabel.Bounds = new Rectangle(10, 8, 300, 20);
      opTitleLabel.Text = "Title";
      thTitleCronInfoLabel.Bounds = new Rectangle(10, 32, 300, 16);
      thTitleCronInfoLabel.Text = "Info";
      topDivPictureBox.Bounds = new Rectangle(320, 8, 2, 44);
      leTopDivideLine.Bounds = new Rectangle(0, 58, 600, 1);
      borderedPanel1.Controls.Add(opTitleLabel);
      borderedPanel1.Controls.Add(thTitleCronInfoLabel);
      borderedPanel1.Controls.Add(topDivPictureBox);
      borderedPanel1.Controls.Add(leTopDivideLine);

      mainPanel.Bounds = new Rectangle(12, 96, 600, 340);
      opDocInfoAnyFace.Bounds = new Rectangle(10, 10, 280, 60);
      opDocInfoAnyFace.Text = "Document info";
      acRetouchInfoLabel.Bounds = new Rectangle(10, 80, 280, 16);
      acRetouchInfoLabel.Text = "Retouch";
      corrRetouchButton.Bounds = new Rectangle(10, 100, 100, 28);
      corrRetouchButton.Text = "Retouch";
      acSephiaButton.Bounds = new Rectangle(120, 100, 100, 28);
      acSephiaButton.Text = "Sepia";
      opOpenFileButton.Bounds = new Rectangle(10, 140, 100, 28);
      opOpenFileButton.Text = "Open";
      opShowCropButton.Bounds = new Rectangle(120, 140, 100, 28);
      opShowCropButton.Text = "Crop";
      brushSizeTrackBar.Bounds = new Rectangle(10, 180, 210, 30);
      brushHardnessSpinEdit_lngi.Bounds = new Rectangle(230, 185, 60, 20);
      typeLabel.Bounds = new Rectangle(10, 220, 80, 16);
      typeLabel.Text = "Type";
      newTextBox1.Bounds = new Rectangle(100, 218, 190, 20);
      label1.Bounds = new Rectangle(10, 250, 80, 16);
      label1.Text = "label1";
      label1.Click += label1_Click;
      pictureBox1.Bounds = new Rectangle(310, 10, 280, 220);
      panel1.Bounds = new Rectangle(310, 240, 280, 90);
      label2.Bounds = new Rectangle(5, 5, 270, 16);
      label2.Text = "label2";
      label3.Bounds = new Rectangle(5, 30, 270, 16);
      label3.Text = "label3";
      label4.Bounds = new Rectangle(5, 55, 270, 16);
      label4.Text = "label4";
      panel1.Controls.Add(label2);
      panel1.Controls.Add(label3);
      panel1.Controls.Add(label4);
      mainPanel.Controls.Add(opDocInfoAnyFace);
      mainPanel.Controls.Add(acRetouchInfoLabel);
      mainPanel.Controls.Add(corrRetouchButton);
      mainPanel.Controls.Add(acSephiaButton);
      mainPanel.Controls.Add(opOpenFileButton);
      mainPanel.Controls.Add(opShowCropButton);
      mainPanel.Controls.Add(brushSizeTrackBar);
      mainPanel.Controls.Add(brushHardnessSpinEdit_lngi);
      mainPanel.Controls.Add(typeLabel);
      mainPanel.Controls.Add(newTextBox1);
      mainPanel.Controls.Add(label1);
      mainPanel.Controls.Add(pictureBox1);
      mainPanel.Controls.Add(panel1);

      borderedPanel2.Bounds = new Rectangle(12, 442, 600, 48);
      okButton.Bounds = new Rectangle(400, 10, 90, 28);
      okButton.Text = "OK";
      okButton.DialogResult = DialogResult.OK;
      cancelButton.Bounds = new Rectangle(500, 10, 90, 28);
      cancelButton.Text = "Cancel";
      cancelButton.DialogResult = DialogResult.Cancel;
      borderedPanel2.Controls.Add(okButton);
      borderedPanel2.Controls.Add(cancelButton);

      AcceptButton = okButton;
      CancelButton = cancelButton;
      ClientSize = new Size(624, 500);
      Controls.Add(label1_lngi);
      Controls.Add(label2_lngi);
      Controls.Add(borderedPanel1);
      Controls.Add(mainPanel);
      Controls.Add(borderedPanel2);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Design";
      borderedPanel1.ResumeLayout(false);
      panel1.ResumeLayout(false);
      mainPanel.ResumeLayout(false);
      borderedPanel2.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
