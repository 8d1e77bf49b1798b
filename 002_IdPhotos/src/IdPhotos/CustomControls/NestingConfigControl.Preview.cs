using System.Collections.Generic;
using System.IO;
using IdPhotos.Nesting;

namespace IdPhotos.CustomControls
{
    /// <summary>The groups the templates page shows and the preview of the selected template.</summary>
    public partial class NestingConfigControl
    {
        private List<NestingGroup> lstGroups = new List<NestingGroup>();

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                UpdateData(null, null);
                // The first group is shown; choosing it loads its templates.
                if (groupComboBox.Properties.Items.Count > 0)
                    groupComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>Draws the selected template, fitted to the preview box.</summary>
        private void Printer_GeneratePreview()
        {
            NestingObject template = templatesList.GetSelectedTemplate;
            System.Drawing.Image old = pictureBox1.Image;
            pictureBox1.Image = template == null ? null : template.GenerateNestingPreview(pictureBox1.Size, true);
            old?.Dispose();
        }

        private bool CheckFileExists(string filename)
        {
            return File.Exists(filename);
        }
    }
}
