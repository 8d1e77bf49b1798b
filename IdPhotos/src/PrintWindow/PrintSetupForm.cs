using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.CustomControls;

namespace IdPhotos
{
    /// <summary>
    /// Printer setup of the print window: the printer the pages go to, with the state and media
    /// the printer reports.
    /// </summary>
    public class PrintSetupForm : XtraForm
    {
        private readonly ComboBox printersComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label statusLabel = new Label();
        private readonly Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public PrintSetupForm()
        {
            Text = "Printer setup";
            ClientSize = new System.Drawing.Size(460, 130);
            printersComboBox.SetBounds(15, 15, 430, 24);
            statusLabel.SetBounds(15, 50, 430, 40);
            okButton.SetBounds(260, 95, 90, 26);
            cancelButton.SetBounds(355, 95, 90, 26);
            Controls.AddRange(new Control[] { printersComboBox, statusLabel, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            // The combo holds the PrinterInfo objects themselves, and each is shown through its
            // ToString.
            printersComboBox.Items.AddRange(Printer.printersInfo.ToArray());
            // The handler is attached before the initial selection is set, so selecting the
            // current printer already fills the status label.
            printersComboBox.SelectedIndexChanged += printersComboBox_SelectedIndexChanged;
            printersComboBox.SelectedItem = Printer.printerSelected;
            // The choice is written back only on OK. Cancel, Esc or closing the form leaves
            // Printer.printerSelected as it was.
            okButton.Click += (s, e) => Printer.printerSelected = (PrinterInfo)printersComboBox.SelectedItem;
        }

        /// <summary>The chosen printer is asked for its state; state and media are shown.</summary>
        private void printersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MelnoLia.SDKPrinters.Printer printer = ((PrinterInfo)printersComboBox.SelectedItem).Device;
            // An entry without a device clears the status instead of showing the previous
            // printer's text.
            if (printer == null)
            {
                statusLabel.Text = string.Empty;
                return;
            }
            // Refresh runs before the status and media are read, so the label shows the printer's
            // current state.
            printer.Refresh();
            statusLabel.Text = printer.PrinterStatusText + (printer.CurrentMedia != null ? ", " + printer.CurrentMedia.Name : string.Empty);
        }
    }
}
