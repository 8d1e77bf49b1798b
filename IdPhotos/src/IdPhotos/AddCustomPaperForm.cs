/*
 * Shows a PaperCreator control inside a dialog and exposes its values to the caller. Generate
 * builds the form and sets its title; only in edit mode does it preload the control with an
 * existing paper's settings. After the dialog closes, the read-only properties pass the control's
 * values straight through.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace IdPhotos
{
    public partial class AddCustomPaperForm : XtraForm
    {
        public AddCustomPaperForm()
        {
            InitializeComponent();
            setUIColors();
        }

        private void setUIColors()
        {
            paperCreator.BorderColor = Color.FromArgb(156, 161, 174);
        }

        /// <summary>
        /// All parameters except title are ignored unless isEdit is true, so a new paper starts
        /// from the control's own editor defaults.
        /// </summary>
        public static AddCustomPaperForm Generate(string title, bool isEdit = false, string paperName = "", decimal width = 0m, decimal height = 0m, int dpi = 0, bool autoExportEnabled = false, string autoExportPath = "")
        {
            var form = new AddCustomPaperForm();
            form.Text = title;

            if (isEdit)
            {
                form.paperCreator.PaperName = paperName;
                form.paperCreator.PaperWidth = width;
                form.paperCreator.PaperHeight = height;
                form.paperCreator.Dpi = dpi;
                form.paperCreator.AutoExportEnabled = autoExportEnabled;
                form.paperCreator.AutoExportPath = autoExportPath;
            }

            return form;
        }

        public string PaperName => paperCreator.PaperName;

        public decimal PaperWidth => paperCreator.PaperWidth;

        public decimal PaperHeight => paperCreator.PaperHeight;

        public int Dpi => paperCreator.Dpi;

        public bool AutoExportEnabled => paperCreator.AutoExportEnabled;

        public string AutoExportPath => paperCreator.AutoExportPath;
    }
}
