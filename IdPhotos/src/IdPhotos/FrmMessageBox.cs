using System;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>Which button of a two-button message box is (or was) chosen.</summary>
    public enum TwoButtonCheckOption
    {
        None,
        YesOptionChecked,
        NoOptionChecked
    }

    /// <summary>
    /// A small message box: with a message only it has an OK button; with a two-button option
    /// it asks Yes/No, the given option's button taking the focus, and TwoButtonCheckOption
    /// tells the choice once it closes (None when closed otherwise).
    /// </summary>
    public class FrmMessageBox : Form
    {
        private readonly Label messageLabel = new Label();

        public TwoButtonCheckOption TwoButtonCheckOption { get; private set; }

        public FrmMessageBox(string message)
        {
            build(message);
            Button ok = addButton("OK", DialogResult.OK, TwoButtonCheckOption.None);
            AcceptButton = ok;
        }

        public FrmMessageBox(string message, TwoButtonCheckOption preselected)
        {
            build(message);
            Button no = addButton("No", DialogResult.No, TwoButtonCheckOption.NoOptionChecked);
            Button yes = addButton("Yes", DialogResult.Yes, TwoButtonCheckOption.YesOptionChecked);
            Button chosen = preselected == TwoButtonCheckOption.YesOptionChecked ? yes : no;
            AcceptButton = chosen;
            ActiveControl = chosen;
            CancelButton = no;
        }

        private void build(string message)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 150);
            messageLabel.Text = message;
            messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            messageLabel.SetBounds(10, 10, 340, 90);
            Controls.Add(messageLabel);
        }

        private Button addButton(string text, DialogResult result, TwoButtonCheckOption option)
        {
            Button button = new Button { Text = text, DialogResult = result, Size = new Size(90, 30) };
            button.Location = new Point(ClientSize.Width - 100 * (Controls.Count), 110);
            button.Click += (s, e) => TwoButtonCheckOption = option;
            Controls.Add(button);
            return button;
        }
    }
}
