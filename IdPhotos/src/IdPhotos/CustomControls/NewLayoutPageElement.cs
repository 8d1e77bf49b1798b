/*
 * A user control that fills itself with a picture area above a bottom-docked button, and raises
 * OnAddNewLayout with itself as sender each time that button is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
  public class NewLayoutPageElement : UserControl
  {
    private EventHandler addNewLayout;

    private IContainer components;

    private MelnoLia.Controls.BorderedPanel borderedPanel1;

    private DevExpress.XtraEditors.PictureEdit pictureEdit1;

    private Panel panel1;

    private MelnoLia.ExDevExpressControls.ExSimpleButton addSimpleButton;

    public NewLayoutPageElement()
    {
      InitializeComponent();
    }

    private void addSimpleButton_Click(object sender, EventArgs e)
    {
      // Copying the delegate to a local first means an unsubscribe between the null check and the
      // call cannot leave a null to invoke.
      EventHandler handler = addNewLayout;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    public event EventHandler OnAddNewLayout
    {
      add
      {
        addNewLayout += value;
      }
      remove
      {
        addNewLayout -= value;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// pictureEdit1 is added before panel1, so panel1 docks to the bottom first and the Fill
    /// picture takes only the space that remains.
    /// </summary>
    private void InitializeComponent()
    {
      borderedPanel1 = new MelnoLia.Controls.BorderedPanel();
      pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      panel1 = new Panel();
      addSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
      SuspendLayout();

      pictureEdit1.Dock = DockStyle.Fill;
      pictureEdit1.Name = "pictureEdit1";

      addSimpleButton.Dock = DockStyle.Fill;
      addSimpleButton.Name = "addSimpleButton";
      addSimpleButton.Click += addSimpleButton_Click;

      panel1.Controls.Add(addSimpleButton);
      panel1.Dock = DockStyle.Bottom;
      panel1.Name = "panel1";

      borderedPanel1.Controls.Add(pictureEdit1);
      borderedPanel1.Controls.Add(panel1);
      borderedPanel1.Dock = DockStyle.Fill;
      borderedPanel1.Name = "borderedPanel1";

      Controls.Add(borderedPanel1);
      Name = "NewLayoutPageElement";
      ResumeLayout(false);
    }
  }
}
