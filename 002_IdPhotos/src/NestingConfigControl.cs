using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Nesting;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// Templates page of the settings: the layout templates by group, a preview of the selected
    /// one, and adding, deleting and reordering templates through NestingTemplates.
    /// IdPhotos/CustomControls/NestingConfigControl.cs, written against another version of the
    /// program's layout classes, stays out of the build.
    /// </summary>
    public class NestingConfigControl : UserControl
    {
        private readonly ComboBox groupComboBox = new ComboBox();
        private readonly ListBox templatesListBox = new ListBox();
        private readonly PictureBox previewPictureBox = new PictureBox();
        private readonly Button addButton = new Button();
        private readonly Button deleteButton = new Button();
        private readonly Button upButton = new Button();
        private readonly Button downButton = new Button();
        private bool lockEvents;

        public NestingConfigControl()
        {
            groupComboBox.SetBounds(8, 8, 240, 24);
            groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            groupComboBox.SelectedIndexChanged += (s, e) => { if (!lockEvents) FillTemplates(null); };
            templatesListBox.SetBounds(8, 40, 240, 300);
            templatesListBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom;
            templatesListBox.SelectedIndexChanged += (s, e) => UpdatePreview();
            templatesListBox.FormattingEnabled = true;
            templatesListBox.Format += (s, e) => e.Value = Path.GetFileNameWithoutExtension(((NestingObject)e.ListItem).SourceFileName ?? ((NestingObject)e.ListItem).NestingName);
            previewPictureBox.SetBounds(260, 8, 260, 332);
            previewPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            previewPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            Button[] buttons = { addButton, deleteButton, upButton, downButton };
            string[] texts = { "Add", "Delete", "Up", "Down" };
            EventHandler[] handlers = { addButton_Click, deleteButton_Click, upButton_Click, downButton_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(8 + i * 62, 348, 58, 25);
                buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                buttons[i].Text = texts[i];
                buttons[i].Click += handlers[i];
            }
            Controls.AddRange(new Control[] { groupComboBox, templatesListBox, previewPictureBox, addButton, deleteButton, upButton, downButton });
            Size = new Size(530, 380);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
                UpdateData(null, null);
        }

        /// <summary>Refills the groups and templates and selects the given group and template file.</summary>
        public void UpdateData(string selGroup, string selFileName)
        {
            lockEvents = true;
            NestingObject[] all = NestingTemplates.Templates;
            groupComboBox.Items.Clear();
            foreach (NestingGroup group in NestingTemplates.Groups)
                groupComboBox.Items.Add(group.GroupName);
            int index = selGroup == null ? 0 : NestingTemplates.IndexOfGroup(selGroup, true);
            groupComboBox.SelectedIndex = Math.Max(0, index);
            lockEvents = false;
            FillTemplates(selFileName);
        }

        public NestingObject SelectedTemplate
        {
            get { return templatesListBox.SelectedItem as NestingObject; }
        }

        private void FillTemplates(string selFileName)
        {
            NestingGroup group = NestingTemplates.Groups.ElementAtOrDefault(groupComboBox.SelectedIndex);
            templatesListBox.Items.Clear();
            if (group == null)
                return;
            foreach (NestingObject template in group.Templates)
                templatesListBox.Items.Add(template);
            NestingObject selected = group.Templates.FirstOrDefault(t => t.SourceFileName == selFileName);
            if (selected != null)
                templatesListBox.SelectedItem = selected;
            else if (templatesListBox.Items.Count > 0)
                templatesListBox.SelectedIndex = 0;
        }

        private void UpdatePreview()
        {
            Image old = previewPictureBox.Image;
            previewPictureBox.Image = null;
            old?.Dispose();
            if (SelectedTemplate == null)
                return;
            using (NestingProcessor processor = new NestingProcessor(true))
                previewPictureBox.Image = processor.RenderToBitmap(SelectedTemplate, new Package.IDPhotoClassCollection(), 40m, Color.White, string.Empty, null, true, false, false, true, string.Empty, string.Empty);
            using (Graphics gr = Graphics.FromImage(previewPictureBox.Image))
            {
                foreach (PhotoContent box in SelectedTemplate.PhotoContentList)
                    gr.DrawRectangle(Pens.Gray, box.GetRealUnitRectangle(40m).ToRectangle());
            }
        }

        /// <summary>A new blank page of the selected template's size, saved beside it and added at the end.</summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            NestingObject selected = SelectedTemplate ?? NestingTemplates.Templates.FirstOrDefault();
            if (selected == null || selected.SourceFileName == null)
                return;
            string file = Path.Combine(Path.GetDirectoryName(selected.SourceFileName), "layout_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml");
            NestingObject page = new NestingObject(selected.MySize, selected.GroupName, selected.AssociatedPrinter, selected.AssociatedPaper);
            page.SaveToFile(file);
            NestingTemplates.Add(file, true, selected.AssociatedPrinter, selected.AssociatedPaper, selected.GroupName);
            UpdateData(selected.GroupName, file);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            NestingObject selected = SelectedTemplate;
            if (selected == null)
                return;
            NestingTemplates.Delete(selected);
            UpdateData(groupComboBox.SelectedItem as string, null);
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            int index = templatesListBox.SelectedIndex;
            if (index > 0)
            {
                NestingTemplates.MoveUp(SelectedTemplate, (NestingObject)templatesListBox.Items[index - 1]);
                UpdateData(groupComboBox.SelectedItem as string, SelectedTemplate.SourceFileName);
            }
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            int index = templatesListBox.SelectedIndex;
            if (index >= 0 && index < templatesListBox.Items.Count - 1)
            {
                NestingTemplates.MoveDown(SelectedTemplate, (NestingObject)templatesListBox.Items[index + 1]);
                UpdateData(groupComboBox.SelectedItem as string, SelectedTemplate.SourceFileName);
            }
        }
    }
}
