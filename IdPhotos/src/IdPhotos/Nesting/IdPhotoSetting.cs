using System;
using System.Windows.Forms;
using IdPhotos.Nesting;

namespace IdPhotos.MC
{
    /// <summary>
    /// Settings of one layout box: its position and size on the page.
    /// </summary>
    public class IdPhotoSetting : Form
    {
        private readonly NumericUpDown xEdit = new NumericUpDown();
        private readonly NumericUpDown yEdit = new NumericUpDown();
        private readonly NumericUpDown widthEdit = new NumericUpDown();
        private readonly NumericUpDown heightEdit = new NumericUpDown();
        private IdPhotoData psd;

        public IdPhotoSetting()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(220, 170);
            NumericUpDown[] edits = { xEdit, yEdit, widthEdit, heightEdit };
            string[] names = { "X", "Y", "W", "H" };
            for (int i = 0; i < edits.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Left = 10, Top = 12 + i * 28, Width = 30 });
                edits[i].SetBounds(50, 10 + i * 28, 150, 24);
                // NumericUpDown has a default Maximum of 100. Setting Value outside Minimum and
                // Maximum throws, so this limit must cover the largest box size.
                edits[i].Maximum = 100000;
                Controls.Add(edits[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 50, Top = 130 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 130, Top = 130 };
            // Apply runs in the click handler before the dialog closes with OK; Cancel leaves the
            // box as it was.
            ok.Click += (s, e) => Apply();
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The box edited; the dialog writes the values back on OK.</summary>
        public IdPhotoData PSD
        {
            get { return psd; }
            set
            {
                // value must not be null, because the edits read from it right after psd is
                // replaced.
                psd = value;
                // A negative position is shown as 0 because the Minimum is 0. A negative Width or
                // Height, or any value above 100000, throws here.
                xEdit.Value = Math.Max(0, value.X);
                yEdit.Value = Math.Max(0, value.Y);
                widthEdit.Value = value.Width;
                heightEdit.Value = value.Height;
            }
        }

        /// <summary>True when nothing may be changed (no box given).</summary>
        public bool LockApplyButton
        {
            get { return psd == null; }
        }

        private void Apply()
        {
            if (psd == null)
                return;
            // A negative position that was shown as 0 is written back as 0 on OK.
            psd.X = (int)xEdit.Value;
            psd.Y = (int)yEdit.Value;
            psd.Width = (int)widthEdit.Value;
            psd.Height = (int)heightEdit.Value;
        }
    }
}
