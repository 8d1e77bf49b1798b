using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Nesting;
using IdPhotos.Package;
using MelnoLia.SDKPrinters;

namespace IdPhotos
{
    /// <summary>
    /// The print window as the main window opens it (left bar Print): the prepared photos laid out
    /// on pages of the chosen layout template, a preview of the pages, printing to the program's
    /// virtual file printer and export of the pages as JPEG files (each recorded as an order by
    /// PrintAndExportHelper). IdPhotos/PrintChildForm.cs, written against another version of the
    /// program's print classes, stays out of the build.
    /// </summary>
    public class PrintChildForm : DevExpress.XtraEditors.XtraForm, IChildInterface
    {
        private readonly PrintAndExportHelper paeHelper = new PrintAndExportHelper();
        private readonly ComboBox templatesComboBox = new ComboBox();
        private readonly Button printButton = new Button();
        private readonly Button exportButton = new Button();
        private readonly FlowLayoutPanel pagesPanel = new FlowLayoutPanel();
        private readonly ComboBox printersComboBox = new ComboBox();
        private readonly Label printerStatusLabel = new Label();
        private Printer printer;

        public PrintChildForm()
        {
            Text = "Print";
            Panel topPanel = new Panel { Dock = DockStyle.Top, Height = 36 };
            templatesComboBox.SetBounds(8, 7, 260, 24);
            templatesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            templatesComboBox.SelectedIndexChanged += (s, e) => RefreshContetnt();
            printButton.SetBounds(280, 6, 90, 25);
            printButton.Text = "Print";
            printButton.Click += printButton_Click;
            exportButton.SetBounds(378, 6, 90, 25);
            exportButton.Text = "Export";
            exportButton.Click += exportButton_Click;
            printersComboBox.SetBounds(480, 7, 200, 24);
            printersComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            printersComboBox.SelectedIndexChanged += printersComboBox_SelectedIndexChanged;
            printerStatusLabel.SetBounds(690, 10, 400, 20);
            topPanel.Controls.AddRange(new Control[] { templatesComboBox, printButton, exportButton, printersComboBox, printerStatusLabel });
            pagesPanel.Dock = DockStyle.Fill;
            pagesPanel.AutoScroll = true;
            Controls.Add(pagesPanel);
            Controls.Add(topPanel);

            foreach (NestingObject template in NestingTemplates.Templates)
                templatesComboBox.Items.Add(new TemplateItem(template));
            if (templatesComboBox.Items.Count > 0)
                templatesComboBox.SelectedIndex = 0;

            // The printers with a driver that makes a printer object; the virtual file printer first.
            foreach (PrinterDriver driver in PrinterDrivers.Drivers.OrderBy(d => d == PrinterDrivers.VIRTUAL_FILE ? 0 : 1))
            {
                if (driver.CreatePrinter(null) != null)
                    printersComboBox.Items.Add(driver);
            }
            if (printersComboBox.Items.Count > 0)
                printersComboBox.SelectedIndex = 0;
        }

        /// <summary>The prepared photos to lay out, in order.</summary>
        public IDPhotoClassCollection Photos
        {
            get { return paeHelper.Photos; }
            set
            {
                paeHelper.Photos = value;
                RefreshContetnt();
            }
        }

        /// <summary>Set when the main window closes every child window, so this one closes without asking.</summary>
        public bool Terminator { get; set; }

        /// <summary>Where the virtual file printer writes the printed pages.</summary>
        public string VirtualPrinterFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "VirtualPrinter");

        public bool HideContextPanel
        {
            get { return true; }
        }

        /// <summary>Lays the photos out again on the selected template and redraws the page previews.</summary>
        public void RefreshContetnt()
        {
            paeHelper.Template = (templatesComboBox.SelectedItem as TemplateItem)?.Template;
            // Opened in the main window: the photos are those prepared (cropped to a format) in its open photo windows.
            if (MdiParent != null)
                paeHelper.Photos = new IDPhotoClassCollection(MdiParent.MdiChildren.OfType<PhotoChildForm>().Select(f => f.PhotoFile).Where(f => f != null && !f.CropFrame.IsEmpty));
            foreach (Control page in pagesPanel.Controls.Cast<Control>().ToArray())
            {
                page.Dispose();
            }
            bool hasPages = paeHelper.Template != null && paeHelper.PagesCount > 0;
            exportButton.Enabled = hasPages;
            // Pages go to the virtual file printer; the SDK printers show their state here and print
            // through the system's spooler, which this window does not drive.
            printButton.Enabled = hasPages && printer is VirtualPrinter && printer.IsReadyToPrint;
            if (!hasPages)
                return;
            for (int i = 0; i < paeHelper.PagesCount; i++)
            {
                Bitmap page = paeHelper.RenderPage(i, 40m);
                pagesPanel.Controls.Add(new PictureBox { Image = page, Size = page.Size, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(12) });
            }
        }

        public void ChildEndResize()
        {
        }

        public void LanguageChanged()
        {
        }

        public void RefreshAllData()
        {
            RefreshContetnt();
        }

        /// <summary>Creates the chosen printer, asks it for its state and shows state and media.</summary>
        private void printersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            printer = ((PrinterDriver)printersComboBox.SelectedItem).CreatePrinter(null);
            if (printer is VirtualPrinter)
                ((VirtualPrinter)printer).OutputFolder = VirtualPrinterFolder;
            printer.Refresh();
            printerStatusLabel.Text = printer.PrinterStatusText + (printer.CurrentMedia != null ? ", " + printer.CurrentMedia.Name : string.Empty);
            RefreshContetnt();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            ((VirtualPrinter)printer).OutputFolder = VirtualPrinterFolder;
            paeHelper.Print((VirtualPrinter)printer, "IdPhotos_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    paeHelper.Export(dialog.SelectedPath, "IdPhotos_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"), paeHelper.Template.PrintDPIResolution > 0 ? paeHelper.Template.PrintDPIResolution : EnviromentValues.DefaultPrintDPIResolution);
            }
        }

        /// <summary>A template as listed: its file name.</summary>
        private class TemplateItem
        {
            public TemplateItem(NestingObject template)
            {
                Template = template;
            }

            public NestingObject Template { get; private set; }

            public override string ToString()
            {
                return Path.GetFileNameWithoutExtension(Template.SourceFileName ?? Template.NestingName);
            }
        }
    }
}
