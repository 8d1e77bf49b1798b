using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Nesting;
using IdPhotos.Package;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// The pages of the print window: the templates to choose from and, for the chosen one, the
    /// pages with the prepared photos laid out on it (ngSelected.Outputer).
    /// </summary>
    public partial class PagesViewer : UserControl
    {
        public delegate void SelectedGroupChangedHandler(NestingGroup ng);
        public delegate void SetAsDefaultForFormatHandler(bool reset);

        public event SelectedGroupChangedHandler OnSelectedGroupChagned;
        public event EventHandler AddNewLayout;
        public event SetAsDefaultForFormatHandler OnSetAsDefaultForFormat;

        /// <summary>The page previews.</summary>
        public readonly FlowLayoutPanel pagesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ComboBox templatesComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>The template chosen last and whether it was locked, per group size.</summary>
        public readonly Dictionary<int, int> lastGrpSelectedIndxSizeDic = new Dictionary<int, int>();
        public readonly Dictionary<int, bool> lockSelIndexSizeDic = new Dictionary<int, bool>();

        public PagesViewer()
        {
            Controls.Add(pagesPanel);
            Controls.Add(templatesComboBox);
            templatesComboBox.SelectedIndexChanged += (s, e) => selectTemplate(templatesComboBox.SelectedIndex);
        }

        /// <summary>The group the pages are laid out from (all templates).</summary>
        public NestingGroup ngSelected { get; private set; } = new NestingGroup(string.Empty, string.Empty, string.Empty);

        /// <summary>Ends the layout mode: the pages are now for saving and printing.</summary>
        public void EndLayoutMode()
        {
            PrintAndExport.layout = PrintChildForm.ModeType.SavePrint;
        }

        /// <summary>
        /// Takes the templates and the prepared photos again and shows the pages of the template
        /// chosen last for this group size.
        /// </summary>
        public void InitNestingGroups()
        {
            if (NestingTemplates.Groups == null)
                NestingTemplates.Recreate();
            NestingGroup group = NestingTemplates.Groups[0];
            group.Outputer.Photos = new IDPhotoClassCollection(IDPhotoFile.files);
            group.Outputer.UserText = ngSelected.Outputer.UserText;
            ngSelected = group;
            templatesComboBox.Items.Clear();
            foreach (NestingObject template in group.Templates)
                templatesComboBox.Items.Add(System.IO.Path.GetFileNameWithoutExtension(template.SourceFileName ?? template.NestingName));
            int index;
            lastGrpSelectedIndxSizeDic.TryGetValue(group.NGrpSize, out index);
            if (templatesComboBox.SelectedIndex == index)
                selectTemplate(index);
            else
                templatesComboBox.SelectedIndex = index;
        }

        private void selectTemplate(int index)
        {
            if (index < 0)
                return;
            lastGrpSelectedIndxSizeDic[ngSelected.NGrpSize] = index;
            ngSelected.Outputer.Template = ngSelected.Templates[index];
            ngSelected.Outputer.PrinterName = Printer.printerSelected.Name;
            Printer.paperSelected = PaperInfo.FromTemplate(ngSelected.Outputer.Template);
            ReloadSelectedGroup();
            OnSelectedGroupChagned?.Invoke(ngSelected);
            OnSetAsDefaultForFormat?.Invoke(false);
        }

        /// <summary>Draws the pages of the selected group again.</summary>
        public void ReloadSelectedGroup()
        {
            foreach (Control page in pagesPanel.Controls.Cast<Control>().ToArray())
                page.Dispose();
            PrintAndExportHelper outputer = ngSelected.Outputer;
            outputer.ClearOutputKeeploadCount(true);
            if (outputer.Template == null)
                return;
            for (int i = 0; i < outputer.PagesCount; i++)
            {
                Bitmap page = outputer.PreviewPage(i);
                pagesPanel.Controls.Add(new PictureBox { Image = page, Size = page.Size, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(12) });
            }
        }
    }
}
