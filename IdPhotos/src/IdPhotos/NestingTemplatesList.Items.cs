using System.Collections.Generic;
using System.Drawing;
using IdPhotos.Nesting;

namespace IdPhotos
{
    /// <summary>What the templates page of the settings asks of the template list.</summary>
    public partial class NestingTemplatesList
    {
        private List<NestingObject> items = new List<NestingObject>();
        private Color topDivideLineColor;

        /// <summary>Number of templates the list was filled from, and the id the next one gets.</summary>
        public int count;
        public int GetTemplateCount { get; set; }
        public int CId { get; set; }
        public Nest Nest { get; set; }
        public bool HighlightSelection { get; set; }
        public List<StItem> ListItem { get; } = new List<StItem>();

        public List<NestingObject> Items
        {
            get { return items; }
            // Assigning null stores an empty list, so Items is never null.
            set { items = value ?? new List<NestingObject>(); }
        }

        public NestingObject GetSelectedTemplate
        {
            get { return SelectedItem; }
        }

        /// <summary>The file of the template to select.</summary>
        public string Filename
        {
            get { return selFileName; }
        }

        public int SelectedIndex
        {
            get { return TemplatesListBox.SelectedIndex; }
            set { TemplatesListBox.SelectedIndex = value; }
        }

        public void SetSelectedIndex(int index)
        {
            // An out-of-range index selects the last entry. An empty list leaves the selection
            // unchanged.
            if (index >= 0 && index < TemplatesListBox.Items.Count)
                TemplatesListBox.SelectedIndex = index;
            else if (TemplatesListBox.Items.Count > 0)
                TemplatesListBox.SelectedIndex = TemplatesListBox.Items.Count - 1;
        }

        public void SetSelectedTemplate(NestingObject template)
        {
            // Every match is selected in turn, so with duplicate file names the last match stays
            // selected. With no match the selection is unchanged. template must not be null.
            for (int i = 0; i < TemplatesListBox.Items.Count; i++)
            {
                if (((NestingObject)TemplatesListBox.Items[i]).SourceFileName == template.SourceFileName)
                    TemplatesListBox.SelectedIndex = i;
            }
        }

        public void ClearList()
        {
            // The entries and the list box are cleared together so the two stay in step.
            ListItem.Clear();
            TemplatesListBox.Items.Clear();
        }

        /// <summary>Lists one template (by its name) and lets the owner make its entry.</summary>
        public void SetFilename(NestingObject template, List<NestingObject> templates, System.Action<NestingObject> addEntry)
        {
            // FormattingEnabled doubles as the flag that the Format handler is attached, so later
            // calls add no second handler.
            if (!TemplatesListBox.FormattingEnabled)
            {
                TemplatesListBox.FormattingEnabled = true;
                // The list shows each template's NestingName, not its ToString.
                TemplatesListBox.Format += (s, e) => e.Value = ((NestingObject)e.ListItem).NestingName;
            }
            TemplatesListBox.Items.Add(template);
            // addEntry runs after the item is in the list box and must not be null.
            addEntry(template);
        }

        /// <summary>Remembers the file to select and selects its template.</summary>
        public void SetFileName(string fileName, Color background, bool moveSelElemToBegin)
        {
            // The file name is kept even when no listed template matches, and Filename returns it.
            selFileName = fileName;
            BackgroundColor = background;
            for (int i = 0; i < TemplatesListBox.Items.Count; i++)
            {
                // Every match is selected in turn, so with duplicate file names the last one stays
                // selected.
                if (((NestingObject)TemplatesListBox.Items[i]).SourceFileName == fileName)
                    TemplatesListBox.SelectedIndex = i;
            }
        }

        public void SetBackgroundColor(Color selMain, Color selAdd, Color noSelMain, Color noSelAdd, Color divideLine, Color background)
        {
            SelectedMainText = selMain;
            SelectedAddText = selAdd;
            NoSelectedMainText = noSelMain;
            NoSelectedAddText = noSelAdd;
            DivideLineColor = divideLine;
            BackColor = background;
        }

        public void SetTopBackgroundColor(Color selMain, Color selAdd, Color noSelMain, Color noSelAdd, Color divideLine, Color background, Color topDivideLine)
        {
            SetBackgroundColor(selMain, selAdd, noSelMain, noSelAdd, divideLine, background);
            topDivideLineColor = topDivideLine;
        }
    }
}
