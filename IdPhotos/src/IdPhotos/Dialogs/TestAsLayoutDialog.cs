using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.Dialogs
{
    /// <summary>
    /// Service menu: switches the layout design mode (MainForm.UseLayoutDesignMode), in which the
    /// windows' layouts can be tried out; a released program keeps it off.
    /// </summary>
    public class TestAsLayoutDialog : Form
    {
        private readonly CheckBox designMode = new CheckBox();

        public TestAsLayoutDialog(MainForm mainForm)
        {
            // With the main form as owner, CenterParent centres the dialog over it.
            Owner = mainForm;
            Text = "Layout design mode";
            Size = new Size(340, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            designMode.Text = "Use the layout design mode";
            designMode.AutoSize = true;
            designMode.Location = new Point(16, 16);
            // Shows the current value of the static flag.
            designMode.Checked = MainForm.UseLayoutDesignMode;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 70) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 70) };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { designMode, ok, cancel });
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Only OK applies the choice. Cancel, Escape and the close box leave the mode as it
            // was.
            if (DialogResult == DialogResult.OK)
                MainForm.UseLayoutDesignMode = designMode.Checked;
            base.OnFormClosed(e);
        }
    }
}
