using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        /// <summary>The selected template as the printer gets it (40 dpi), with the outline of each box.</summary>
        private void Printer_GeneratePreview()
        {
            NestingObject template = templatesList.GetSelectedTemplate;
            System.Drawing.Image old = pictureBox1.Image;
            pictureBox1.Image = null;
            old?.Dispose();
            if (template == null)
                return;
            using (NestingProcessor processor = new NestingProcessor(true))
                pictureBox1.Image = processor.RenderToBitmap(template, new Package.IDPhotoClassCollection(), 40m, System.Drawing.Color.White, string.Empty, null, true, false, false, true, string.Empty, string.Empty);
            using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(pictureBox1.Image))
            {
                foreach (MainContent box in template.PhotoContentList.Cast<MainContent>().Concat(template.TextContentList))
                    gr.DrawRectangle(System.Drawing.Pens.Gray, box.GetRealUnitRectangle(40m).ToRectangle());
            }
        }

        private bool CheckFileExists(string filename)
        {
            return File.Exists(filename);
        }
    }
}
