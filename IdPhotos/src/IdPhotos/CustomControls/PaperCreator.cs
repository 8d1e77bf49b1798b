/*
 * Edits a paper definition (name, width and height in centimetres, and DPI) plus an optional
 * automatic export folder, and closes the hosting form through DialogResult. The setters push
 * values into the editors. The name, size and DPI getters, however, return backing fields that are
 * refreshed only when Update is clicked with valid input, so they give the last set or confirmed
 * values rather than live editor contents. The export properties read the radio group and folder
 * editor directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
    public partial class PaperCreator : UserControl
    {
        private string paperName;
        private int dpi;
        private decimal paperHeight;
        private decimal paperWidth;
        private Color borderColor;

        public PaperCreator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Valid means a non-blank name and, when export is enabled, a non-blank folder; size and
        /// DPI are already bounded by their spin editors.
        /// </summary>
        private bool ValidatePaperValues()
        {
            if (string.IsNullOrWhiteSpace(nameTextEdit.Text))
                return false;

            if (AutoExportEnabled && string.IsNullOrWhiteSpace(exportFolderEdit.Text))
                return false;

            return true;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            var form = FindForm();

            // Cancel and Update share this handler, so the sender picks the path; cancelling
            // leaves the backing fields untouched.
            if (sender == cancelSimpleButton)
            {
                if (form != null)
                    form.DialogResult = DialogResult.Cancel;
                return;
            }

            if (!ValidatePaperValues())
                return;

            paperName = nameTextEdit.Text;
            paperWidth = width_lngi.Value;
            paperHeight = height_lngi.Value;
            dpi = (int)dpi_lngi.Value;

            if (form != null)
                form.DialogResult = DialogResult.OK;
        }

        public string PaperName
        {
            get { return paperName; }
            set
            {
                paperName = value;
                nameTextEdit.Text = value;
            }
        }

        public int Dpi
        {
            get { return dpi; }
            set
            {
                dpi = value;
                // An out-of-range value is still stored but leaves the spinner alone. For example,
                // Dpi = 0 keeps the spinner at its 300 default while the getter returns 0.
                if (value >= dpi_lngi.Minimum && value <= dpi_lngi.Maximum)
                    dpi_lngi.Value = value;
            }
        }

        public decimal PaperHeight
        {
            get { return paperHeight; }
            set
            {
                paperHeight = value;
                if (value >= height_lngi.Minimum && value <= height_lngi.Maximum)
                    height_lngi.Value = value;
            }
        }

        public decimal PaperWidth
        {
            get { return paperWidth; }
            set
            {
                paperWidth = value;
                // Same rule as PaperHeight: the field always takes the value, and the spinner only
                // takes it within range.
                if (value >= width_lngi.Minimum && value <= width_lngi.Maximum)
                    width_lngi.Value = value;
            }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        public bool AutoExportEnabled
        {
            // Index 1 is the "Enable" item; index 0, or -1 with nothing selected, reads as
            // disabled.
            get { return exportRadioGroup.SelectedIndex == 1; }
            set { exportRadioGroup.SelectedIndex = value ? 1 : 0; }
        }

        public string AutoExportPath
        {
            get { return exportFolderEdit.Text; }
            set { exportFolderEdit.Text = value; }
        }

        private void onValueChanged(object sender, EventArgs e)
        {
            okSimpleButton.Enabled = ValidatePaperValues();
        }

        private void exportRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            exportFolderEdit.Enabled = AutoExportEnabled;
            okSimpleButton.Enabled = ValidatePaperValues();
        }

        private void exportFolderEdit_Properties_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = exportFolderEdit.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    exportFolderEdit.Text = dialog.SelectedPath;
            }
        }
    }
}
